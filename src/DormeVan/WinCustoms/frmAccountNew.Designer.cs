using System.Security.Policy;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using DormeVan.WinMain;
using LHHComLib;
using DormeVan.WinCustoms;
using DormeVan.WinSysMng;
using C1.Win.C1Sizer;

namespace DormeVan.WinCustoms
{
	public partial class frmAccountNew : DormeVan.WinMain.frmBasePrint
	{
		public frmAccountNew()
        {
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobBalanceID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CFeeTypeID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobStatusID", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomDate", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCompany", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavNumber", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pieces", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobSite", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0001", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0002", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0003", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0004", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0005", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0006", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0007", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Other", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sum", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCoagent = new LHHComLib.ComboBoxCoagent(this.components);
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UCMoneyType = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAccountID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBalanceDirection = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UCAccountMoneyType = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEAccountAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAccountDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.UBQuery = new Infragistics.Win.Misc.UltraButton();
			this.UBAccount = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UCESelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UGVJobBalance = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UGStatAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBalanceDirection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGVJobBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGStatAccount)).BeginInit();
			this.SuspendLayout();
			// 
			// UDDBPrint
			// 
			this.UDDBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UDDBPrint.Enabled = false;
			this.UDDBPrint.Location = new System.Drawing.Point(802, 4);
			this.UDDBPrint.Name = "UDDBPrint";
			this.UDDBPrint.Size = new System.Drawing.Size(75, 25);
			this.UDDBPrint.Click += new System.EventHandler(this.UDDBPrint_Click);
			// 
			// UBClose
			// 
			this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBClose.Location = new System.Drawing.Point(883, 4);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(75, 25);
			// 
			// UBSave
			// 
			this.UBSave.Enabled = false;
			this.UBSave.Location = new System.Drawing.Point(721, 4);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(75, 25);
			this.UBSave.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ultraLabel9);
			this.groupBox1.Controls.Add(this.UCCoagent);
			this.groupBox1.Controls.Add(this.ultraLabel10);
			this.groupBox1.Controls.Add(this.UCMoneyType);
			this.groupBox1.Controls.Add(this.ultraLabel24);
			this.groupBox1.Controls.Add(this.UCBranch);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Location = new System.Drawing.Point(4, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(546, 104);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查询条件";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 22);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel9.TabIndex = 10;
			this.ultraLabel9.Text = "单位：";
			// 
			// UCCoagent
			// 
			this.UCCoagent.DisplayMember = "";
			this.UCCoagent.Location = new System.Drawing.Point(64, 20);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.Size = new System.Drawing.Size(176, 21);
			this.UCCoagent.TabIndex = 0;
			this.UCCoagent.ValueMember = "CoagentID";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(8, 48);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel10.TabIndex = 11;
			this.ultraLabel10.Text = "币种：";
			// 
			// UCMoneyType
			// 
			this.UCMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCMoneyType.DisplayMember = "";
			this.UCMoneyType.Location = new System.Drawing.Point(64, 46);
			this.UCMoneyType.Name = "UCMoneyType";
			this.UCMoneyType.Size = new System.Drawing.Size(100, 21);
			this.UCMoneyType.TabIndex = 1;
			this.UCMoneyType.ValueMember = "MoneyTypeID";
			// 
			// ultraLabel24
			// 
			this.ultraLabel24.Location = new System.Drawing.Point(8, 74);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel24.TabIndex = 12;
			this.ultraLabel24.Text = "分公司：";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBranch.DisplayMember = "";
			this.UCBranch.Location = new System.Drawing.Point(64, 72);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(130, 21);
			this.UCBranch.TabIndex = 2;
			this.UCBranch.ValueMember = "BranchID";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UOSTimeManner);
			this.groupBox4.Controls.Add(this.ultraLabel11);
			this.groupBox4.Controls.Add(this.UDTEBeginDate);
			this.groupBox4.Controls.Add(this.ultraLabel12);
			this.groupBox4.Controls.Add(this.UDTEEndDate);
			this.groupBox4.Location = new System.Drawing.Point(252, 14);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(286, 82);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "核算时间";
			// 
			// UOSTimeManner
			// 
			valueListItem1.DataValue = "All";
			valueListItem1.DisplayText = "全部";
			valueListItem2.DataValue = "SettleFlagDate";
			valueListItem2.DisplayText = "按日期";
			this.UOSTimeManner.Items.Add(valueListItem1);
			this.UOSTimeManner.Items.Add(valueListItem2);
			this.UOSTimeManner.CheckedIndex = 0;
			this.UOSTimeManner.Location = new System.Drawing.Point(8, 20);
			this.UOSTimeManner.Name = "UOSTimeManner";
			this.UOSTimeManner.Size = new System.Drawing.Size(208, 18);
			this.UOSTimeManner.TabIndex = 0;
			this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(6, 50);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(16, 20);
			this.ultraLabel11.TabIndex = 95;
			this.ultraLabel11.Text = "从";
			// 
			// UDTEBeginDate
			// 
			this.UDTEBeginDate.Enabled = false;
			this.UDTEBeginDate.Location = new System.Drawing.Point(22, 47);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new System.Drawing.Size(118, 21);
			this.UDTEBeginDate.TabIndex = 1;
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(142, 50);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(16, 20);
			this.ultraLabel12.TabIndex = 96;
			this.ultraLabel12.Text = "到";
			// 
			// UDTEEndDate
			// 
			this.UDTEEndDate.Enabled = false;
			this.UDTEEndDate.Location = new System.Drawing.Point(160, 47);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(118, 21);
			this.UDTEEndDate.TabIndex = 2;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ultraLabel2);
			this.groupBox2.Controls.Add(this.UTEAccountID);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.UCBalanceDirection);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Controls.Add(this.UCAccountMoneyType);
			this.groupBox2.Controls.Add(this.ultraLabel6);
			this.groupBox2.Controls.Add(this.UNEAccountAmount);
			this.groupBox2.Controls.Add(this.ultraLabel7);
			this.groupBox2.Controls.Add(this.UTEAccountDesc);
			this.groupBox2.Controls.Add(this.ultraLabel1);
			this.groupBox2.Controls.Add(this.UTEMemo);
			this.groupBox2.Location = new System.Drawing.Point(554, 32);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(300, 104);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "帐单信息";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 22);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel2.TabIndex = 20;
			this.ultraLabel2.Text = "帐单号：";
			// 
			// UTEAccountID
			// 
			this.UTEAccountID.Location = new System.Drawing.Point(64, 20);
			this.UTEAccountID.Name = "UTEAccountID";
			this.UTEAccountID.ReadOnly = true;
			this.UTEAccountID.Size = new System.Drawing.Size(90, 21);
			this.UTEAccountID.TabIndex = 0;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(160, 22);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(44, 20);
			this.ultraLabel4.TabIndex = 21;
			this.ultraLabel4.Text = "收支：";
			// 
			// UCBalanceDirection
			// 
			this.UCBalanceDirection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBalanceDirection.DisplayMember = "";
			this.UCBalanceDirection.Location = new System.Drawing.Point(204, 20);
			this.UCBalanceDirection.Name = "UCBalanceDirection";
			this.UCBalanceDirection.ReadOnly = true;
			this.UCBalanceDirection.Size = new System.Drawing.Size(88, 21);
			this.UCBalanceDirection.TabIndex = 1;
			this.UCBalanceDirection.ValueMember = "ID";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(8, 48);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel5.TabIndex = 22;
			this.ultraLabel5.Text = "币种：";
			// 
			// UCAccountMoneyType
			// 
			this.UCAccountMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCAccountMoneyType.DisplayMember = "";
			this.UCAccountMoneyType.Location = new System.Drawing.Point(64, 46);
			this.UCAccountMoneyType.Name = "UCAccountMoneyType";
			this.UCAccountMoneyType.ReadOnly = true;
			this.UCAccountMoneyType.Size = new System.Drawing.Size(90, 21);
			this.UCAccountMoneyType.TabIndex = 2;
			this.UCAccountMoneyType.ValueMember = "MoneyTypeID";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(160, 48);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(44, 20);
			this.ultraLabel6.TabIndex = 23;
			this.ultraLabel6.Text = "金额：";
			// 
			// UNEAccountAmount
			// 
			this.UNEAccountAmount.Location = new System.Drawing.Point(204, 46);
			this.UNEAccountAmount.Name = "UNEAccountAmount";
			this.UNEAccountAmount.Nullable = true;
			this.UNEAccountAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEAccountAmount.ReadOnly = true;
			this.UNEAccountAmount.Size = new System.Drawing.Size(88, 21);
			this.UNEAccountAmount.TabIndex = 3;
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(8, 74);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel7.TabIndex = 24;
			this.ultraLabel7.Text = "描述：";
			// 
			// UTEAccountDesc
			// 
			this.UTEAccountDesc.Location = new System.Drawing.Point(64, 72);
			this.UTEAccountDesc.Name = "UTEAccountDesc";
			this.UTEAccountDesc.Size = new System.Drawing.Size(228, 21);
			this.UTEAccountDesc.TabIndex = 4;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 100);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel1.TabIndex = 25;
			this.ultraLabel1.Text = "备注：";
			this.ultraLabel1.Visible = false;
			// 
			// UTEMemo
			// 
			this.UTEMemo.Location = new System.Drawing.Point(64, 98);
			this.UTEMemo.Name = "UTEMemo";
			this.UTEMemo.Size = new System.Drawing.Size(228, 21);
			this.UTEMemo.TabIndex = 5;
			this.UTEMemo.Visible = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.UBQuery);
			this.groupBox3.Controls.Add(this.UBAccount);
			this.groupBox3.Controls.Add(this.UBExport);
			this.groupBox3.Location = new System.Drawing.Point(858, 32);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(100, 104);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "操作区";
			// 
			// UBQuery
			// 
			this.UBQuery.Location = new System.Drawing.Point(12, 18);
			this.UBQuery.Name = "UBQuery";
			this.UBQuery.Size = new System.Drawing.Size(76, 24);
			this.UBQuery.TabIndex = 0;
			this.UBQuery.Text = "查询";
			this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
			// 
			// UBAccount
			// 
			this.UBAccount.Location = new System.Drawing.Point(12, 46);
			this.UBAccount.Name = "UBAccount";
			this.UBAccount.Size = new System.Drawing.Size(76, 24);
			this.UBAccount.TabIndex = 1;
			this.UBAccount.Text = "生成帐单";
			this.UBAccount.Click += new System.EventHandler(this.UBAccount_Click);
			// 
			// UBExport
			// 
			this.UBExport.Enabled = false;
			this.UBExport.Location = new System.Drawing.Point(12, 74);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(76, 24);
			this.UBExport.TabIndex = 2;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.UCESelectAll);
			this.groupBox5.Controls.Add(this.UGVJobBalance);
			this.groupBox5.Location = new System.Drawing.Point(4, 140);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(954, 442);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "勾选要入帐的费用";
			// 
			// UCESelectAll
			// 
			this.UCESelectAll.Location = new System.Drawing.Point(8, 18);
			this.UCESelectAll.Name = "UCESelectAll";
			this.UCESelectAll.Size = new System.Drawing.Size(61, 18);
			this.UCESelectAll.TabIndex = 0;
			this.UCESelectAll.Text = "全选";
			this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
			// 
			// UGVJobBalance
			// 
			this.UGVJobBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "选中";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn2.Width = 50;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "作业号";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "收付单位";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "收支";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "费用类型";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "币种";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Format = "n";
			ultraGridColumn8.Header.Caption = "金额";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "作业状态";
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Format = "yyyy-MM-dd";
			ultraGridColumn10.Header.Caption = "核算日期";
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "费用状态";
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "分公司";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Header.Caption = "备注";
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn14.Header.Caption = "录入人";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.Header.Caption = "修改人";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn16.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3,
			ultraGridColumn4,
			ultraGridColumn5,
			ultraGridColumn6,
			ultraGridColumn7,
			ultraGridColumn8,
			ultraGridColumn9,
			ultraGridColumn10,
			ultraGridColumn11,
			ultraGridColumn12,
			ultraGridColumn13,
			ultraGridColumn14,
			ultraGridColumn15,
			ultraGridColumn16});
			this.UGVJobBalance.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGVJobBalance.Location = new System.Drawing.Point(6, 40);
			this.UGVJobBalance.Name = "UGVJobBalance";
			this.UGVJobBalance.Size = new System.Drawing.Size(942, 396);
			this.UGVJobBalance.TabIndex = 1;
			this.UGVJobBalance.Text = "费用列表";
			this.UGVJobBalance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGBalance_InitializeLayout);
			this.UGVJobBalance.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGVJobBalance_AfterCellUpdate);
			// 
			// UGStatAccount
			// 
			ultraGridColumn17.Header.Caption = "作业号";
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn18.Header.Caption = "报关日期";
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn19.Header.Caption = "客户";
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn20.Header.Caption = "经营单位";
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn21.Header.Caption = "核销单号";
			ultraGridColumn21.Header.VisiblePosition = 4;
			ultraGridColumn22.Header.Caption = "柜号";
			ultraGridColumn22.Header.VisiblePosition = 5;
			ultraGridColumn23.Header.Caption = "货名";
			ultraGridColumn23.Header.VisiblePosition = 6;
			ultraGridColumn24.Header.Caption = "箱数";
			ultraGridColumn24.Header.VisiblePosition = 7;
			ultraGridColumn25.Header.Caption = "口岸";
			ultraGridColumn25.Header.VisiblePosition = 8;
			ultraGridColumn26.Header.Caption = "报关费";
			ultraGridColumn26.Header.VisiblePosition = 9;
			ultraGridColumn27.Header.Caption = "商检费";
			ultraGridColumn27.Header.VisiblePosition = 10;
			ultraGridColumn28.Header.Caption = "查柜费";
			ultraGridColumn28.Header.VisiblePosition = 11;
			ultraGridColumn29.Header.Caption = "拖车费";
			ultraGridColumn29.Header.VisiblePosition = 12;
			ultraGridColumn30.Header.Caption = "港建费";
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn31.Header.Caption = "入仓费";
			ultraGridColumn31.Header.VisiblePosition = 14;
			ultraGridColumn32.Header.Caption = "产地证";
			ultraGridColumn32.Header.VisiblePosition = 15;
			ultraGridColumn33.Header.Caption = "其他";
			ultraGridColumn33.Header.VisiblePosition = 16;
			ultraGridColumn34.Header.Caption = "合计";
			ultraGridColumn34.Header.VisiblePosition = 17;
			ultraGridColumn35.Header.Caption = "备注";
			ultraGridColumn35.Header.VisiblePosition = 18;
			ultraGridBand2.Columns.AddRange(new object[] {
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20,
			ultraGridColumn21,
			ultraGridColumn22,
			ultraGridColumn23,
			ultraGridColumn24,
			ultraGridColumn25,
			ultraGridColumn26,
			ultraGridColumn27,
			ultraGridColumn28,
			ultraGridColumn29,
			ultraGridColumn30,
			ultraGridColumn31,
			ultraGridColumn32,
			ultraGridColumn33,
			ultraGridColumn34,
			ultraGridColumn35});
			this.UGStatAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UGStatAccount.Location = new System.Drawing.Point(20, 248);
			this.UGStatAccount.Name = "UGStatAccount";
			this.UGStatAccount.Size = new System.Drawing.Size(640, 128);
			this.UGStatAccount.TabIndex = 92;
			this.UGStatAccount.Text = "帐单";
			this.UGStatAccount.Visible = false;
			// 
			// frmAccountNew
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(962, 586);
			this.Controls.Add(this.UGStatAccount);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmAccountNew";
			this.Text = "新建帐单（报关）";
			this.Load += new System.EventHandler(this.frmAccountNew_Load);
			this.Controls.SetChildIndex(this.UDDBPrint, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBalanceDirection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccountAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGVJobBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGStatAccount)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCBalanceDirection;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        protected Infragistics.Win.Misc.UltraButton UBAccount;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Data.DataSet dsVJobBalance;
        private System.Data.DataSet dsAccount;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGVJobBalance;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccountAmount;
		private LHHComLib.ComboBoxHz2Py UCAccountMoneyType;
		private LHHComLib.ComboBoxHz2Py UCMoneyType;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountDesc;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGStatAccount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESelectAll;
		private System.Windows.Forms.GroupBox groupBox5;
        protected Infragistics.Win.Misc.UltraButton UBExport;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
        private System.Data.DataSet dsID;
        public LHHComLib.ComboBoxHz2Py UCBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private LHHComLib.ComboBoxCoagent UCCoagent;
        private System.Data.DataSet dsFileAccount;
        private System.ComponentModel.IContainer components = null;
    }
}
