-- Demo data of the web-service server stand-in. Job and fee dates lie in the month before "now".
INSERT INTO Branch VALUES ('SH','上海','上海分公司','Shanghai Branch','上海市浦东新区外高桥保税区富特北路100号','100 Fute North Rd, Shanghai',
  '陈建国','021-58661001','021-58661002','13801610001','sh@example.com',NULL,NULL,'SH','1001');
INSERT INTO Branch VALUES ('NB','宁波','宁波分公司','Ningbo Branch','宁波市北仑区明州路88号','88 Mingzhou Rd, Ningbo',
  '周海','0574-86881001','0574-86881002','13905740001','nb@example.com',NULL,'C0301','NB','1002');
INSERT INTO BranchBank VALUES ('BB01','SH','工商银行上海外高桥支行(人民币)','RMB','1002.01');
INSERT INTO BranchBank VALUES ('BB02','SH','中国银行上海分行(美元)','Dollar','1002.02');
INSERT INTO BranchBank VALUES ('BB03','NB','建设银行宁波北仑支行(人民币)','RMB','1002.03');
INSERT INTO BranchProperty VALUES ('SH','CustomsCode','3122240001');
INSERT INTO BranchProperty VALUES ('NB','CustomsCode','3302960001');
INSERT INTO SysParm VALUES ('CompanyName','东方捷通报关有限公司','公司名称');
INSERT INTO SysParm VALUES ('IsPreviewBeforePrint','1','打印前预览');
INSERT INTO MoneyType VALUES ('RMB','人民币',1,1,'RMB');
INSERT INTO MoneyType VALUES ('Dollar','美元',7.2,1,'USD');
INSERT INTO MoneyType VALUES ('HKD','港币',0.92,0,'HKD');
INSERT INTO ExchangeRate VALUES ('Dollar','2024-01-01 00:00:00',7.10);
INSERT INTO ExchangeRate VALUES ('Dollar','2025-01-01 00:00:00',7.20);
INSERT INTO CFeeType VALUES ('FT0001','报关费',0,1,'6001.01');
INSERT INTO CFeeType VALUES ('FT0002','商检费',0,1,'6001.02');
INSERT INTO CFeeType VALUES ('FT0003','查柜费',0,1,'6001.03');
INSERT INTO CFeeType VALUES ('FT0004','拖车费',0,1,'6001.04');
INSERT INTO CFeeType VALUES ('FT0005','港建费',0,1,'6001.05');
INSERT INTO CFeeType VALUES ('FT0006','入仓费',0,1,'6001.06');
INSERT INTO CFeeType VALUES ('FT0007','产地证',1,1,'2241.01');
INSERT INTO CFeeType VALUES ('FT0008','代垫仓储费',1,1,'2241.02');
INSERT INTO CFeeType VALUES ('FT0009','快递费(停用)',0,0,'6001.09');
INSERT INTO Operator VALUES ('OP001','张明','SH','021-58661011','021-58661002','13801610011','zhangming@example.com','zhangming@msn.com');
INSERT INTO Operator VALUES ('OP002','李华','SH','021-58661012','021-58661002','13801610012','lihua@example.com',NULL);
INSERT INTO Operator VALUES ('OP003','王强','NB','0574-86881011','0574-86881002','13905740011','wangqiang@example.com',NULL);
INSERT INTO ContainerSize VALUES ('20''','20GP');
INSERT INTO ContainerSize VALUES ('40''','40GP');
INSERT INTO ContainerSize VALUES ('40HQ','40HQ');
INSERT INTO ContainerSize VALUES ('45HQ','45HQ');
INSERT INTO Stack VALUES ('S001','外高桥一期堆场','上海市浦东新区港建路');
INSERT INTO Stack VALUES ('S002','洋山深水港堆场','上海市洋山港区');
INSERT INTO Stack VALUES ('S003','北仑三期堆场','宁波市北仑区');
INSERT INTO Template VALUES ('CBalance','CBalance','作业结算表(标准)',1);
INSERT INTO Template VALUES ('Account','Account','帐单(标准)',1);

