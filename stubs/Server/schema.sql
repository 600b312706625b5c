-- Schema of the web-service server stand-in (SQLite). Dates are stored as 'yyyy-MM-dd HH:mm:ss' text.
CREATE TABLE Branch (BranchID TEXT PRIMARY KEY, BranchShort TEXT, BranchName TEXT, BranchNameEN TEXT, Address TEXT, AddressEN TEXT,
  BranchManager TEXT, TEL TEXT, FAX TEXT, Mobile TEXT, Email TEXT, Memo TEXT, CoagentID TEXT, AccountBranchID TEXT, FSID TEXT);
CREATE TABLE BranchBank (BranchBankID TEXT PRIMARY KEY, BranchID TEXT, DisplayName TEXT, MoneyTypeID TEXT, FSID TEXT);
CREATE TABLE BranchProperty (BranchID TEXT, PropertyTypeID TEXT, PropertyValue TEXT, PRIMARY KEY (BranchID, PropertyTypeID));
CREATE TABLE SysParm (SysParmID TEXT PRIMARY KEY, SysParmValue TEXT, Memo TEXT);
CREATE TABLE MoneyType (MoneyTypeID TEXT PRIMARY KEY, MoneyTypeDefCN TEXT, ExchangeRate DECIMAL, IsSettle BOOLEAN DEFAULT 0, FSID TEXT);
CREATE TABLE ExchangeRate (MoneyTypeID TEXT, BeginDate DATETIME, ExchangeRate DECIMAL, PRIMARY KEY (MoneyTypeID, BeginDate));
CREATE TABLE CFeeType (CFeeTypeID TEXT PRIMARY KEY, CFeeTypeDefCN TEXT, IsDoFor BOOLEAN DEFAULT 0, IsUsed BOOLEAN DEFAULT 1, FSID TEXT);
CREATE TABLE Operator (OperatorID TEXT PRIMARY KEY, OperatorName TEXT, BranchID TEXT, Phone TEXT, Fax TEXT, Mobile TEXT, EMail TEXT, Msn TEXT);
CREATE TABLE ContainerSize (ContainerSizeID TEXT PRIMARY KEY, ContainerSizeDefCN TEXT);
CREATE TABLE Stack (StackID TEXT PRIMARY KEY, StackName TEXT, Address TEXT);
CREATE TABLE Template (TemplateID TEXT PRIMARY KEY, TemplateTypeID TEXT, TemplateDesc TEXT, IsDefault BOOLEAN DEFAULT 0);
-- code tables of memoryDB (JobStatus, CJobSite, ...): one row per CodeType and ID
CREATE TABLE Code (CodeType TEXT, ID TEXT, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT, Seq INTEGER, PRIMARY KEY (CodeType, ID));
CREATE TABLE SecuObj (SecuObjID INTEGER PRIMARY KEY, OperatorID TEXT, SecuObjKey TEXT, SecuObjCatalogID TEXT, SecuObjType TEXT, SecuString TEXT);
CREATE TABLE Coagent (CoagentID TEXT PRIMARY KEY, CoagentShort TEXT, CoagentNameCN TEXT, CoagentNameEN TEXT, IsCustomer BOOLEAN DEFAULT 0,
  IsAgent BOOLEAN DEFAULT 0, IsCarrier BOOLEAN DEFAULT 0, IsCargo BOOLEAN DEFAULT 0, IsCustomsBroker BOOLEAN DEFAULT 0, IsTruck BOOLEAN DEFAULT 0,
  IsExpressCompany BOOLEAN DEFAULT 0, IsSpecial BOOLEAN DEFAULT 0, IsOther BOOLEAN DEFAULT 0, CoagentAddressCN TEXT, CoagentAddressEN TEXT,
  BranchID TEXT, CoagentStatusID TEXT DEFAULT 'Normal', Memo TEXT, CountryID TEXT, IsShipper BOOLEAN DEFAULT 0, IsConsignee BOOLEAN DEFAULT 0,
  Creator TEXT, CreateTime DATETIME, IsBranch BOOLEAN DEFAULT 0, UpdateID TEXT, UpdateTime DATETIME, FSID TEXT, InvoiceHeader TEXT, Region TEXT,
  ProductInfo TEXT, CreditAmount DECIMAL, IsCustomerCustoms BOOLEAN DEFAULT 0, ContractNo TEXT, ContractCreditDays INTEGER, ContractExpDate DATETIME,
  IsCommission BOOLEAN DEFAULT 0, IsDriver BOOLEAN DEFAULT 0, CoagentTel TEXT, CoagentFax TEXT, CoagentMobile TEXT, IsCustomerTruck BOOLEAN DEFAULT 0,
  PayConditionID TEXT, PaySettleDays INTEGER, PaySettleNoticeDays INTEGER, IsInsure BOOLEAN DEFAULT 0, IsCustomerTrade BOOLEAN DEFAULT 0,
  IsForeignTrader BOOLEAN DEFAULT 0, IsBank BOOLEAN DEFAULT 0, IsHKECustomer BOOLEAN DEFAULT 0, CoagentCustomAddressCN TEXT);
