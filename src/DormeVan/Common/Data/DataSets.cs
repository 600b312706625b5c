/*
 * Declares one typed dataset class per business record set: each constructor passes the table
 * names to TypedDataSet, which builds the empty tables from its Schema, so a class only picks
 * which tables it holds and, in two cases, what the table is called.
 */
namespace DormeVan.Common.Data
{
	// 各业务数据集：表结构见 TypedDataSet.Schema
	public class CJobData : TypedDataSet { public CJobData() : base("CJob") { } }
	/// <summary>
	/// Same single CJob table as CJobData: the two classes build identical tables under different
	/// type names.
	/// </summary>
	public class JobData : TypedDataSet { public JobData() : base("CJob") { } }
	public class CJobGoodsData : TypedDataSet { public CJobGoodsData() : base("CJobGoods") { } }
	public class CJobBalanceInfoData : TypedDataSet { public CJobBalanceInfoData() : base("CJobBalanceInfo") { } }
	public class CJobBalanceData : TypedDataSet { public CJobBalanceData() : base("CJobBalance") { } }
	public class CJobLogData : TypedDataSet { public CJobLogData() : base("CJobLog") { } }
	public class CJobJoinPageData : TypedDataSet { public CJobJoinPageData() : base("CJobJoinPage") { } }
	/// <summary>
	/// Holds two tables, so one ReadFrom call can load both the truck rows and their pick-up rows
	/// from a single server result.
	/// </summary>
	public class CJobTruckData : TypedDataSet { public CJobTruckData() : base("CJobTruck", "CJobTruckPickInfo") { } }
	public class CJobFeeConfigData : TypedDataSet { public CJobFeeConfigData() : base("CJobFeeConfig") { } }
	/// <summary>
	/// Carries the contact table alongside the partner table, unlike CoagentContactData which holds
	/// contacts alone.
	/// </summary>
	public class CoagentData : TypedDataSet { public CoagentData() : base("Coagent", "CoagentContact") { } }
	public class CoagentContactData : TypedDataSet { public CoagentContactData() : base("CoagentContact") { } }
	public class AccountData : TypedDataSet { public AccountData() : base("Account") { } }
	public class VAccountData : TypedDataSet { public VAccountData() : base("VAccount") { } }
	public class IDData : TypedDataSet { public IDData() : base("ID") { } }
	public class VJobBalanceData : TypedDataSet { public VJobBalanceData() : base("VJobBalance") { } }
	public class VCCoagentAccountData : TypedDataSet { public VCCoagentAccountData() : base("VCCoagentAccount") { } }
	/// <summary>
	/// The table is renamed after it is built, so its columns follow the FileAccount spec while
	/// ReadFrom, which matches tables by name, loads only a source table called File.
	/// </summary>
	public class FileAccountData : TypedDataSet { public FileAccountData() : base("FileAccount") { Tables[0].TableName = "File"; } }
	public class FileCJobBalanceData : TypedDataSet { public FileCJobBalanceData() : base("FileCJobBalance") { Tables[0].TableName = "File"; } }
}
