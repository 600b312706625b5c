/*
 * Static helpers for the WinForms screens that read from application-wide DataSets on frmMain:
 * memoryDB holds lookup tables such as Branch, MoneyType, Coagent and CFeeType, and secuObjData
 * holds SecuObj rows. The Bind overloads wrap one lookup table in a sorted, sometimes filtered
 * DataView and give it to either an UltraCombo or a ComboBoxHz2Py, so both control types show the
 * same rows. The Get lookups select a row by ID and return one column as text, with an empty
 * string as the fallback. The job helpers walk a caller's CJobGoods or CJobBalanceInfo DataSet to
 * build container text or an exchange-rate-converted gross profit. Every method needs the named
 * frmMain tables to be loaded before it is called.
 */
using System;
using System.Collections;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;
using DormeVan.Common;
using DormeVan.WinMain;
using DormeVan.WinSysMng;

namespace DormeVan.WinCustoms
{
	public class HelperCustoms
	{
		public HelperCustoms()
		{
		}
		// 下拉联动控件数据绑定（运营桌面使用）
		public static void BindUCBranch(UltraCombo uc)
		{
			DataView dv = new DataView();
			// A new DataView per call means the sort set here does not change the shared memoryDB
			// table or any other control bound to it.
			dv.Table = frmMain.memoryDB.Tables["Branch"];
			dv.Sort = "BranchShort";
			uc.DataSource = dv;
			uc.ValueMember = "BranchID";
			uc.DisplayMember = "BranchShort";
			// DataBind is called last, after DataSource, ValueMember and DisplayMember are all
			// set, so the combo binds with the final column mapping.
			uc.DataBind();
		}
		/// <summary>
		/// Same view as the UltraCombo overload, but ComboBoxHz2Py takes the view and the value and
		/// display column names in one Hz2HeadPyDataBind call instead of through properties.
		/// </summary>
		public static void BindUCBranch(ComboBoxHz2Py uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Branch"];
			dv.Sort = "BranchShort";
			uc.Hz2HeadPyDataBind(dv, "BranchID", "BranchShort");
		}
		// 下拉联动控件数据绑定
		public static void BindUCBranchBank(UltraCombo uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["BranchBank"];
			dv.Sort = "DisplayName";
			uc.DataSource = dv;
			uc.ValueMember = "BranchBankID";
			uc.DisplayMember = "DisplayName";
			uc.DataBind();
		}
		// 下拉联动控件数据绑定
		public static void BindUCBranchBank(ComboBoxHz2Py uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["BranchBank"];
			dv.Sort = "DisplayName";
			uc.Hz2HeadPyDataBind(dv, "BranchBankID", "DisplayName");
		}
		// 下拉联动控件数据绑定（运营桌面使用）
		public static void BindUCMoneyType(UltraCombo uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["MoneyType"];
			dv.Sort = "MoneyTypeDefCN";
			uc.DataSource = dv;
			uc.ValueMember = "MoneyTypeID";
			uc.DisplayMember = "MoneyTypeDefCN";
			uc.DataBind();
		}
		// 下拉联动控件数据绑定（运营桌面使用）
		public static void BindUCMoneyType(ComboBoxHz2Py uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["MoneyType"];
			dv.Sort = "MoneyTypeDefCN";
			uc.Hz2HeadPyDataBind(dv, "MoneyTypeID", "MoneyTypeDefCN");
		}
		// 下拉联动控件数据绑定
		public static void BindUCOperator(UltraCombo uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Operator"];
			dv.Sort = "OperatorName";
			uc.DataSource = dv;
			uc.ValueMember = "OperatorID";
			uc.DisplayMember = "OperatorName";
			uc.DataBind();
		}
		// 下拉联动控件数据绑定
		public static void BindUCOperator(ComboBoxHz2Py uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Operator"];
			dv.Sort = "OperatorName";
			uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
		}
		// 下拉联动控件数据绑定
		public static void BindUCCoagent(UltraCombo uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Coagent"];
			dv.Sort = "CoagentShort";
			// 绑定UltraCombo
			uc.DataSource = dv;
			uc.ValueMember = "CoagentID";
			uc.DisplayMember = "CoagentShort";
			uc.DataBind();
		}
		public static void BindUCCoagent(ComboBoxHz2Py uc)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Coagent"];
			dv.Sort = "CoagentShort";
			uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
		}
		// 下拉联动控件数据绑定 根据订度类型不同进行数据过滤
		public static void BindUCCoagent(UltraCombo uc, string cargoType)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Coagent"];
			// cargoType is used as a column name, not as a value, so it must name a boolean column
			// of Coagent; the filter becomes "<cargoType>=true" and keeps only agents flagged for
			// that type.
			dv.RowFilter = cargoType + "=true";
			dv.Sort = "CoagentShort";
			// 绑定UltraCombo
			uc.DataSource = dv;
			uc.ValueMember = "CoagentID";
			uc.DisplayMember = "CoagentShort";
			uc.DataBind();
		}
		// 下拉联动控件数据绑定 根据订度类型不同进行数据过滤
		public static void BindUCCoagent(ComboBoxHz2Py uc, string cargoType)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["Coagent"];
			// Same column-name filter as the UltraCombo overload; a cargoType that is not a
			// Coagent column makes the filter expression fail.
			dv.RowFilter = cargoType + "=true";
			dv.Sort = "CoagentShort";
			uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
		}
		// 下拉联动控件数据绑定 参数用于控制是否包含代仓
		public static void BindUCCFeeType(ComboBoxHz2Py uc, bool isIncludeDoFor)
		{
			DataView dv = new DataView();
			dv.Table = frmMain.memoryDB.Tables["CFeeType"];
			string rowFilter = "";
			// When do-for fees are excluded, the filter becomes "(IsDoFor<>1 OR IsDoFor IS NULL)
			// AND IsUsed=1"; the IS NULL branch keeps rows with no flag, which a plain <>1 test
			// would drop. When they are included it is just "IsUsed=1".
			if(!isIncludeDoFor)
				rowFilter = "(IsDoFor<>1 OR IsDoFor IS NULL) AND ";
			rowFilter += "IsUsed=1";
			dv.RowFilter = rowFilter;
			dv.Sort = "CFeeTypeDefCN";
			uc.Hz2HeadPyDataBind(dv, "CFeeTypeID", "CFeeTypeDefCN");
		}
        /// <summary>
        /// 绑定费用类型
        /// </summary>
        public static void BindUCCFeeType(ComboBoxHz2Py uc)
        {
            DataView dv = new DataView();
            dv.Table = frmMain.memoryDB.Tables["CFeeType"];
            // This overload applies only the in-use filter, so it matches the two-argument
            // overload called with isIncludeDoFor true.
            string rowFilter = "IsUsed=1";
            dv.RowFilter = rowFilter;
            dv.Sort = "CFeeTypeDefCN";
            uc.Hz2HeadPyDataBind(dv, "CFeeTypeID", "CFeeTypeDefCN");
        }
        // 检验操作权限
        public static bool IsAuthorized(string secuObjKey)
		{
			string strFilter = "SecuObjKey='" + secuObjKey + "'";
			DataRow[] drsFilter = frmMain.secuObjData.Tables["SecuObj"].Select(strFilter);
			// Authorization holds only when exactly one SecuObj row matches; no match and
			// duplicate matches both give false.
			if (drsFilter.Length == 1) return true;
			else   return false;
		}
		// 检验操作权限
		public static bool IsAuthorized(string secuObjKey, string secuObjCatalogID, string secuObjType)
		{
			// All three fields must match on the same row, so a key that exists under a different
			// catalog or type is not authorized.
			string strFilter = "SecuObjKey='" + secuObjKey + "' AND ";
			strFilter += "SecuObjCatalogID='" + secuObjCatalogID + "' AND ";
			strFilter += "SecuObjType='" + secuObjType + "'";
			DataRow[] drsFilter = frmMain.secuObjData.Tables["SecuObj"].Select(strFilter);
			if (drsFilter.Length == 1) return true;
			else  return false;

		}
		//得到公司属性（包括公司参数）
		//参数：branchID--公司ID；propertyTypeID--属性ID
		//返回值： PropertyValue
		public static string GetBranchPropertyValue(string branchID,string propertyTypeID)
		{
			string strFliter = "";
			strFliter = string.Format("BranchID='{0}' AND PropertyTypeID='{1}'",branchID,propertyTypeID);
			DataRow[] drsFind = frmMain.memoryDB.Tables["BranchProperty"].Select(strFliter);
			// A missing row, several matching rows and a DBNull value all return string.Empty, so
			// callers cannot tell these cases apart.
			if(1 == drsFind.Length)
				return drsFind[0]["PropertyValue"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["PropertyValue"]);
			return string.Empty;
		}
		//得到参数表
		//参数：参数ID
		//返回值： SysParmValue
		public static string GetSysParmValue(string sysParmID)
		{
			// Same exactly-one-row rule as GetBranchPropertyValue: no row, duplicates or DBNull
			// all give an empty string.
			DataRow[] drsFind = frmMain.memoryDB.Tables["SysParm"].Select(" SysParmID = '" + sysParmID + "'");
			if(1 == drsFind.Length)
				return drsFind[0]["SysParmValue"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["SysParmValue"]);
			return string.Empty;
		}
		// 取得财务系统编码
		// 参数：moneyTypeID--货币类型ID；
		//返回值： FSID
		public static string GetMoneyTypeFSID(string moneyTypeID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
			// FSID is returned as text; an unknown money type gives an empty string rather than an
			// error.
			if(drsFind.Length == 1)
				return drsFind[0]["FSID"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["FSID"]);
			else return string.Empty; 
		}
		// 取得货币简称
		// 参数：moneyTypeID--货币类型ID；
		//返回值： MoneyTypeDefCN
		public static string GetMoneyTypeDefCN(string moneyTypeID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
			if(drsFind.Length == 1)
				return drsFind[0]["MoneyTypeDefCN"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["MoneyTypeDefCN"]);
			else return string.Empty; 
		}
		// 取得开户行财务系统编码
		// 参数：BranchBankID--开户行ID；
		//返回值： FSID
		public static string GetBranchBankFSID(string branchBankID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["BranchBank"].Select("BranchBankID='" + branchBankID + "'");
			if(drsFind.Length == 1)
				return drsFind[0]["FSID"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["FSID"]);
			else return string.Empty; 
		}
		// 取得代理财务系统编码
		// 参数：coagentID--代理ID；
		//返回值： FSID
		public static string GetCoagentFSID(string coagentID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
			if(drsFind.Length == 1)
				return drsFind[0]["FSID"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["FSID"]);
			else return string.Empty; 
		}
		// 取得代理简称
		// 参数：coagentID--代理ID；
		//返回值： CoagentShort
		public static string GetCoagentShort(string coagentID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
			if(drsFind.Length == 1)
				return drsFind[0]["CoagentShort"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["CoagentShort"]);
			else return string.Empty; 
		}
		// 取得费用简称
		// 参数：cfeeTypeID--费用ID；
		//返回值： CFeeTypeDefCN
		public static string GetCFeeTypeDefCN(string cfeeTypeID)
		{
			DataRow[] drsFind = frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + cfeeTypeID + "'");
			if(drsFind.Length == 1)
				return drsFind[0]["CFeeTypeDefCN"] == DBNull.Value ? string.Empty : Convert.ToString(drsFind[0]["CFeeTypeDefCN"]);
			else return string.Empty; 
		}
		//得到货的体积数(95X+96X)
		public static string GetJobGoodsVolume(DataSet dsCJobGoods)
		{
			Hashtable htTemp = new Hashtable();
			foreach(DataRow drGoods in dsCJobGoods.Tables["CJobGoods"].Rows)
			{
				// Rows marked for deletion are skipped so the count reflects only goods still on
				// the job.
				if(DataRowState.Deleted == drGoods.RowState) continue;
				string key = GHelper.GetDBString(drGoods["ContainerSizeID"]);
				// Each row counts as one container of its size: two rows with size A and one with
				// size B end as A→2, B→1.
				if(htTemp.ContainsKey(key))
				{
					int value = Convert.ToInt32(htTemp[key]);
					value++;
					htTemp[key] = value;
				}
				else
					htTemp[key] = 1;
			}
			string strVolume = "";
			// Groups are joined with commas in Hashtable enumeration order, which need not match
			// row order; the example above gives "2X<name of A>,1X<name of B>".
			foreach(string key in htTemp.Keys)
			{
				if(strVolume != "") strVolume += ",";
				strVolume += htTemp[key].ToString();
				// The size ID is turned into its display name here, so the output shows names
				// rather than IDs.
				strVolume += "X" + Helper.GetContainerSizeDefCN(key);
			}
			return strVolume;

		}		
		//得到操作单的箱量信息
		public static string GetCJobGoodsContainerInfo ( DataSet dsCJobGoods )
		{
			string strContainerInfo = string.Empty ;
			
			DataView dv = new DataView () ;
			dv.Table = dsCJobGoods.Tables["CJobGoods"] ;
			// Sorting by size ID keeps rows of the same size next to each other, but they are not
			// merged; two 1-container rows of one size appear as two entries.
			dv.Sort = "ContainerSizeID" ;
			string strContainerNum ;
			string strContainerSizeID ;
			string containerSizeDefCN ;
			foreach ( DataRowView drv in dv )
			{
				strContainerNum = Convert.ToString ( drv["ContainerNum"] ) ;
				strContainerSizeID = Convert.ToString ( drv["ContainerSizeID"] ) ;
				containerSizeDefCN = Helper.GetContainerSizeDefCN ( strContainerSizeID ) ;
				// Unlike GetJobGoodsVolume this uses each row's ContainerNum, and each entry ends
				// with a space, so the result carries a trailing space.
				strContainerInfo += strContainerNum + "/" + containerSizeDefCN + " " ;
			}

			return strContainerInfo ;
		}
		//毛利润
		public static decimal GetJobBalanceInfoGrossProfit ( DataSet dsCJobBalanceInfo )
		{
			DataView dv = new DataView () ;
			dv.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"] ;
			// Income and payout are summed in two passes over separate filtered views of the same
			// table.
			dv.RowFilter = "BalanceDirectionID='Income'" ;
			
			decimal total = new decimal ( 0 ) ;
			foreach ( DataRowView drv in dv )
			{
				if ( drv.Row.RowState == DataRowState.Deleted ) continue ;

				decimal amount = GHelper.GetDBDecimal ( drv["Amount"] ) ;
				string strMoneyTypeID = GHelper.GetDBString ( drv["MoneyTypeID"] ) ;
				// Each amount is converted with the rate for its own money type before summing, so
				// mixed currencies add up in one unit.
				total += amount * Helper.GetExchangeRate ( strMoneyTypeID ) ;
			}

			DataView dv1 = new DataView () ;
			dv1.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"] ;
			dv1.RowFilter = "BalanceDirectionID='Payout'" ;
			foreach ( DataRowView drv1 in dv1 )
			{
				if ( drv1.Row.RowState == DataRowState.Deleted ) continue ;

				decimal amount = GHelper.GetDBDecimal ( drv1["Amount"] ) ;
				string strMoneyTypeID = GHelper.GetDBString ( drv1["MoneyTypeID"] ) ;
				// Payouts are subtracted after conversion: income 100 at rate 7 and payout 200 at
				// rate 1 give 700 - 200 = 500.
				total -= amount * Helper.GetExchangeRate ( strMoneyTypeID ) ;
			}

			return total ;
		}
		//毛利润（收入不含代仓费用）
		public static decimal GetJobBalanceInfoGrossProfitWithDoFor ( DataSet dsCJobBalanceInfo )
		{
			DataView dv = new DataView () ;
			dv.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"] ;
			dv.RowFilter = "BalanceDirectionID='Income'" ;

			decimal total = new decimal ( 0 ) ;
			foreach ( DataRowView drv in dv )
			{
				if ( drv.Row.RowState == DataRowState.Deleted ) continue ;

				string feeTypeID = GHelper.GetDBString ( drv["FeeTypeID"] ) ;
				// The fee type is looked up in the shared CFeeType table to read its IsDoFor flag.
				DataRow[] drsCFeeType = frmMain.memoryDB.Tables["CFeeType"].Select ( "CFeeTypeID='" + feeTypeID + "'" ) ;
				//代仓费用不纳入毛利润计算
				if ( drsCFeeType.Length > 0 && GHelper.GetDBBool ( drsCFeeType[0]["IsDoFor"] ) )
				{
					// Only flagged income is skipped; a fee type not found in CFeeType is still
					// counted as income.
					continue ;
				}

				decimal amount = GHelper.GetDBDecimal ( drv["Amount"] ) ;
				string strMoneyTypeID = GHelper.GetDBString ( drv["MoneyTypeID"] ) ;
				total += amount * Helper.GetExchangeRate ( strMoneyTypeID ) ;
			}

			DataView dv1 = new DataView () ;
			dv1.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"] ;
			dv1.RowFilter = "BalanceDirectionID='Payout'" ;
			// The payout pass has no do-for check, so every payout is subtracted in full, as in
			// GetJobBalanceInfoGrossProfit.
			foreach ( DataRowView drv1 in dv1 )
			{
				if ( drv1.Row.RowState == DataRowState.Deleted ) continue ;

				decimal amount = GHelper.GetDBDecimal ( drv1["Amount"] ) ;
				string strMoneyTypeID = GHelper.GetDBString ( drv1["MoneyTypeID"] ) ;
				total -= amount * Helper.GetExchangeRate ( strMoneyTypeID ) ;
			}

			return total ;
		}
	}
}
