/*
 * Shows one bill as a read-only view, and lets the user export it, print it or mark it disabled.
 * On Load, InitControl binds the lookup combos and builds the detail grid's value lists.
 * SetDefaultValue then queries the bill view by the inherited id, fills the header and payment
 * editors from the first row, and binds the bill's job-balance lines. Export and print both fetch
 * the same per-account file data, keyed by the account number shown in UTEAccountID. The disable
 * button reloads the account record, changes its status and saves it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using DormeVan.WinMain;
namespace DormeVan.WinCustoms
{
	public class frmAccountDetail : DormeVan.WinMain.frmBasePrint
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCCoagent;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCBalanceDirection;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGAccountDetail;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCAccountMoneyType;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmount;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundID;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEFundDate;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCFundMoneyType;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFundAmount;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCBranchBank;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECheckNo;
		protected Infragistics.Win.Misc.UltraButton UBAccount;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGStatAccount;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
		protected Infragistics.Win.Misc.UltraButton UBDisable;
		private System.Windows.Forms.GroupBox groupBox3;
        private DataSet dsFileAccount;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Replaced by the web-service result in SetDefaultValue; this typed instance only exists
		/// until Load runs.
		/// </summary>
		private DataSet dsVAccount = new DormeVan.Common.Data.VAccountData();
		private DataSet dsJob = new DormeVan.Common.Data.JobData(); 
		private DataSet dsCJobBalance = new DormeVan.Common.Data.CJobBalanceData();


		public frmAccountDetail()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only disposed on an explicit Dispose, not on the finalizer path, while
			// the base always gets the call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobBalanceID", 0);
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CFeeTypeID", 2);
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 3);
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 4);
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 7);
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 8);
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 9);
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 12);
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettled", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum", 14);
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 16);
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 17);
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 19);
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Def", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCreditDays", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractExpDate", 35);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCommission", 36);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriver", 37);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentTel", 38);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFax", 39);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentMobile", 40);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerTruck", 41);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayConditionID", 42);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleDays", 43);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaySettleNoticeDays", 44);
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Def", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAccountDetail));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 0);
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomDate", 1);
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCompany", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavNumber", 4);
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 5);
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsName", 6);
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pieces", 7);
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobSite", 8);
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0001", 9);
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0002", 10);
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0003", 11);
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0004", 12);
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0005", 13);
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0006", 14);
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0007", 15);
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Other", 16);
			Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sum", 17);
			Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			this.UGAccountDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UCBalanceDirection = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UCAccountMoneyType = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UTEAccountID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UNEAccountAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCoagent = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UTECheckNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UCFundMoneyType = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFundID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEFundDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UCBranchBank = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEFundAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.UBAccount = new Infragistics.Win.Misc.UltraButton();
			this.UGStatAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.UBDisable = new Infragistics.Win.Misc.UltraButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGAccountDetail)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCBalanceDirection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTECheckNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFundMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEFundAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGStatAccount)).BeginInit();
			this.SuspendLayout();
			// 
			// UDDBPrint
			// 
			this.UDDBPrint.Location = new System.Drawing.Point(512, 88);
			this.UDDBPrint.Name = "UDDBPrint";
			this.UDDBPrint.Size = new System.Drawing.Size(68, 24);
			this.UDDBPrint.Click += new System.EventHandler(this.UDDBPrint_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(632, 7);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(68, 24);
			// 
			// UBSave
			// 
			this.UBSave.Enabled = false;
			this.UBSave.Location = new System.Drawing.Point(512, 56);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(68, 24);
			// 
			// UTM
			// 

			this.UTM.MenuSettings.ForceSerialization = true;
			this.UTM.ToolbarSettings.ForceSerialization = true;

			// 
			// UGAccountDetail
			// 
			this.UGAccountDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance50.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn66.CellAppearance = appearance50;
			ultraGridColumn66.Header.VisiblePosition = 0;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn66.Width = 57;
			ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn67.Header.Caption = "收款单位";
			ultraGridColumn67.Header.VisiblePosition = 4;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn67.Width = 126;
			ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance51.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn68.CellAppearance = appearance51;
			ultraGridColumn68.Header.Caption = "费用类型";
			ultraGridColumn68.Header.VisiblePosition = 3;
			ultraGridColumn68.Width = 76;
			ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance52.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn69.CellAppearance = appearance52;
			ultraGridColumn69.Header.Caption = "收款币种";
			ultraGridColumn69.Header.VisiblePosition = 5;
			ultraGridColumn69.Width = 58;
			ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance53.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn70.CellAppearance = appearance53;
			ultraGridColumn70.Format = "n";
			ultraGridColumn70.Header.Caption = "收款金额";
			ultraGridColumn70.Header.VisiblePosition = 6;
			ultraGridColumn70.Width = 72;
			ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn71.Header.VisiblePosition = 7;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn71.Width = 65;
			ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn72.Header.VisiblePosition = 8;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance54.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn73.CellAppearance = appearance54;
			ultraGridColumn73.Header.Caption = "作业号";
			ultraGridColumn73.Header.VisiblePosition = 1;
			ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance55.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn74.CellAppearance = appearance55;
			ultraGridColumn74.Header.Caption = "录入人";
			ultraGridColumn74.Header.VisiblePosition = 11;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn74.Width = 47;
			ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance56.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn75.CellAppearance = appearance56;
			ultraGridColumn75.Header.Caption = "录入时间";
			ultraGridColumn75.Header.VisiblePosition = 12;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn75.Width = 87;
			ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn76.Header.VisiblePosition = 13;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn77.Header.Caption = "备注";
			ultraGridColumn77.Header.VisiblePosition = 18;
			ultraGridColumn77.Width = 62;
			ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance57.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn78.CellAppearance = appearance57;
			ultraGridColumn78.Header.Caption = "收支";
			ultraGridColumn78.Header.VisiblePosition = 2;
			ultraGridColumn78.Width = 57;
			ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn79.Header.VisiblePosition = 14;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn80.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance58.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn80.CellAppearance = appearance58;
			ultraGridColumn80.Header.Caption = "发票号";
			ultraGridColumn80.Header.VisiblePosition = 9;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn80.Width = 82;
			ultraGridColumn81.Header.VisiblePosition = 15;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance59.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn82.CellAppearance = appearance59;
			ultraGridColumn82.Header.Caption = "修改人";
			ultraGridColumn82.Header.VisiblePosition = 16;
			ultraGridColumn82.Width = 47;
			ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance60.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn83.CellAppearance = appearance60;
			ultraGridColumn83.Header.Caption = "修改时间";
			ultraGridColumn83.Header.VisiblePosition = 17;
			ultraGridColumn83.Width = 93;
			ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn84.Header.VisiblePosition = 19;
			ultraGridColumn84.Hidden = true;
			ultraGridColumn85.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance61.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn85.CellAppearance = appearance61;
			ultraGridColumn85.Header.Caption = "分公司";
			ultraGridColumn85.Header.VisiblePosition = 10;
			ultraGridColumn85.Width = 90;
			ultraGridBand16.Columns.AddRange(new object[] {
																												ultraGridColumn66,
																												ultraGridColumn67,
																												ultraGridColumn68,
																												ultraGridColumn69,
																												ultraGridColumn70,
																												ultraGridColumn71,
																												ultraGridColumn72,
																												ultraGridColumn73,
																												ultraGridColumn74,
																												ultraGridColumn75,
																												ultraGridColumn76,
																												ultraGridColumn77,
																												ultraGridColumn78,
																												ultraGridColumn79,
																												ultraGridColumn80,
																												ultraGridColumn81,
																												ultraGridColumn82,
																												ultraGridColumn83,
																												ultraGridColumn84,
																												ultraGridColumn85});
			ultraGridBand16.SummaryFooterCaption = "Grand Summaries";
			this.UGAccountDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
			this.UGAccountDetail.Location = new System.Drawing.Point(4, 196);
			this.UGAccountDetail.Name = "UGAccountDetail";
			this.UGAccountDetail.Size = new System.Drawing.Size(696, 300);
			this.UGAccountDetail.TabIndex = 3;
			this.UGAccountDetail.Text = "帐单费用明细";
			this.UGAccountDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGAccountDetail_InitializeLayout);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UCBalanceDirection);
			this.groupBox1.Controls.Add(this.UCAccountMoneyType);
			this.groupBox1.Controls.Add(this.UTEAccountID);
			this.groupBox1.Controls.Add(this.UNEAccountAmount);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.UCCoagent);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.ultraLabel21);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Location = new System.Drawing.Point(4, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(468, 92);
			this.groupBox1.TabIndex = 75;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "帐单信息";
			// 
			// UCBalanceDirection
			// 
			this.UCBalanceDirection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBalanceDirection.DisplayMember = "";
			this.UCBalanceDirection.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCBalanceDirection.Location = new System.Drawing.Point(228, 15);
			this.UCBalanceDirection.Name = "UCBalanceDirection";
			this.UCBalanceDirection.ReadOnly = true;
			this.UCBalanceDirection.Size = new System.Drawing.Size(111, 21);
			this.UCBalanceDirection.TabIndex = 5;
			this.UCBalanceDirection.ValueMember = "ID";
			// 
			// UCAccountMoneyType
			// 
			this.UCAccountMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn86.Header.Caption = "标识";
			ultraGridColumn86.Header.VisiblePosition = 0;
			ultraGridColumn86.Hidden = true;
			ultraGridColumn87.Header.Caption = "代码";
			ultraGridColumn87.Header.VisiblePosition = 1;
			ultraGridColumn87.Hidden = true;
			ultraGridColumn88.Header.Caption = "名称";
			ultraGridColumn88.Header.VisiblePosition = 2;
			ultraGridColumn89.Header.Caption = "备注";
			ultraGridColumn89.Header.VisiblePosition = 3;
			ultraGridBand17.Columns.AddRange(new object[] {
																												ultraGridColumn86,
																												ultraGridColumn87,
																												ultraGridColumn88,
																												ultraGridColumn89});
			this.UCAccountMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
			this.UCAccountMoneyType.DisplayMember = "";
			this.UCAccountMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCAccountMoneyType.Location = new System.Drawing.Point(72, 64);
			this.UCAccountMoneyType.Name = "UCAccountMoneyType";
			this.UCAccountMoneyType.ReadOnly = true;
			this.UCAccountMoneyType.Size = new System.Drawing.Size(83, 21);
			this.UCAccountMoneyType.TabIndex = 6;
			this.UCAccountMoneyType.ValueMember = "ID";
			// 
			// UTEAccountID
			// 
			this.UTEAccountID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UTEAccountID.Location = new System.Drawing.Point(72, 15);
			this.UTEAccountID.Name = "UTEAccountID";
			this.UTEAccountID.ReadOnly = true;
			this.UTEAccountID.Size = new System.Drawing.Size(83, 21);
			this.UTEAccountID.TabIndex = 0;
			// 
			// UNEAccountAmount
			// 
			this.UNEAccountAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UNEAccountAmount.Location = new System.Drawing.Point(228, 64);
			this.UNEAccountAmount.Name = "UNEAccountAmount";
			this.UNEAccountAmount.Nullable = true;
			this.UNEAccountAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAccountAmount.ReadOnly = true;
			this.UNEAccountAmount.Size = new System.Drawing.Size(111, 21);
			this.UNEAccountAmount.TabIndex = 7;
			// 
			// ultraLabel1
			// 
			appearance62.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance62;
			this.ultraLabel1.Location = new System.Drawing.Point(7, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(69, 19);
			this.ultraLabel1.TabIndex = 157;
			this.ultraLabel1.Text = "帐 单 号：";
			// 
			// UCCoagent
			// 
			appearance63.FontData.Name = "Microsoft Sans Serif";
			this.UCCoagent.Appearance = appearance63;
			this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn90.Header.VisiblePosition = 0;
			ultraGridColumn90.Hidden = true;
			ultraGridColumn91.Header.Caption = "简称";
			ultraGridColumn91.Header.VisiblePosition = 1;
			ultraGridColumn91.Width = 150;
			ultraGridColumn92.Header.Caption = "中文全称";
			ultraGridColumn92.Header.VisiblePosition = 2;
			ultraGridColumn92.Width = 250;
			ultraGridColumn93.Header.Caption = "名称(英文)";
			ultraGridColumn93.Header.VisiblePosition = 3;
			ultraGridColumn93.Hidden = true;
			ultraGridColumn94.Header.VisiblePosition = 4;
			ultraGridColumn94.Hidden = true;
			ultraGridColumn95.Header.VisiblePosition = 5;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn96.Header.VisiblePosition = 6;
			ultraGridColumn96.Hidden = true;
			ultraGridColumn97.Header.VisiblePosition = 7;
			ultraGridColumn97.Hidden = true;
			ultraGridColumn98.Header.VisiblePosition = 8;
			ultraGridColumn98.Hidden = true;
			ultraGridColumn99.Header.VisiblePosition = 9;
			ultraGridColumn99.Hidden = true;
			ultraGridColumn100.Header.VisiblePosition = 10;
			ultraGridColumn100.Hidden = true;
			ultraGridColumn101.Header.VisiblePosition = 11;
			ultraGridColumn101.Hidden = true;
			ultraGridColumn102.Header.VisiblePosition = 12;
			ultraGridColumn102.Hidden = true;
			ultraGridColumn103.Header.VisiblePosition = 13;
			ultraGridColumn103.Hidden = true;
			ultraGridColumn104.Header.VisiblePosition = 14;
			ultraGridColumn104.Hidden = true;
			ultraGridColumn105.Header.VisiblePosition = 15;
			ultraGridColumn105.Hidden = true;
			ultraGridColumn106.Header.VisiblePosition = 16;
			ultraGridColumn106.Hidden = true;
			ultraGridColumn107.Header.VisiblePosition = 17;
			ultraGridColumn107.Hidden = true;
			ultraGridColumn108.Header.VisiblePosition = 18;
			ultraGridColumn108.Hidden = true;
			ultraGridColumn109.Header.VisiblePosition = 19;
			ultraGridColumn109.Hidden = true;
			ultraGridColumn110.Header.VisiblePosition = 20;
			ultraGridColumn110.Hidden = true;
			ultraGridColumn111.Header.VisiblePosition = 21;
			ultraGridColumn111.Hidden = true;
			ultraGridColumn112.Header.VisiblePosition = 22;
			ultraGridColumn112.Hidden = true;
			ultraGridColumn113.Header.VisiblePosition = 23;
			ultraGridColumn113.Hidden = true;
			ultraGridColumn114.Header.VisiblePosition = 24;
			ultraGridColumn114.Hidden = true;
			ultraGridColumn115.Header.VisiblePosition = 25;
			ultraGridColumn115.Hidden = true;
			ultraGridColumn116.Header.VisiblePosition = 26;
			ultraGridColumn116.Hidden = true;
			ultraGridColumn117.Header.VisiblePosition = 27;
			ultraGridColumn117.Hidden = true;
			ultraGridColumn118.Header.VisiblePosition = 28;
			ultraGridColumn118.Hidden = true;
			ultraGridColumn119.Header.VisiblePosition = 29;
			ultraGridColumn119.Hidden = true;
			ultraGridColumn120.Header.VisiblePosition = 30;
			ultraGridColumn120.Hidden = true;
			ultraGridColumn121.Header.VisiblePosition = 31;
			ultraGridColumn121.Hidden = true;
			ultraGridColumn122.Header.VisiblePosition = 32;
			ultraGridColumn122.Hidden = true;
			ultraGridColumn123.Header.VisiblePosition = 33;
			ultraGridColumn123.Hidden = true;
			ultraGridColumn124.Header.VisiblePosition = 34;
			ultraGridColumn124.Hidden = true;
			ultraGridColumn125.Header.VisiblePosition = 36;
			ultraGridColumn125.Hidden = true;
			ultraGridColumn126.Header.VisiblePosition = 38;
			ultraGridColumn126.Hidden = true;
			ultraGridColumn127.Header.VisiblePosition = 35;
			ultraGridColumn127.Hidden = true;
			ultraGridColumn128.Header.VisiblePosition = 37;
			ultraGridColumn128.Hidden = true;
			ultraGridColumn129.Header.VisiblePosition = 39;
			ultraGridColumn129.Hidden = true;
			ultraGridColumn130.Header.VisiblePosition = 40;
			ultraGridColumn130.Hidden = true;
			ultraGridColumn131.Header.VisiblePosition = 41;
			ultraGridColumn131.Hidden = true;
			ultraGridColumn132.Header.VisiblePosition = 42;
			ultraGridColumn132.Hidden = true;
			ultraGridColumn133.Header.VisiblePosition = 43;
			ultraGridColumn133.Hidden = true;
			ultraGridColumn134.Header.VisiblePosition = 44;
			ultraGridColumn134.Hidden = true;
			ultraGridBand18.Columns.AddRange(new object[] {
																												ultraGridColumn90,
																												ultraGridColumn91,
																												ultraGridColumn92,
																												ultraGridColumn93,
																												ultraGridColumn94,
																												ultraGridColumn95,
																												ultraGridColumn96,
																												ultraGridColumn97,
																												ultraGridColumn98,
																												ultraGridColumn99,
																												ultraGridColumn100,
																												ultraGridColumn101,
																												ultraGridColumn102,
																												ultraGridColumn103,
																												ultraGridColumn104,
																												ultraGridColumn105,
																												ultraGridColumn106,
																												ultraGridColumn107,
																												ultraGridColumn108,
																												ultraGridColumn109,
																												ultraGridColumn110,
																												ultraGridColumn111,
																												ultraGridColumn112,
																												ultraGridColumn113,
																												ultraGridColumn114,
																												ultraGridColumn115,
																												ultraGridColumn116,
																												ultraGridColumn117,
																												ultraGridColumn118,
																												ultraGridColumn119,
																												ultraGridColumn120,
																												ultraGridColumn121,
																												ultraGridColumn122,
																												ultraGridColumn123,
																												ultraGridColumn124,
																												ultraGridColumn125,
																												ultraGridColumn126,
																												ultraGridColumn127,
																												ultraGridColumn128,
																												ultraGridColumn129,
																												ultraGridColumn130,
																												ultraGridColumn131,
																												ultraGridColumn132,
																												ultraGridColumn133,
																												ultraGridColumn134});
			ultraGridBand18.SummaryFooterCaption = "Grand Summaries";
			this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
			this.UCCoagent.DisplayMember = "";
			this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCCoagent.Location = new System.Drawing.Point(72, 40);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.ReadOnly = true;
			this.UCCoagent.Size = new System.Drawing.Size(268, 21);
			this.UCCoagent.TabIndex = 2;
			this.UCCoagent.ValueMember = "CoagentID";
			// 
			// ultraLabel7
			// 
			appearance64.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance64;
			this.ultraLabel7.Location = new System.Drawing.Point(7, 40);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(69, 18);
			this.ultraLabel7.TabIndex = 78;
			this.ultraLabel7.Text = "单位名称：";
			// 
			// ultraLabel21
			// 
			appearance65.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel21.Appearance = appearance65;
			this.ultraLabel21.Location = new System.Drawing.Point(168, 15);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(55, 19);
			this.ultraLabel21.TabIndex = 92;
			this.ultraLabel21.Text = "收  支：";
			// 
			// ultraLabel3
			// 
			appearance66.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance66;
			this.ultraLabel3.Location = new System.Drawing.Point(7, 64);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(69, 20);
			this.ultraLabel3.TabIndex = 86;
			this.ultraLabel3.Text = "币    种：";
			// 
			// ultraLabel2
			// 
			appearance67.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance67;
			this.ultraLabel2.Location = new System.Drawing.Point(164, 64);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(55, 20);
			this.ultraLabel2.TabIndex = 87;
			this.ultraLabel2.Text = "金  额：";
			// 
			// ultraLabel10
			// 
			appearance68.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance68;
			this.ultraLabel10.Location = new System.Drawing.Point(168, 16);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(55, 17);
			this.ultraLabel10.TabIndex = 89;
			this.ultraLabel10.Text = "日  期：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UTECheckNo);
			this.groupBox2.Controls.Add(this.UCFundMoneyType);
			this.groupBox2.Controls.Add(this.ultraLabel25);
			this.groupBox2.Controls.Add(this.UTEFundID);
			this.groupBox2.Controls.Add(this.ultraLabel18);
			this.groupBox2.Controls.Add(this.UDTEFundDate);
			this.groupBox2.Controls.Add(this.UCBranchBank);
			this.groupBox2.Controls.Add(this.ultraLabel20);
			this.groupBox2.Controls.Add(this.ultraLabel10);
			this.groupBox2.Controls.Add(this.ultraLabel23);
			this.groupBox2.Controls.Add(this.UNEFundAmount);
			this.groupBox2.Controls.Add(this.ultraLabel24);
			this.groupBox2.Location = new System.Drawing.Point(4, 124);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(696, 68);
			this.groupBox2.TabIndex = 90;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "收付信息";
			// 
			// UTECheckNo
			// 
			this.UTECheckNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UTECheckNo.Location = new System.Drawing.Point(580, 40);
			this.UTECheckNo.Name = "UTECheckNo";
			this.UTECheckNo.ReadOnly = true;
			this.UTECheckNo.Size = new System.Drawing.Size(111, 21);
			this.UTECheckNo.TabIndex = 168;
			// 
			// UCFundMoneyType
			// 
			this.UCFundMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn135.Header.Caption = "标识";
			ultraGridColumn135.Header.VisiblePosition = 0;
			ultraGridColumn135.Hidden = true;
			ultraGridColumn136.Header.Caption = "代码";
			ultraGridColumn136.Header.VisiblePosition = 1;
			ultraGridColumn136.Hidden = true;
			ultraGridColumn137.Header.Caption = "名称";
			ultraGridColumn137.Header.VisiblePosition = 2;
			ultraGridColumn138.Header.Caption = "备注";
			ultraGridColumn138.Header.VisiblePosition = 3;
			ultraGridBand19.Columns.AddRange(new object[] {
																												ultraGridColumn135,
																												ultraGridColumn136,
																												ultraGridColumn137,
																												ultraGridColumn138});
			this.UCFundMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
			this.UCFundMoneyType.DisplayMember = "";
			this.UCFundMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCFundMoneyType.Location = new System.Drawing.Point(72, 40);
			this.UCFundMoneyType.Name = "UCFundMoneyType";
			this.UCFundMoneyType.ReadOnly = true;
			this.UCFundMoneyType.Size = new System.Drawing.Size(83, 21);
			this.UCFundMoneyType.TabIndex = 158;
			this.UCFundMoneyType.ValueMember = "ID";
			// 
			// ultraLabel25
			// 
			appearance69.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel25.Appearance = appearance69;
			this.ultraLabel25.Location = new System.Drawing.Point(508, 40);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Size = new System.Drawing.Size(72, 20);
			this.ultraLabel25.TabIndex = 169;
			this.ultraLabel25.Text = "支票号：";
			// 
			// UTEFundID
			// 
			this.UTEFundID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UTEFundID.Location = new System.Drawing.Point(72, 16);
			this.UTEFundID.Name = "UTEFundID";
			this.UTEFundID.ReadOnly = true;
			this.UTEFundID.Size = new System.Drawing.Size(83, 21);
			this.UTEFundID.TabIndex = 158;
			// 
			// ultraLabel18
			// 
			appearance70.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance70;
			this.ultraLabel18.Location = new System.Drawing.Point(7, 16);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(73, 19);
			this.ultraLabel18.TabIndex = 167;
			this.ultraLabel18.Text = "收 付 号：";
			// 
			// UDTEFundDate
			// 
			this.UDTEFundDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEFundDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEFundDate.Location = new System.Drawing.Point(228, 16);
			this.UDTEFundDate.Name = "UDTEFundDate";
			this.UDTEFundDate.ReadOnly = true;
			this.UDTEFundDate.Size = new System.Drawing.Size(111, 21);
			this.UDTEFundDate.TabIndex = 166;
			this.UDTEFundDate.Value = null;
			// 
			// UCBranchBank
			// 
			this.UCBranchBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBranchBank.DisplayMember = "";
			this.UCBranchBank.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCBranchBank.Location = new System.Drawing.Point(408, 40);
			this.UCBranchBank.Name = "UCBranchBank";
			this.UCBranchBank.ReadOnly = true;
			this.UCBranchBank.Size = new System.Drawing.Size(83, 21);
			this.UCBranchBank.TabIndex = 90;
			this.UCBranchBank.ValueMember = "ID";
			// 
			// ultraLabel20
			// 
			appearance71.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel20.Appearance = appearance71;
			this.ultraLabel20.Location = new System.Drawing.Point(352, 40);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(44, 20);
			this.ultraLabel20.TabIndex = 91;
			this.ultraLabel20.Text = "银行：";
			// 
			// ultraLabel23
			// 
			appearance72.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel23.Appearance = appearance72;
			this.ultraLabel23.Location = new System.Drawing.Point(7, 37);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(73, 20);
			this.ultraLabel23.TabIndex = 158;
			this.ultraLabel23.Text = "币    种：";
			// 
			// UNEFundAmount
			// 
			this.UNEFundAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UNEFundAmount.Location = new System.Drawing.Point(228, 40);
			this.UNEFundAmount.Name = "UNEFundAmount";
			this.UNEFundAmount.Nullable = true;
			this.UNEFundAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEFundAmount.ReadOnly = true;
			this.UNEFundAmount.Size = new System.Drawing.Size(111, 21);
			this.UNEFundAmount.TabIndex = 158;
			// 
			// ultraLabel24
			// 
			appearance73.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel24.Appearance = appearance73;
			this.ultraLabel24.Location = new System.Drawing.Point(168, 40);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(55, 20);
			this.ultraLabel24.TabIndex = 158;
			this.ultraLabel24.Text = "金  额：";
			// 
			// UBAccount
			// 
			this.UBAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			appearance74.Image = ((object)(resources.GetObject("appearance25.Image")));
			appearance74.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance74.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance74.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBAccount.Appearance = appearance74;
			this.UBAccount.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Borderless;
			this.UBAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UBAccount.Location = new System.Drawing.Point(600, 88);
			this.UBAccount.Name = "UBAccount";
			this.UBAccount.Size = new System.Drawing.Size(68, 24);
			this.UBAccount.TabIndex = 91;
			this.UBAccount.Text = "导出";
			this.UBAccount.Click += new System.EventHandler(this.UBAccount_Click);
			// 
			// UGStatAccount
			// 
			appearance75.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn139.CellAppearance = appearance75;
			ultraGridColumn139.Header.Caption = "作业号";
			ultraGridColumn139.Header.VisiblePosition = 0;
			ultraGridColumn139.Width = 74;
			appearance76.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn140.CellAppearance = appearance76;
			ultraGridColumn140.Header.Caption = "报关日期";
			ultraGridColumn140.Header.VisiblePosition = 1;
			ultraGridColumn140.Width = 72;
			ultraGridColumn141.Header.Caption = "客户";
			ultraGridColumn141.Header.VisiblePosition = 2;
			ultraGridColumn142.Header.Caption = "经营单位";
			ultraGridColumn142.Header.VisiblePosition = 3;
			appearance77.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn143.CellAppearance = appearance77;
			ultraGridColumn143.Header.Caption = "核销单号";
			ultraGridColumn143.Header.VisiblePosition = 4;
			appearance78.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn144.CellAppearance = appearance78;
			ultraGridColumn144.Header.Caption = "柜号";
			ultraGridColumn144.Header.VisiblePosition = 5;
			appearance79.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn145.CellAppearance = appearance79;
			ultraGridColumn145.Header.Caption = "货名";
			ultraGridColumn145.Header.VisiblePosition = 6;
			appearance80.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn146.CellAppearance = appearance80;
			ultraGridColumn146.Header.Caption = "箱数";
			ultraGridColumn146.Header.VisiblePosition = 7;
			appearance81.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn147.CellAppearance = appearance81;
			ultraGridColumn147.Header.Caption = "口岸";
			ultraGridColumn147.Header.VisiblePosition = 8;
			appearance82.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn148.CellAppearance = appearance82;
			ultraGridColumn148.Header.Caption = "报关费";
			ultraGridColumn148.Header.VisiblePosition = 9;
			appearance83.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn149.CellAppearance = appearance83;
			ultraGridColumn149.Header.Caption = "商检费";
			ultraGridColumn149.Header.VisiblePosition = 10;
			appearance84.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn150.CellAppearance = appearance84;
			ultraGridColumn150.Header.Caption = "查柜费";
			ultraGridColumn150.Header.VisiblePosition = 11;
			appearance85.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn151.CellAppearance = appearance85;
			ultraGridColumn151.Header.Caption = "拖车费";
			ultraGridColumn151.Header.VisiblePosition = 12;
			appearance86.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn152.CellAppearance = appearance86;
			ultraGridColumn152.Header.Caption = "港建费";
			ultraGridColumn152.Header.VisiblePosition = 13;
			appearance87.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn153.CellAppearance = appearance87;
			ultraGridColumn153.Header.Caption = "入仓费";
			ultraGridColumn153.Header.VisiblePosition = 14;
			appearance88.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn154.CellAppearance = appearance88;
			ultraGridColumn154.Header.Caption = "产地证";
			ultraGridColumn154.Header.VisiblePosition = 15;
			appearance89.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn155.CellAppearance = appearance89;
			ultraGridColumn155.Header.Caption = "其他";
			ultraGridColumn155.Header.VisiblePosition = 16;
			appearance90.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn156.CellAppearance = appearance90;
			ultraGridColumn156.Header.Caption = "合计";
			ultraGridColumn156.Header.VisiblePosition = 17;
			ultraGridColumn157.Header.Caption = "备注";
			ultraGridColumn157.Header.VisiblePosition = 18;
			ultraGridBand20.Columns.AddRange(new object[] {
																												ultraGridColumn139,
																												ultraGridColumn140,
																												ultraGridColumn141,
																												ultraGridColumn142,
																												ultraGridColumn143,
																												ultraGridColumn144,
																												ultraGridColumn145,
																												ultraGridColumn146,
																												ultraGridColumn147,
																												ultraGridColumn148,
																												ultraGridColumn149,
																												ultraGridColumn150,
																												ultraGridColumn151,
																												ultraGridColumn152,
																												ultraGridColumn153,
																												ultraGridColumn154,
																												ultraGridColumn155,
																												ultraGridColumn156,
																												ultraGridColumn157});
			this.UGStatAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
			this.UGStatAccount.Location = new System.Drawing.Point(20, 248);
			this.UGStatAccount.Name = "UGStatAccount";
			this.UGStatAccount.Size = new System.Drawing.Size(640, 128);
			this.UGStatAccount.TabIndex = 92;
			this.UGStatAccount.Text = "ultraGrid1";
			this.UGStatAccount.Visible = false;
			// 
			// UBDisable
			// 
			this.UBDisable.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			appearance91.Image = ((object)(resources.GetObject("appearance42.Image")));
			appearance91.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance91.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance91.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBDisable.Appearance = appearance91;
			this.UBDisable.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Borderless;
			this.UBDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UBDisable.Location = new System.Drawing.Point(600, 56);
			this.UBDisable.Name = "UBDisable";
			this.UBDisable.Size = new System.Drawing.Size(68, 24);
			this.UBDisable.TabIndex = 206;
			this.UBDisable.Text = "作废";
			this.UBDisable.Click += new System.EventHandler(this.UBDisable_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(480, 32);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(220, 92);
			this.groupBox3.TabIndex = 207;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "操作区";
			// 
			// frmAccountDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(708, 505);
			this.Controls.Add(this.UBDisable);
			this.Controls.Add(this.UGStatAccount);
			this.Controls.Add(this.UBAccount);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UGAccountDetail);
			this.Controls.Add(this.groupBox3);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAccountDetail";
			this.Text = "帐单明细";
			this.Load += new System.EventHandler(this.frmAccountDetail_Load);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.UDDBPrint, 0);
			this.Controls.SetChildIndex(this.UGAccountDetail, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.UBAccount, 0);
			this.Controls.SetChildIndex(this.UGStatAccount, 0);
			this.Controls.SetChildIndex(this.UBDisable, 0);
			((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGAccountDetail)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCBalanceDirection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTECheckNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFundMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFundDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEFundAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGStatAccount)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 窗体初始化和默认值设置

		// 窗体载入时初始化
		private void frmAccountDetail_Load(object sender, System.EventArgs e)
		{
			// isLoading stays true while controls are bound and filled; it is reset only if both
			// steps finish without an exception.
			isLoading=true;
			InitControl();
			SetDefaultValue();
			isLoading = false;
		}

		// 初始化窗体控件
		private void InitControl()
		{
			TemplateType="Account";

			// Must run before LoadUGAccountDetail, because binding the grid raises
			// InitializeLayout, which looks up the value lists by the names added here.
			InitUGAccountDetail();

			// The combos are bound here, before SetDefaultValue assigns their Value, so each
			// stored ID is matched against a loaded list.
			DormeVan.WinMain.Helper.BindUCCode(UCBalanceDirection,"BalanceDirection");	//收支
			HelperCustoms.BindUCCoagent(UCCoagent);		// 单位
			HelperCustoms.BindUCMoneyType(UCAccountMoneyType);  // 币别
			HelperCustoms.BindUCBranchBank(UCBranchBank); // 银行
			HelperCustoms.BindUCMoneyType(UCFundMoneyType);  // 币别

		}

		// 条件字符串中的单引号转义
		private static string EscapeSqlValue(object value)
		{
			// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
			// becomes O''Neil; null becomes an empty string, giving AccountID=''.
			return value == null ? string.Empty : value.ToString().Replace("'", "''");
		}
		
		// 设置控件的默认值
		private void SetDefaultValue()
		{
			// For id "A1" the condition is WHERE AccountID='A1'.
			string cond1 = string.Format("WHERE {0}='{1}'",
				"AccountID",
				EscapeSqlValue(id));

			dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(cond1);
			// Assumes the query returns at least one row; with none, Rows[0] throws and the form
			// stays unfilled.
			DataRow row=dsVAccount.Tables["VAccount"].Rows[0];
			// The balance query is keyed by the AccountID stored in the row, not by the raw id
			// passed in.
			string sAccountID = Helper.GetDBString(row["AccountID"]);

		    string cond2 = string.Format("WHERE {0}='{1}'",
				                                                   "AccountID",EscapeSqlValue(sAccountID));	
			dsCJobBalance = WSLayerC.GetCJobBalanceByCondition(cond2);

			// Every editor filled below is ReadOnly in the designer, so these values are
			// display-only and nothing here writes them back.
			this.UTEAccountID.Text=Helper.GetDBString(row["AccountID"]);
			this.UCBalanceDirection.Value=Helper.GetDBString(row["BalanceDirectionID"]);
			this.UCCoagent.Value=Helper.GetDBString(row["CoagentID"]);
			this.UCAccountMoneyType.Value=Helper.GetDBString(row["AccountMoneyTypeID"]);
			this.UNEAccountAmount.Value=Helper.GetDBDecimal(row["AccountAmount"]);
			this.UTEFundID.Text=Helper.GetDBString(row["FundID"]);
			this.UDTEFundDate.Value=Helper.GetDBDateTime(row["FundDate"]);
			this.UCFundMoneyType.Value=Helper.GetDBString(row["FundMoneyTypeID"]);
			this.UNEFundAmount.Value=Helper.GetDBString(row["FundAmount"]);
			this.UCBranchBank.Value=Helper.GetDBString(row["BranchBankID"]);
			this.UTECheckNo.Text=Helper.GetDBString(row["CheckNo"]);
			LoadUGAccountDetail();
		}

		#endregion	
		
		#region 帐单明细

		// 初始化帐单费用明细
		private void InitUGAccountDetail()
		{
			// Each ValueList maps a stored ID to a display name taken from the in-memory lookup
			// tables held by frmMain, so grid cells show names instead of codes.
			DormeVan.WinMain.Helper.InitUltraGridFixed(this.UGAccountDetail,"帐单费用明细");
			Infragistics.Win.UltraWinGrid.UltraGridLayout layout=this.UGAccountDetail.DisplayLayout;
			ValueListsCollection vlc = layout.ValueLists;
			ValueList vlBalance = vlc.Add("BalanceDirection");
			foreach(DataRow r0 in DormeVan.WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
				vlBalance.ValueListItems.Add(r0["ID"].ToString(), r0["DefCN"].ToString());

			ValueList vlFeeType = vlc.Add("CFeeType");
			foreach(DataRow r0 in DormeVan.WinMain.frmMain.memoryDB.Tables["CFeeType"].Rows)
				vlFeeType.ValueListItems.Add(r0["CFeeTypeID"].ToString(), r0["CFeeTypeDefCN"].ToString());

			ValueList vlCoagent = vlc.Add("Coagent");
			foreach(DataRow r0 in DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
				vlCoagent.ValueListItems.Add(r0["CoagentID"].ToString(), r0["CoagentShort"].ToString());

			ValueList vlMoney = vlc.Add("MoneyType");
			foreach(DataRow r0 in DormeVan.WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows)
				vlMoney.ValueListItems.Add(r0["MoneyTypeID"].ToString(), r0["MoneyTypeDefCN"].ToString());

			ValueList vlOperator = vlc.Add("Operator");
			foreach(DataRow r0 in DormeVan.WinMain.frmMain.memoryDB.Tables["Operator"].Rows)
				vlOperator.ValueListItems.Add(r0["OperatorID"].ToString(), r0["OperatorName"].ToString());

			ValueList vlBranch = vlc.Add("Branch");
			foreach(DataRow r0 in DormeVan.WinMain.frmMain.memoryDB.Tables["Branch"].Rows)
				vlBranch.ValueListItems.Add(r0["BranchID"].ToString(), r0["BranchShort"].ToString());
		}

		// 载入帐单费用明细
		private void LoadUGAccountDetail()
		{
			// Binding the DefaultView means any sort or filter set on that view also applies to
			// the grid.
			this.UGAccountDetail.DataSource = dsCJobBalance.Tables["CJobBalance"].DefaultView;
			this.UGAccountDetail.DataBind();
		}

		// 设置帐单费用明细行内容
		private void UGAccountDetail_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Several ID columns get a ValueList here; CreateID and UpdateID share the same
			// Operator list.
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList=e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["CFeeTypeID"].ValueList=e.Layout.ValueLists["CFeeType"];
			e.Layout.Bands[0].Columns["CoagentID"].ValueList=e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList=e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["CreateID"].ValueList=e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["UpdateID"].ValueList=e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["BranchID"].ValueList=e.Layout.ValueLists["Branch"];
		}

		private void UBAccount_Click(object sender, System.EventArgs e)
		{
			// The export source comes from the file-account service, not from the rows in
			// UGAccountDetail.
			string sAccountID = UTEAccountID.Text;
			DataSet ds = WSLayerC.GetFileAccount(sAccountID);
			// UGStatAccount is hidden and only serves as the export layout; its designer band
			// supplies the Chinese column captions written to the sheet.
			UGStatAccount.DataSource =ds.Tables["File"];	
			UGStatAccount.DataBind(); 
			SFDExportFile.Filter ="Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
			// The suggested file name is the account number; the .xls filter is listed first.
			SFDExportFile.FileName = UTEAccountID.Text ;
			if(SFDExportFile.ShowDialog(this)==DialogResult.OK)//保存一张表 
			{ 
				try
				{
					// Export is only attempted when the dialog returns OK; a failure is reported
					// together with the exception message instead of being rethrown.
					ultraGridExcelExport.Export(UGStatAccount,SFDExportFile.FileName); 
					Helper.MsgInformation("导出成功！");
				}
				catch(Exception ex)
				{
					Helper.MsgInformation("分组之后暂时不支持导出，请取消分组！"+Environment.NewLine+ex.Message);	//也给出导出失败的原因（文件被占用、没有权限等）
				}
			}
		}

		#endregion

		//重写了打印虚方法
		public  override void BuildFileData()
		{
			// The new FileAccountData is replaced at once by the service result; dsFile ends up
			// holding the same per-account data the export uses.
			dsFileAccount = new DormeVan.Common.Data.FileAccountData();
			dsFileAccount =   WSLayerC.GetFileAccount(this.UTEAccountID.Text);
			this.dsFile = dsFileAccount;
		}

		
		//作废帐单
		private void UBDisable_Click(object sender, System.EventArgs e)
		{
			// Any answer other than Yes leaves the account unchanged.
			if(System.Windows.Forms.DialogResult.Yes != Helper.MsgConfirm("确定要作废吗？")) 
				return;
			string sAccountID=this.UTEAccountID.Text;
			// The record is fetched fresh by the displayed account number, and only
			// AccountStatusID is changed before saving; like SetDefaultValue, this assumes a row
			// exists.
			DataSet ds = DormeVan.WinMain.WebServicesLayer.GetAccountByAccountID(sAccountID);
			ds.Tables["Account"].Rows[0]["AccountStatusID"]= "Disabled";
			
			// AccountModify takes the dataset by ref and returns a success flag, and that flag
			// picks which message key is shown.
			if(WSLayerC.AccountModify(ref ds))
				Helper.MsgInformation("Message.Save.OK");
			else
				Helper.MsgInformation("Message.Save.Error");

		}
  }
}
