namespace DormeVan.WinCustoms
{
	public partial class frmCAccountMng
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDesc", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 19);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			this.UBAccountNew = new Infragistics.Win.Misc.UltraButton();
			this.UBAccountNewBatch = new Infragistics.Win.Misc.UltraButton();
			this.UBAccountDetail = new Infragistics.Win.Misc.UltraButton();
			this.UBFund = new Infragistics.Win.Misc.UltraButton();
			this.UBFundQuick = new Infragistics.Win.Misc.UltraButton();
			this.UBTaxInvoice = new Infragistics.Win.Misc.UltraButton();
			this.UBSave = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.UBQuery = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UOSAccountStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UOSBalanceDirection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCoagent = new LHHComLib.ComboBoxCoagent(this.components);
			this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAccountDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
			this.UTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSAccountStatus)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UBAccountNew
			// 
			this.UBAccountNew.Location = new System.Drawing.Point(4, 4);
			this.UBAccountNew.Name = "UBAccountNew";
			this.UBAccountNew.Size = new System.Drawing.Size(84, 25);
			this.UBAccountNew.TabIndex = 10;
			this.UBAccountNew.Text = "新建帐单";
			this.UBAccountNew.Click += new System.EventHandler(this.UBAccountNew_Click);
			// 
			// UBAccountNewBatch
			// 
			this.UBAccountNewBatch.Location = new System.Drawing.Point(92, 4);
			this.UBAccountNewBatch.Name = "UBAccountNewBatch";
			this.UBAccountNewBatch.Size = new System.Drawing.Size(84, 25);
			this.UBAccountNewBatch.TabIndex = 11;
			this.UBAccountNewBatch.Text = "批量帐单";
			this.UBAccountNewBatch.Click += new System.EventHandler(this.UBAccountNewBatch_Click);
			// 
			// UBAccountDetail
			// 
			this.UBAccountDetail.Location = new System.Drawing.Point(180, 4);
			this.UBAccountDetail.Name = "UBAccountDetail";
			this.UBAccountDetail.Size = new System.Drawing.Size(84, 25);
			this.UBAccountDetail.TabIndex = 12;
			this.UBAccountDetail.Text = "帐单明细";
			this.UBAccountDetail.Click += new System.EventHandler(this.UBAccountDetail_Click);
			// 
			// UBFund
			// 
			this.UBFund.Enabled = false;
			this.UBFund.Location = new System.Drawing.Point(268, 4);
			this.UBFund.Name = "UBFund";
			this.UBFund.Size = new System.Drawing.Size(84, 25);
			this.UBFund.TabIndex = 13;
			this.UBFund.Text = "收款";
			// 
			// UBFundQuick
			// 
			this.UBFundQuick.Enabled = false;
			this.UBFundQuick.Location = new System.Drawing.Point(356, 4);
			this.UBFundQuick.Name = "UBFundQuick";
			this.UBFundQuick.Size = new System.Drawing.Size(84, 25);
			this.UBFundQuick.TabIndex = 14;
			this.UBFundQuick.Text = "快速收款";
			// 
			// UBTaxInvoice
			// 
			this.UBTaxInvoice.Enabled = false;
			this.UBTaxInvoice.Location = new System.Drawing.Point(444, 4);
			this.UBTaxInvoice.Name = "UBTaxInvoice";
			this.UBTaxInvoice.Size = new System.Drawing.Size(84, 25);
			this.UBTaxInvoice.TabIndex = 15;
			this.UBTaxInvoice.Text = "税务发票";
			// 
			// UBSave
			// 
			this.UBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBSave.Enabled = false;
			this.UBSave.Location = new System.Drawing.Point(740, 4);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(75, 25);
			this.UBSave.TabIndex = 16;
			this.UBSave.Text = "保存";
			// 
			// UBClose
			// 
			this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.UBClose.Location = new System.Drawing.Point(821, 4);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(75, 25);
			this.UBClose.TabIndex = 17;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UBQuery
			// 
			this.UBQuery.Location = new System.Drawing.Point(770, 40);
			this.UBQuery.Name = "UBQuery";
			this.UBQuery.Size = new System.Drawing.Size(84, 25);
			this.UBQuery.TabIndex = 18;
			this.UBQuery.Text = "查询";
			this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
			// 
			// UBExport
			// 
			this.UBExport.Location = new System.Drawing.Point(770, 72);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(84, 25);
			this.UBExport.TabIndex = 19;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UBSet
			// 
			this.UBSet.Location = new System.Drawing.Point(770, 104);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(84, 25);
			this.UBSet.TabIndex = 20;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.groupBox2);
			this.groupBox4.Controls.Add(this.groupBox1);
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.Controls.Add(this.groupBox6);
			this.groupBox4.Location = new System.Drawing.Point(4, 32);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(754, 104);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "查询区";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UOSAccountStatus);
			this.groupBox2.Location = new System.Drawing.Point(8, 14);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(90, 84);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "帐单状态";
			// 
			// UOSAccountStatus
			// 
			valueListItem1.DataValue = "All";
			valueListItem1.DisplayText = "全部";
			valueListItem2.DataValue = "Normal";
			valueListItem2.DisplayText = "正常";
			valueListItem3.DataValue = "Disabled";
			valueListItem3.DisplayText = "作废";
			this.UOSAccountStatus.Items.Add(valueListItem1);
			this.UOSAccountStatus.Items.Add(valueListItem2);
			this.UOSAccountStatus.Items.Add(valueListItem3);
			this.UOSAccountStatus.CheckedIndex = 0;
			this.UOSAccountStatus.Location = new System.Drawing.Point(8, 18);
			this.UOSAccountStatus.Name = "UOSAccountStatus";
			this.UOSAccountStatus.Size = new System.Drawing.Size(74, 60);
			this.UOSAccountStatus.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UOSBalanceDirection);
			this.groupBox1.Location = new System.Drawing.Point(102, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(90, 84);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "收支";
			// 
			// UOSBalanceDirection
			// 
			valueListItem4.DataValue = "All";
			valueListItem4.DisplayText = "全部";
			valueListItem5.DataValue = "Income";
			valueListItem5.DisplayText = "收";
			valueListItem6.DataValue = "Payout";
			valueListItem6.DisplayText = "付";
			this.UOSBalanceDirection.Items.Add(valueListItem4);
			this.UOSBalanceDirection.Items.Add(valueListItem5);
			this.UOSBalanceDirection.Items.Add(valueListItem6);
			this.UOSBalanceDirection.CheckedIndex = 0;
			this.UOSBalanceDirection.Location = new System.Drawing.Point(8, 18);
			this.UOSBalanceDirection.Name = "UOSBalanceDirection";
			this.UOSBalanceDirection.Size = new System.Drawing.Size(74, 60);
			this.UOSBalanceDirection.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UOSTimeManner);
			this.groupBox5.Controls.Add(this.ultraLabel2);
			this.groupBox5.Controls.Add(this.UDTEBeginDate);
			this.groupBox5.Controls.Add(this.ultraLabel3);
			this.groupBox5.Controls.Add(this.UDTEEndDate);
			this.groupBox5.Location = new System.Drawing.Point(196, 14);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(286, 84);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "制单时间";
			// 
			// UOSTimeManner
			// 
			valueListItem7.DataValue = "All";
			valueListItem7.DisplayText = "全部";
			valueListItem8.DataValue = "CreateTime";
			valueListItem8.DisplayText = "按日期";
			this.UOSTimeManner.Items.Add(valueListItem7);
			this.UOSTimeManner.Items.Add(valueListItem8);
			this.UOSTimeManner.CheckedIndex = 0;
			this.UOSTimeManner.Location = new System.Drawing.Point(8, 20);
			this.UOSTimeManner.Name = "UOSTimeManner";
			this.UOSTimeManner.Size = new System.Drawing.Size(208, 18);
			this.UOSTimeManner.TabIndex = 0;
			this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(6, 50);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(16, 20);
			this.ultraLabel2.TabIndex = 95;
			this.ultraLabel2.Text = "从";
			// 
			// UDTEBeginDate
			// 
			this.UDTEBeginDate.Enabled = false;
			this.UDTEBeginDate.Location = new System.Drawing.Point(22, 47);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new System.Drawing.Size(118, 21);
			this.UDTEBeginDate.TabIndex = 1;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(142, 50);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(16, 20);
			this.ultraLabel3.TabIndex = 96;
			this.ultraLabel3.Text = "到";
			// 
			// UDTEEndDate
			// 
			this.UDTEEndDate.Enabled = false;
			this.UDTEEndDate.Location = new System.Drawing.Point(160, 47);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(118, 21);
			this.UDTEEndDate.TabIndex = 2;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.ultraLabel1);
			this.groupBox6.Controls.Add(this.UCBranch);
			this.groupBox6.Controls.Add(this.ultraLabel4);
			this.groupBox6.Controls.Add(this.UCCoagent);
			this.groupBox6.Controls.Add(this.ultraLabel34);
			this.groupBox6.Controls.Add(this.UTEAccountDesc);
			this.groupBox6.Location = new System.Drawing.Point(486, 14);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(260, 84);
			this.groupBox6.TabIndex = 3;
			this.groupBox6.TabStop = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel1.TabIndex = 10;
			this.ultraLabel1.Text = "分公司：";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBranch.DisplayMember = "";
			this.UCBranch.ValueMember = "BranchID";
			this.UCBranch.Location = new System.Drawing.Point(64, 14);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(130, 21);
			this.UCBranch.TabIndex = 0;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel4.TabIndex = 11;
			this.ultraLabel4.Text = "单位：";
			// 
			// UCCoagent
			// 
			this.UCCoagent.DisplayMember = "";
			this.UCCoagent.ValueMember = "CoagentID";
			this.UCCoagent.Location = new System.Drawing.Point(64, 38);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.Size = new System.Drawing.Size(188, 21);
			this.UCCoagent.TabIndex = 1;
			// 
			// ultraLabel34
			// 
			this.ultraLabel34.Location = new System.Drawing.Point(8, 64);
			this.ultraLabel34.Name = "ultraLabel34";
			this.ultraLabel34.Size = new System.Drawing.Size(56, 20);
			this.ultraLabel34.TabIndex = 12;
			this.ultraLabel34.Text = "描述：";
			// 
			// UTEAccountDesc
			// 
			this.UTEAccountDesc.Location = new System.Drawing.Point(64, 62);
			this.UTEAccountDesc.Name = "UTEAccountDesc";
			this.UTEAccountDesc.Size = new System.Drawing.Size(188, 21);
			this.UTEAccountDesc.TabIndex = 2;
			// 
			// UGVAccount
			// 
			this.UGVAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn1.Header.Caption = "帐单号";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.Caption = "状态";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.Header.Caption = "单位";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.Header.Caption = "收支";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.Caption = "币种";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Format = "n";
			ultraGridColumn6.Header.Caption = "金额";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.Header.Caption = "帐单描述";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.Header.Caption = "分公司";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn9.Header.Caption = "制单人";
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn10.Format = "yyyy-MM-dd HH:mm";
			ultraGridColumn10.Header.Caption = "制单时间";
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn11.Header.Caption = "收款单号";
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.Format = "yyyy-MM-dd";
			ultraGridColumn12.Header.Caption = "收款日期";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.Header.Caption = "收款币种";
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.Format = "n";
			ultraGridColumn14.Header.Caption = "收款金额";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn15.Header.Caption = "银行";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn16.Header.Caption = "支票号";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn17.Header.Caption = "备注";
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Hidden = true;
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
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20});
			this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGVAccount.Location = new System.Drawing.Point(4, 140);
			this.UGVAccount.Name = "UGVAccount";
			this.UGVAccount.Size = new System.Drawing.Size(892, 442);
			this.UGVAccount.TabIndex = 1;
			this.UGVAccount.Text = "帐单列表";
			this.UGVAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGVAccount_InitializeLayout);
			this.UGVAccount.Leave += new System.EventHandler(this.UGVAccount_Leave);
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			// 
			// UTM
			// 
			this.UTM.DockWithinContainer = this;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Left
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmBaseMng_Toolbars_Dock_Area_Left.Name = "_frmBaseMng_Toolbars_Dock_Area_Left";
			this._frmBaseMng_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Right
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmBaseMng_Toolbars_Dock_Area_Right.Name = "_frmBaseMng_Toolbars_Dock_Area_Right";
			this._frmBaseMng_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Top
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmBaseMng_Toolbars_Dock_Area_Top.Name = "_frmBaseMng_Toolbars_Dock_Area_Top";
			this._frmBaseMng_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Bottom
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.Name = "_frmBaseMng_Toolbars_Dock_Area_Bottom";
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
			// 
			// frmCAccountMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(900, 586);
			this.Controls.Add(this.UGVAccount);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.UBSet);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.UBQuery);
			this.Controls.Add(this.UBClose);
			this.Controls.Add(this.UBSave);
			this.Controls.Add(this.UBTaxInvoice);
			this.Controls.Add(this.UBFundQuick);
			this.Controls.Add(this.UBFund);
			this.Controls.Add(this.UBAccountDetail);
			this.Controls.Add(this.UBAccountNewBatch);
			this.Controls.Add(this.UBAccountNew);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
			this.Name = "frmCAccountMng";
			this.Text = "帐单管理（报关）";
			this.Load += new System.EventHandler(this.frmCAccountMng_Load);
			((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSAccountStatus)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSBalanceDirection)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