CREATE TABLE CoagentContact (CoagentContactID TEXT PRIMARY KEY, CoagentID TEXT, ContactName TEXT, ContactPhone TEXT, ContactMobile TEXT,
  ContactFax TEXT, ContactEmail TEXT, ContactMsn TEXT, IsDefault BOOLEAN DEFAULT 0);

CREATE TABLE CJob (CJobID TEXT PRIMARY KEY, BranchID TEXT, CJobStatusID TEXT, CJobTypeID TEXT, CJobSiteID TEXT, CustomerID TEXT,
  CustomerCompany TEXT, CustomerPIC TEXT, CustomerTel TEXT, CustomerFax TEXT, CustomerMobile TEXT, CustomerEmail TEXT, CustomerMSN TEXT,
  CarrierID TEXT, CarrierPIC TEXT, CarrierTel TEXT, CarrierFax TEXT, CarrierMobile TEXT, CarrierEmail TEXT, CarrierMSN TEXT,
  CavNumber TEXT, CustomBillNo TEXT, ExternalNo TEXT, VesselName TEXT, ShippingLine TEXT, SO TEXT,
  ClosingDate DATETIME, CustomDate DATETIME, SettleFlagDate DATETIME, FinishDate DATETIME, PrintBillDate DATETIME, ReturnDocDate DATETIME,
  GoodsName TEXT, Pieces TEXT, ContainerVolume TEXT, ContainerInfo TEXT, GrossProfit DECIMAL, Principal TEXT, CreateID TEXT, CreateTime DATETIME,
  Memo TEXT, IsCheck BOOLEAN DEFAULT 0, IsData BOOLEAN DEFAULT 0, IsDischarged BOOLEAN DEFAULT 0, IsDrawback BOOLEAN DEFAULT 0,
  IsInspect BOOLEAN DEFAULT 0, IsLicence BOOLEAN DEFAULT 0, IsNumber BOOLEAN DEFAULT 0, IsQuota BOOLEAN DEFAULT 0,
  IsReturnCustomer BOOLEAN DEFAULT 0, IsReturnDoc BOOLEAN DEFAULT 0, IsSubmit BOOLEAN DEFAULT 0, IsAuditing BOOLEAN DEFAULT 0,
  IsTruck BOOLEAN DEFAULT 0, IsSubjoinPage BOOLEAN DEFAULT 0, SubjoinPageAmount DECIMAL, IsJoinPage BOOLEAN DEFAULT 0, JoinPageAmount DECIMAL,
  Sequence TEXT, TruckTrademark TEXT, AddonsJobAcount INTEGER, JoinPageNumInfo TEXT, IsRecvBGCCL BOOLEAN DEFAULT 0, IsRecvCav BOOLEAN DEFAULT 0,
  IsRecvFHL BOOLEAN DEFAULT 0, IsRecvHXL BOOLEAN DEFAULT 0, IsRecvTSL BOOLEAN DEFAULT 0, IsRecvZGGHCCL BOOLEAN DEFAULT 0);