INSERT INTO Code VALUES ('JobStatus','Normal','未完成','Normal',NULL,NULL,1);
INSERT INTO Code VALUES ('JobStatus','Finish','已完成','Finish',NULL,NULL,2);
INSERT INTO Code VALUES ('JobStatus','Disabled','作废','Disabled',NULL,NULL,3);
INSERT INTO Code VALUES ('CJobType','JT0001','出口报关','Export',NULL,NULL,1);
INSERT INTO Code VALUES ('CJobType','JT0002','进口报关','Import',NULL,NULL,2);
INSERT INTO Code VALUES ('CJobType','JT0003','转关','Transit',NULL,NULL,3);
INSERT INTO Code VALUES ('CJobSite','JS0001','外高桥','Waigaoqiao',NULL,NULL,1);
INSERT INTO Code VALUES ('CJobSite','JS0002','洋山','Yangshan',NULL,NULL,2);
INSERT INTO Code VALUES ('CJobSite','JS0003','北仑','Beilun',NULL,NULL,3);
INSERT INTO Code VALUES ('BalanceDirection','Income','应收','Income',NULL,NULL,1);
INSERT INTO Code VALUES ('BalanceDirection','Payout','应付','Payout',NULL,NULL,2);
INSERT INTO Code VALUES ('BalanceStatus','Normal','正常','Normal',NULL,NULL,1);
INSERT INTO Code VALUES ('BalanceStatus','Disabled','作废','Disabled',NULL,NULL,2);
INSERT INTO Code VALUES ('CJobLogType','JLT001','资料','Data',NULL,NULL,1);
INSERT INTO Code VALUES ('CJobLogType','JLT002','编号','Number',NULL,NULL,2);
INSERT INTO Code VALUES ('CJobLogType','JLT003','递单','Submit',NULL,NULL,3);
INSERT INTO Code VALUES ('CJobLogType','JLT004','查货','Check',NULL,NULL,4);
INSERT INTO Code VALUES ('CJobLogType','JLT005','放行','Discharged',NULL,NULL,5);
INSERT INTO Code VALUES ('CJobLogType','JLT006','海关退单','Return Doc',NULL,NULL,6);
INSERT INTO Code VALUES ('CJobLogType','JLT007','退还客户','Return Customer',NULL,NULL,7);
INSERT INTO Code VALUES ('CJobLogType','JLT008','审核','Auditing',NULL,NULL,8);
INSERT INTO Code VALUES ('CJobLogType','Custom','自定义','Custom',NULL,NULL,9);
INSERT INTO Code VALUES ('JobTruckStatus','Normal','正常','Normal',NULL,NULL,1);
INSERT INTO Code VALUES ('JobTruckStatus','Disable','作废','Disable',NULL,NULL,2);

INSERT INTO SecuObj VALUES (1,'OP001','frmCJobCleanup','Customs','Form','BranchID=''SH''');
INSERT INTO SecuObj VALUES (2,'OP001','frmCJobBatchFinish','Customs','Form','1=1');
INSERT INTO SecuObj VALUES (3,'OP001','frmCAccountMng','Customs','Form','BranchID=''SH'' OR BranchID IS NULL');
INSERT INTO SecuObj VALUES (5,'OP001','frmCJobFeeConfig','Customs','Form',NULL);
INSERT INTO SecuObj VALUES (4,'OP002','frmCJobCleanup','Customs','Form','Principal=''OP002''');

INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,IsCustomer,IsCustomerCustoms,IsShipper,BranchID,CoagentStatusID,CoagentTel,CoagentFax,CoagentAddressCN,FSID)
  VALUES ('C0001','华通贸易','上海华通贸易有限公司','Shanghai Huatong Trading Co.,Ltd.',1,1,1,'SH','Normal','021-50461234','021-50461235','上海市浦东新区张杨路500号','1122.0001');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,IsCustomer,IsCustomerCustoms,IsShipper,BranchID,CoagentStatusID,CoagentTel,CoagentFax,CoagentAddressCN,FSID)
  VALUES ('C0002','东方电子','上海东方电子有限公司','Shanghai Dongfang Electronics Co.,Ltd.',1,1,1,NULL,'Normal','021-64871234',NULL,'上海市徐汇区漕宝路66号','1122.0002');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,IsCustomer,IsCustomerCustoms,IsShipper,BranchID,CoagentStatusID,CoagentTel,CoagentFax,CoagentAddressCN,FSID)
  VALUES ('C0003','海天机械','宁波海天机械有限公司','Ningbo Haitian Machinery Co.,Ltd.',1,1,1,'NB','Normal','0574-86181234',NULL,'宁波市北仑区大港路8号','1122.0003');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,IsCustomer,IsCustomerCustoms,IsShipper,BranchID,CoagentStatusID,FSID)
  VALUES ('C0004','旧客户','上海旧客户贸易有限公司',NULL,1,1,0,'SH','Disabled','1122.0004');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,IsCarrier,CoagentStatusID,CoagentTel,FSID)
  VALUES ('C0101','中远海运','中远海运集装箱运输有限公司','COSCO Shipping Lines Co.,Ltd.',1,'Normal','021-35121234','2202.0101');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,IsCarrier,CoagentStatusID,CoagentTel,FSID)
  VALUES ('C0102','马士基','马士基(中国)航运有限公司','Maersk (China) Shipping Co.,Ltd.',1,'Normal','021-23061234','2202.0102');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,IsTruck,IsOther,BranchID,CoagentStatusID,CoagentTel,CoagentMobile,FSID)
  VALUES ('C0201','顺达车队','上海顺达集装箱运输有限公司',1,1,'SH','Normal','021-58681234','13916001234','2202.0201');
INSERT INTO Coagent (CoagentID,CoagentShort,CoagentNameCN,IsBranch,BranchID,CoagentStatusID,FSID)
  VALUES ('C0301','宁波分公司','东方捷通报关有限公司宁波分公司',1,'NB','Normal','1122.0301');
INSERT INTO CoagentContact VALUES ('CC0001','C0001','王经理','021-50461234','13801234567','021-50461235','wang@huatong.example.com','wang@msn.com',1);
INSERT INTO CoagentContact VALUES ('CC0002','C0001','陈小姐','021-50461236','13801234568',NULL,'chen@huatong.example.com',NULL,0);
INSERT INTO CoagentContact VALUES ('CC0003','C0101','赵先生','021-35121234','13901234567','021-35121235','zhao@cosco.example.com',NULL,1);
INSERT INTO CoagentContact VALUES ('CC0004','C0002','刘先生','021-64871234','13601234567',NULL,'liu@dfdz.example.com',NULL,1);

INSERT INTO CJob (CJobID,BranchID,CJobStatusID,CJobTypeID,CJobSiteID,CustomerID,CustomerCompany,CustomerPIC,CustomerTel,CustomerEmail,
  CarrierID,CarrierPIC,CarrierTel,CavNumber,CustomBillNo,ExternalNo,VesselName,ShippingLine,SO,ClosingDate,CustomDate,SettleFlagDate,
  GoodsName,Pieces,ContainerVolume,ContainerInfo,GrossProfit,Principal,CreateID,CreateTime,IsData,IsNumber,AddonsJobAcount,JoinPageNumInfo)
  VALUES ('SH000001','SH','Normal','JT0001','JS0001','C0001','上海华通贸易有限公司','王经理','021-50461234','wang@huatong.example.com',
  'C0101','赵先生','021-35121234','HX20250001','220120250000001','EXT-001','COSCO TAURUS','023E','COSU6100001',
  datetime('now','localtime','start of month','-1 month','+6 days','+17 hours'),datetime('now','localtime','start of month','-1 month','+4 days','+9 hours'),
  datetime('now','localtime','start of month','-1 month','+4 days','+9 hours'),'电子元件','120箱','1X20GP,1X40HQ','CSQU3054383/20GP TGHU1234567/40HQ ',
  5788,'OP001','OP001',datetime('now','localtime','start of month','-1 month','+3 days','+10 hours'),1,1,0,'JP-0001');
