/*
 * Builds DataSet tables from a text schema instead of generated code. NewTable parses the Schema
 * string once into a static map from table name to column specs, then turns each spec into a typed
 * DataColumn. The constructor adds one table per requested name. ReadFrom then copies rows from a
 * server DataSet into the matching tables by table and column name and marks the result unchanged,
 * so only later user edits count as changes.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// 强类型数据集的公共基类：表结构取自下面的 Schema（每行一个表：“表名: 列 列 ...”）。
	/// 列类型后缀：:b 布尔（默认 false）、:m 金额、:d 日期、:i 整数，无后缀为字符串；
	/// “名称#N” 表示 名称1 … 名称N 共 N 列。表没有主键约束（新行的主键由服务端给出）。
	/// </summary>
	public class TypedDataSet : DataSet
	{
		#region 表结构
		/// <summary>
		/// A table header line starts at column zero with "Name: "; any line that begins with
		/// whitespace continues the previous table. Column specs use ":" with no following space,
		/// which keeps them apart from the header.
		/// </summary>
		private const string Schema = @"
CJob: Checked:b CJobID BranchID CJobStatusID CJobTypeID CJobSiteID CustomerID CustomerCompany CustomerPIC CustomerTel CustomerFax CustomerMobile CustomerEmail CustomerMSN
	CarrierID CarrierPIC CarrierTel CarrierFax CarrierMobile CarrierEmail CarrierMSN CavNumber CustomBillNo ExternalNo VesselName ShippingLine SO
	ClosingDate:d CustomDate:d SettleFlagDate:d FinishDate:d PrintBillDate:d ReturnDocDate:d GoodsName Pieces ContainerVolume ContainerInfo GrossProfit:m
	Principal CreateID CreateTime:d Memo IsCheck:b IsData:b IsDischarged:b IsDrawback:b IsInspect:b IsLicence:b IsNumber:b IsQuota:b IsReturnCustomer:b
	IsReturnDoc:b IsSubmit:b IsAuditing:b IsTruck:b IsSubjoinPage:b SubjoinPageAmount:m IsJoinPage:b JoinPageAmount:m Sequence TruckTrademark
	AddonsJobAcount:i JoinPageNumInfo IsRecvBGCCL:b IsRecvCav:b IsRecvFHL:b IsRecvHXL:b IsRecvTSL:b IsRecvZGGHCCL:b
CJobGoods: CJobGoodsID CJobID ContainerNum ContainerSizeID SealNum Memo
CJobBalance: CJobBalanceID CoagentID CFeeTypeID MoneyTypeID Amount:m AccountID BalanceStatusID CJobID CreateID CreateTime:d Seq:i Memo BalanceDirectionID
	IsSettled:b InvoiceNum FundID UpdateID UpdateTime:d TimeStamp BranchID
CJobBalanceInfo: CJobBalanceID CoagentID FeeTypeID MoneyTypeID Amount:m AccountID BalanceStatusID CJobID CreateID CreateTime:d Seq:i Memo BalanceDirectionID
	IsSettled:b InvoiceNum FundID UpdateID UpdateTime:d TimeStamp BranchID CJobGoodsID
CJobLog: CJobLogID CJobID CJobLogTypeID OperateContent IsPublic:b OperateID OperateTime:d
CJobJoinPage: CJobJoinPageID CJobID CJobJoinPageNum Memo
CJobTruck: CJobTruckID CJobID TruckerID TruckPIC TruckTel TruckMobile TruckFax TruckEmail TruckMsn PickupStackID DeliveryStackID IsDriverBook:b TruckFee:m
	ToName FmName Tel Fax Remark JobTruckStatusID Creator CreateTime:d
CJobTruckPickInfo: CJobTruckPickInfoID CJobTruckID PickupTime:d ContainerNum ContainerSizeID Address Contact Tel Memo
CJobFeeConfig: CJobFeeConfigID BranchID BalanceDirectionID CFeeTypeID CoagentID Amount:m Memo
Coagent: CoagentID CoagentShort CoagentNameCN CoagentNameEN IsCustomer:b IsAgent:b IsCarrier:b IsCargo:b IsCustomsBroker:b IsTruck:b IsExpressCompany:b
	IsSpecial:b IsOther:b CoagentAddressCN CoagentAddressEN BranchID CoagentStatusID Memo CountryID IsShipper:b IsConsignee:b Creator CreateTime:d IsBranch:b
	TimeStamp UpdateID UpdateTime:d FSID InvoiceHeader Region ProductInfo CreditAmount:m IsCustomerCustoms:b ContractNo ContractCreditDays:i ContractExpDate:d
	IsCommission:b IsDriver:b CoagentTel CoagentFax CoagentMobile IsCustomerTruck:b PayConditionID PaySettleDays:i PaySettleNoticeDays:i IsInsure:b
	IsCustomerTrade:b IsForeignTrader:b IsBank:b IsHKECustomer:b CoagentCustomAddressCN
CoagentContact: CoagentContactID CoagentID ContactName ContactPhone ContactMobile ContactFax ContactEmail ContactMsn IsDefault:b
Account: AccountID CoagentID BusiTypeID AccountDesc BalanceDirectionID AccountMoneyTypeID AccountAmount:m AccountStatusID BranchID Creator CreateTime:d
	FundID FundDate:d FundMoneyTypeID FundAmount:m BranchBankID CheckNo Memo
VAccount: AccountID CoagentID CoagentShort CoagentNameCN BusiTypeID AccountDesc BalanceDirectionID AccountMoneyTypeID AccountAmount:m AccountStatusID BranchID
	Creator CreateTime:d FundID FundDate:d FundMoneyTypeID FundAmount:m BranchBankID CheckNo Memo
ID: ID
VJobBalance: Checked:b CJobBalanceID CJobID CoagentID CFeeTypeID BalanceDirectionID MoneyTypeID Amount:m AccountID BalanceStatusID Memo BranchID
	CreateID UpdateID CJobStatusID SettleFlagDate:d
VCCoagentAccount: CoagentID Checked:b BalanceDirectionID Amount:m BranchID
FileAccount: JobID CustomDate:d CustomerName CustomerCompany CavNumber ContainerInfo
	GoodsName Pieces JobSite FT0001:m FT0002:m FT0003:m FT0004:m FT0005:m FT0006:m FT0007:m Other:m Sum:m Memo
FileCJobBalance: CompanyName BranchShort BranchName BranchNameEN BranchAddress BranchAddressEN BranchManager BranchTel BranchFax BranchMobile BranchEmail
	OperatorID OperatorName OperatorTel OperatorFax OperatorMobile OperatorEmail OperatorMsn PrintDate CJobID CJobSite CJobType Customer CustomerCompany
	ExternalNo CavNumber CustomBillNo GoodsName Pieces Carrier VesselName ShippingLine SO ClosingDate:d Sequence AddonsJobAcount:i ContainerInfo
	ContainerVolume TruckTrademark CustomDate:d FinishDate:d SettleFlagDate:d GrossProfit:m JoinPageNumInfo PrintBillDate:d ReturnDocDate:d Branch Principal
	JobMemo IFeeType#40 ICoagentNameCN#40 IMoneyType#40 IAmount#40:m IMemo#40 PFeeType#40 PCoagentNameCN#40 PMoneyType#40 PAmount#40:m PMemo#40
	ISum PSum Sum ISumRMB PSumRMB SumRMB SumUSD
";
		#endregion

		/// <summary>
		/// Map from table name to its whole column spec string, with continuation lines already
		/// joined; it stays null until the first NewTable call.
		/// </summary>
		private static Dictionary<string, string> tableSpecs;

		// Clone/Copy/GetChanges 创建实例时使用
		protected TypedDataSet()
		{
		}

		/// <summary>
		/// 按表名建立数据集（表名须在 Schema 中）
		/// </summary>
		public TypedDataSet(params string[] tableNames)
		{
			// A name that is not in Schema makes the dictionary lookup in NewTable throw
			// KeyNotFoundException.
			foreach (string name in tableNames)
				this.Tables.Add(NewTable(name));
		}

		/// <summary>
		/// 按 Schema 新建一个空表
		/// </summary>
		public static DataTable NewTable(string name)
		{
			// The schema is parsed only on the first call; every later call reuses the map.
			if (tableSpecs == null)
			{
				Dictionary<string, string> specs = new Dictionary<string, string>();
				string current = null;
				foreach (string line in Schema.Split('\n'))
				{
					// Trim also removes a trailing '\r' when the source uses CRLF line endings.
					string text = line.Trim();
					if (text == "") continue;
					int colon = text.IndexOf(": ");
					// The untrimmed line is tested, because a leading tab is what marks a
					// continuation line; colon > 0 rules out a line that starts with ": ".
					if (!char.IsWhiteSpace(line[0]) && colon > 0)
					{
						current = text.Substring(0, colon);
						specs[current] = text.Substring(colon + 2);
					}
					else
						specs[current] += " " + text;
				}
				tableSpecs = specs;
			}
			DataTable table = new DataTable(name);
			// RemoveEmptyEntries drops the empty pieces left by repeated spaces.
			foreach (string spec in tableSpecs[name].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// For "IAmount#40:m" this gives parts ["IAmount#40", "m"]; a spec with no suffix
				// gives a single part and type "".
				string[] parts = spec.Split(':');
				string type = parts.Length > 1 ? parts[1] : "";
				string[] nameCount = parts[0].Split('#');
				// For "IAmount#40" nameCount is ["IAmount", "40"], so count is 40; without "#"
				// count is 0.
				int count = nameCount.Length > 1 ? int.Parse(nameCount[1]) : 0;
				// With count 0 the loop runs once with i = 0 and adds the bare name; with count 40
				// it runs i = 1..40 and adds IAmount1 through IAmount40, all of the same type.
				for (int i = (count == 0 ? 0 : 1); i <= count; i++)
				{
					DataColumn column = table.Columns.Add(nameCount[0] + (count == 0 ? "" : i.ToString()), ColumnType(type));
					// Boolean columns default to false, so a new row, or a row whose source value
					// was DBNull, holds false rather than DBNull.
					if (type == "b") column.DefaultValue = false;
				}
			}
			return table;
		}

		private static Type ColumnType(string type)
		{
			// Any suffix other than b, m, d or i, including none, gives a string column.
			switch (type)
			{
				case "b": return typeof(bool);
				case "m": return typeof(decimal);
				case "d": return typeof(DateTime);
				case "i": return typeof(int);
				default: return typeof(string);
			}
		}

		/// <summary>
		/// 把服务端返回的同名表的行按列名装入本数据集（空值保留列的默认值），然后 AcceptChanges
		/// </summary>
		public DataSet ReadFrom(DataSet source)
		{
			foreach (DataTable from in source.Tables)
			{
				// DataTableCollection returns null for an unknown name, so server tables this set
				// does not declare are skipped.
				DataTable to = this.Tables[from.TableName];
				if (to == null) continue;
				foreach (DataRow row in from.Rows)
				{
					DataRow newRow = to.NewRow();
					// Only columns present in both tables are copied. DBNull values are skipped,
					// so the target keeps its column default, such as false for :b columns.
					foreach (DataColumn column in from.Columns)
						if (to.Columns.Contains(column.ColumnName) && row[column] != DBNull.Value)
							newRow[column.ColumnName] = row[column];
					// Rows are appended; rows already in the target table stay.
					to.Rows.Add(newRow);
				}
			}
			// Loaded rows become Unchanged, so a later GetChanges sent for saving holds only edits
			// made after the load.
			this.AcceptChanges();
			// Returns the same instance, which lets callers chain new XData().ReadFrom(...).
			return this;
		}
	}
}