CREATE TABLE CJobGoods (CJobGoodsID TEXT PRIMARY KEY, CJobID TEXT, ContainerNum TEXT, ContainerSizeID TEXT, SealNum TEXT, Memo TEXT);
-- the fees of a job: CJobBalance (the client's CJobBalanceInfo is the same rows with CFeeTypeID named FeeTypeID)
CREATE TABLE CJobBalance (CJobBalanceID TEXT PRIMARY KEY, CJobID TEXT, CJobGoodsID TEXT, CoagentID TEXT, CFeeTypeID TEXT, MoneyTypeID TEXT,
  Amount DECIMAL, AccountID TEXT, BalanceStatusID TEXT DEFAULT 'Normal', BalanceDirectionID TEXT, IsSettled BOOLEAN DEFAULT 0, Seq INTEGER,
  Memo TEXT, InvoiceNum TEXT, FundID TEXT, BranchID TEXT, CreateID TEXT, CreateTime DATETIME, UpdateID TEXT, UpdateTime DATETIME);
CREATE TABLE CJobLog (CJobLogID TEXT PRIMARY KEY, CJobID TEXT, CJobLogTypeID TEXT, OperateContent TEXT, IsPublic BOOLEAN DEFAULT 0,
  OperateID TEXT, OperateTime DATETIME);
CREATE TABLE CJobJoinPage (CJobJoinPageID TEXT PRIMARY KEY, CJobID TEXT, CJobJoinPageNum TEXT, Memo TEXT);
CREATE TABLE CJobTruck (CJobTruckID TEXT PRIMARY KEY, CJobID TEXT, TruckerID TEXT, TruckPIC TEXT, TruckTel TEXT, TruckMobile TEXT, TruckFax TEXT,
  TruckEmail TEXT, TruckMsn TEXT, PickupStackID TEXT, DeliveryStackID TEXT, IsDriverBook BOOLEAN DEFAULT 0, TruckFee DECIMAL, ToName TEXT,
  FmName TEXT, Tel TEXT, Fax TEXT, Remark TEXT, JobTruckStatusID TEXT, Creator TEXT, CreateTime DATETIME);
CREATE TABLE CJobTruckPickInfo (CJobTruckPickInfoID TEXT PRIMARY KEY, CJobTruckID TEXT, PickupTime DATETIME, ContainerNum TEXT,
  ContainerSizeID TEXT, Address TEXT, Contact TEXT, Tel TEXT, Memo TEXT);
CREATE TABLE CJobFeeConfig (CJobFeeConfigID TEXT PRIMARY KEY, BranchID TEXT, BalanceDirectionID TEXT, CFeeTypeID TEXT, CoagentID TEXT,
  Amount DECIMAL, Memo TEXT);
CREATE TABLE Account (AccountID TEXT PRIMARY KEY, CoagentID TEXT, BusiTypeID TEXT, AccountDesc TEXT, BalanceDirectionID TEXT,
  AccountMoneyTypeID TEXT, AccountAmount DECIMAL, AccountStatusID TEXT, BranchID TEXT, Creator TEXT, CreateTime DATETIME, FundID TEXT,
  FundDate DATETIME, FundMoneyTypeID TEXT, FundAmount DECIMAL, BranchBankID TEXT, CheckNo TEXT, Memo TEXT);
CREATE TABLE ExceptionLog (LogID INTEGER PRIMARY KEY AUTOINCREMENT, LogTime DATETIME, Message TEXT);

-- fees joined with their job (new account screen)
CREATE VIEW VJobBalance AS
  SELECT b.CJobBalanceID, b.CJobID, b.CoagentID, b.CFeeTypeID, b.BalanceDirectionID, b.MoneyTypeID, b.Amount, b.AccountID, b.BalanceStatusID,
    b.Memo, b.BranchID, b.CreateID, b.UpdateID, j.CJobStatusID, j.SettleFlagDate
  FROM CJobBalance b JOIN CJob j ON j.CJobID = b.CJobID;
-- accounts with their partner's names
CREATE VIEW VAccount AS
  SELECT a.AccountID, a.CoagentID, c.CoagentShort, c.CoagentNameCN, a.BusiTypeID, a.AccountDesc, a.BalanceDirectionID, a.AccountMoneyTypeID,
    a.AccountAmount, a.AccountStatusID, a.BranchID, a.Creator, a.CreateTime, a.FundID, a.FundDate, a.FundMoneyTypeID, a.FundAmount,
    a.BranchBankID, a.CheckNo, a.Memo
  FROM Account a LEFT JOIN Coagent c ON c.CoagentID = a.CoagentID;