INSERT INTO CJob (CJobID,BranchID,CJobStatusID,CJobTypeID,CJobSiteID,CustomerID,CustomerCompany,CarrierID,CavNumber,CustomBillNo,ExternalNo,
  VesselName,ShippingLine,SO,CustomDate,SettleFlagDate,FinishDate,GoodsName,Pieces,ContainerVolume,ContainerInfo,GrossProfit,Principal,CreateID,CreateTime,
  IsData,IsNumber,IsSubmit,IsDischarged,AddonsJobAcount)
  VALUES ('SH000002','SH','Finish','JT0002','JS0002','C0002','上海东方电子有限公司','C0102','HX20250002','220120250000002','EXT-002',
  'MAERSK ESSEX','118W','MAEU5500002',datetime('now','localtime','start of month','-1 month','+9 days','+9 hours'),
  datetime('now','localtime','start of month','-1 month','+9 days','+9 hours'),datetime('now','localtime','start of month','-1 month','+12 days','+15 hours'),
  '机械配件','30托','1X40GP','MSKU7654328/40GP ',0,'OP001','OP001',datetime('now','localtime','start of month','-1 month','+8 days','+10 hours'),1,1,1,1,0);
INSERT INTO CJob (CJobID,BranchID,CJobStatusID,CJobTypeID,CJobSiteID,CustomerID,CustomerCompany,CarrierID,CustomBillNo,VesselName,ShippingLine,
  CustomDate,SettleFlagDate,GoodsName,Pieces,Principal,CreateID,CreateTime,AddonsJobAcount)
  VALUES ('SH000003','SH','Normal','JT0001','JS0001','C0001','上海华通贸易有限公司','C0101','220120250000003','COSCO PRIDE','031E',
  datetime('now','localtime','start of month','-1 month','+14 days','+9 hours'),datetime('now','localtime','start of month','-1 month','+14 days','+9 hours'),
  '服装','800件','OP002','OP002',datetime('now','localtime','start of month','-1 month','+14 days','+8 hours'),0);
INSERT INTO CJob (CJobID,BranchID,CJobStatusID,CJobTypeID,CJobSiteID,CustomerID,CustomerCompany,CarrierID,CavNumber,CustomBillNo,VesselName,ShippingLine,
  CustomDate,SettleFlagDate,GoodsName,Pieces,ContainerVolume,ContainerInfo,GrossProfit,Principal,CreateID,CreateTime,AddonsJobAcount)
  VALUES ('NB000001','NB','Normal','JT0001','JS0003','C0003','宁波海天机械有限公司','C0101','HX20250101','310420250000001','COSCO ASIA','052E',
  datetime('now','localtime','start of month','-1 month','+5 days','+9 hours'),datetime('now','localtime','start of month','-1 month','+5 days','+9 hours'),
  '注塑机','2台','1X40HQ','COSU8812341/40HQ ',-620,'OP003','OP003',datetime('now','localtime','start of month','-1 month','+5 days','+8 hours'),0);

INSERT INTO CJobGoods VALUES ('G000001','SH000001','CSQU3054383','20''','SL100001',NULL);
INSERT INTO CJobGoods VALUES ('G000002','SH000001','TGHU1234567','40HQ','SL100002',NULL);
INSERT INTO CJobGoods VALUES ('G000003','SH000002','MSKU7654328','40''','SL200001',NULL);
INSERT INTO CJobGoods VALUES ('G000004','NB000001','COSU8812341','40HQ','SL300001',NULL);

INSERT INTO CJobBalance (CJobBalanceID,CJobID,CJobGoodsID,CoagentID,CFeeTypeID,MoneyTypeID,Amount,AccountID,BalanceStatusID,BalanceDirectionID,IsSettled,BranchID,CreateID,CreateTime,UpdateID,UpdateTime)
  SELECT 'B0000001','SH000001','G000001','C0001','FT0001','RMB',300,NULL,'Normal','Income',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000001'
  UNION ALL SELECT 'B0000002','SH000001','G000001','C0001','FT0003','RMB',1200,NULL,'Normal','Income',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000001'
  UNION ALL SELECT 'B0000003','SH000001','G000002','C0001','FT0007','RMB',5000,NULL,'Normal','Income',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000001'
  UNION ALL SELECT 'B0000004','SH000001','G000001','C0201','FT0003','RMB',1000,NULL,'Normal','Payout',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000001'
  UNION ALL SELECT 'B0000005','SH000001','G000002','C0001','FT0004','Dollar',100,NULL,'Normal','Income',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000001'
  UNION ALL SELECT 'B0000006','SH000001','G000002','C0101','FT0004','Dollar',60,NULL,'Normal','Payout',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000001'
  UNION ALL SELECT 'B0000007','SH000002','G000003','C0002','FT0001','RMB',350,'A000001','Normal','Income',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000002'
  UNION ALL SELECT 'B0000008','SH000002','G000003','C0002','FT0005','RMB',50,'A000001','Normal','Income',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000002'
  UNION ALL SELECT 'B0000009','SH000002','G000003','C0102','FT0004','RMB',400,NULL,'Normal','Payout',0,'SH','OP001',CreateTime,'OP001',CreateTime FROM CJob WHERE CJobID='SH000002'
  UNION ALL SELECT 'B0000010','NB000001','G000004','C0003','FT0001','RMB',280,NULL,'Normal','Income',0,'NB','OP003',CreateTime,'OP003',CreateTime FROM CJob WHERE CJobID='NB000001'
  UNION ALL SELECT 'B0000011','NB000001','G000004','C0201','FT0003','RMB',900,NULL,'Normal','Payout',0,'NB','OP003',CreateTime,'OP003',CreateTime FROM CJob WHERE CJobID='NB000001';
INSERT INTO Account VALUES ('A000001','C0002','Customs','东方电子上月报关费','Income','RMB',400,'Normal','SH','OP001',
  datetime('now','localtime','start of month','-1 month','+20 days','+10 hours'),NULL,NULL,NULL,NULL,NULL,NULL,NULL);

INSERT INTO CJobLog SELECT 'L0000001','SH000001','JLT001','完成资料',1,'OP001',datetime(CreateTime,'+1 hours') FROM CJob WHERE CJobID='SH000001';
INSERT INTO CJobLog SELECT 'L0000002','SH000001','JLT002','完成编号',1,'OP001',datetime(CreateTime,'+2 hours') FROM CJob WHERE CJobID='SH000001';
INSERT INTO CJobLog SELECT 'L0000003','SH000002','JLT005','完成放行',1,'OP001',FinishDate FROM CJob WHERE CJobID='SH000002';
INSERT INTO CJobJoinPage VALUES ('J000001','SH000001','JP-0001',NULL);

INSERT INTO CJobTruck SELECT 'T000001','SH000001','C0201','孙师傅','021-58681234','13916001234','021-58681235',NULL,NULL,'S001','S002',1,650,
  '顺达车队','张明','021-58661011','021-58661002','上午装箱','Normal','OP001',datetime(CreateTime,'+3 hours') FROM CJob WHERE CJobID='SH000001';
INSERT INTO CJobTruckPickInfo SELECT 'P000001','T000001',datetime(ClosingDate,'-1 days'),'CSQU3054383','20''','上海市浦东新区张杨路500号仓库','王经理',
  '13801234567',NULL FROM CJob WHERE CJobID='SH000001';

INSERT INTO CJobFeeConfig VALUES ('F0001','SH','Income','FT0001','^Customer^',300,'报关费');
INSERT INTO CJobFeeConfig VALUES ('F0002','SH','Income','FT0005','^Customer^',50,'港建费');
INSERT INTO CJobFeeConfig VALUES ('F0003','SH','Payout','FT0003','C0201',800,'查柜费');
INSERT INTO CJobFeeConfig VALUES ('F0004',NULL,'Income','FT0001','^Customer^',350,'报关费(通用)');
INSERT INTO CJobFeeConfig VALUES ('F0005',NULL,'Payout','FT0004','^Carrier^',400,'拖车费(通用)');
