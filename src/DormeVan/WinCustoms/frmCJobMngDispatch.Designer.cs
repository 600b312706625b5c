namespace DormeVan.WinCustoms
{
    public partial class frmCJobMngDispatch
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PickupTime", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNum", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contact", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobTruckPickInfoID", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobTruckID", 8);
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEJobTruckID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UCTrucker = new LHHComLib.ComboBoxCoagent(this.components);
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UCTruckPIC = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETruckTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETruckMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETruckFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETruckEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETruckMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPickupStack = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UCDeliveryStack = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UCDDTruckFee = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculatorDropDown();
            this.UCEIsDriverBook = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTERemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraLabel1001 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEFm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraExpandableGroupBox6 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.UGPickInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobTruckID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCTrucker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTruckPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckMsn)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCPickupStack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCDeliveryStack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERemark)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTETo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).BeginInit();
            this.ultraExpandableGroupBox6.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGPickInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Location = new System.Drawing.Point(480, 6);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.Visible = false;
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(560, 6);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(72, 24);
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(640, 6);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(72, 24);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(10, 39);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "派车单号：";
            // 
            // UTEJobTruckID
            // 
            this.UTEJobTruckID.Location = new System.Drawing.Point(76, 36);
            this.UTEJobTruckID.Name = "UTEJobTruckID";
            this.UTEJobTruckID.ReadOnly = true;
            this.UTEJobTruckID.Size = new System.Drawing.Size(140, 21);
            this.UTEJobTruckID.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(236, 39);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel6.TabIndex = 2;
            this.ultraLabel6.Text = "作业号：";
            // 
            // UTEJobID
            // 
            this.UTEJobID.Location = new System.Drawing.Point(302, 36);
            this.UTEJobID.Name = "UTEJobID";
            this.UTEJobID.ReadOnly = true;
            this.UTEJobID.Size = new System.Drawing.Size(140, 21);
            this.UTEJobID.TabIndex = 3;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.UCTrucker);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.UCTruckPIC);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.UTETruckTel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.UTETruckMobile);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.UTETruckFax);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.UTETruckEmail);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.UTETruckMsn);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 64);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(704, 102);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "车队";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "车队：";
            // 
            // UCTrucker
            // 
            this.UCTrucker.Location = new System.Drawing.Point(76, 20);
            this.UCTrucker.Name = "UCTrucker";
            this.UCTrucker.Size = new System.Drawing.Size(260, 21);
            this.UCTrucker.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(346, 23);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "联系人：";
            // 
            // UCTruckPIC
            // 
            this.UCTruckPIC.Location = new System.Drawing.Point(412, 20);
            this.UCTruckPIC.Name = "UCTruckPIC";
            this.UCTruckPIC.Size = new System.Drawing.Size(150, 21);
            this.UCTruckPIC.TabIndex = 3;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(10, 49);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "电话：";
            // 
            // UTETruckTel
            // 
            this.UTETruckTel.Location = new System.Drawing.Point(76, 46);
            this.UTETruckTel.Name = "UTETruckTel";
            this.UTETruckTel.Size = new System.Drawing.Size(150, 21);
            this.UTETruckTel.TabIndex = 5;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(236, 49);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "手机：";
            // 
            // UTETruckMobile
            // 
            this.UTETruckMobile.Location = new System.Drawing.Point(302, 46);
            this.UTETruckMobile.Name = "UTETruckMobile";
            this.UTETruckMobile.Size = new System.Drawing.Size(150, 21);
            this.UTETruckMobile.TabIndex = 7;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(462, 49);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel14.TabIndex = 8;
            this.ultraLabel14.Text = "传真：";
            // 
            // UTETruckFax
            // 
            this.UTETruckFax.Location = new System.Drawing.Point(528, 46);
            this.UTETruckFax.Name = "UTETruckFax";
            this.UTETruckFax.Size = new System.Drawing.Size(150, 21);
            this.UTETruckFax.TabIndex = 9;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(10, 75);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel12.TabIndex = 10;
            this.ultraLabel12.Text = "Email：";
            // 
            // UTETruckEmail
            // 
            this.UTETruckEmail.Location = new System.Drawing.Point(76, 72);
            this.UTETruckEmail.Name = "UTETruckEmail";
            this.UTETruckEmail.Size = new System.Drawing.Size(376, 21);
            this.UTETruckEmail.TabIndex = 11;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(462, 75);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "MSN：";
            // 
            // UTETruckMsn
            // 
            this.UTETruckMsn.Location = new System.Drawing.Point(528, 72);
            this.UTETruckMsn.Name = "UTETruckMsn";
            this.UTETruckMsn.Size = new System.Drawing.Size(150, 21);
            this.UTETruckMsn.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel33);
            this.groupBox1.Controls.Add(this.UCPickupStack);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.UCDeliveryStack);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.UCDDTruckFee);
            this.groupBox1.Controls.Add(this.UCEIsDriverBook);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.UTERemark);
            this.groupBox1.Location = new System.Drawing.Point(8, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(704, 76);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "派车";
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel33.TabIndex = 0;
            this.ultraLabel33.Text = "提柜堆场：";
            // 
            // UCPickupStack
            // 
            this.UCPickupStack.Location = new System.Drawing.Point(76, 20);
            this.UCPickupStack.Name = "UCPickupStack";
            this.UCPickupStack.Size = new System.Drawing.Size(150, 21);
            this.UCPickupStack.TabIndex = 1;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(236, 23);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel9.TabIndex = 2;
            this.ultraLabel9.Text = "还柜堆场：";
            // 
            // UCDeliveryStack
            // 
            this.UCDeliveryStack.Location = new System.Drawing.Point(302, 20);
            this.UCDeliveryStack.Name = "UCDeliveryStack";
            this.UCDeliveryStack.Size = new System.Drawing.Size(150, 21);
            this.UCDeliveryStack.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(462, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "拖车费：";
            // 
            // UCDDTruckFee
            // 
            this.UCDDTruckFee.Location = new System.Drawing.Point(528, 20);
            this.UCDDTruckFee.Name = "UCDDTruckFee";
            this.UCDDTruckFee.Size = new System.Drawing.Size(150, 21);
            this.UCDDTruckFee.TabIndex = 5;
            // 
            // UCEIsDriverBook
            // 
            this.UCEIsDriverBook.Location = new System.Drawing.Point(76, 48);
            this.UCEIsDriverBook.Name = "UCEIsDriverBook";
            this.UCEIsDriverBook.Size = new System.Drawing.Size(150, 18);
            this.UCEIsDriverBook.TabIndex = 6;
            this.UCEIsDriverBook.Text = "司机预约";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(236, 49);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "备注：";
            // 
            // UTERemark
            // 
            this.UTERemark.Location = new System.Drawing.Point(302, 46);
            this.UTERemark.Name = "UTERemark";
            this.UTERemark.Size = new System.Drawing.Size(376, 21);
            this.UTERemark.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ultraLabel1001);
            this.groupBox3.Controls.Add(this.UTETo);
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Controls.Add(this.UTEFm);
            this.groupBox3.Controls.Add(this.ultraLabel20);
            this.groupBox3.Controls.Add(this.UTETel);
            this.groupBox3.Controls.Add(this.ultraLabel23);
            this.groupBox3.Controls.Add(this.UTEFax);
            this.groupBox3.Location = new System.Drawing.Point(8, 250);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(704, 50);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "传真抬头";
            // 
            // ultraLabel1001
            // 
            this.ultraLabel1001.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel1001.Name = "ultraLabel1001";
            this.ultraLabel1001.Size = new System.Drawing.Size(38, 18);
            this.ultraLabel1001.TabIndex = 0;
            this.ultraLabel1001.Text = "To：";
            // 
            // UTETo
            // 
            this.UTETo.Location = new System.Drawing.Point(50, 20);
            this.UTETo.Name = "UTETo";
            this.UTETo.Size = new System.Drawing.Size(120, 21);
            this.UTETo.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(180, 23);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(38, 18);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Fm：";
            // 
            // UTEFm
            // 
            this.UTEFm.Location = new System.Drawing.Point(220, 20);
            this.UTEFm.Name = "UTEFm";
            this.UTEFm.Size = new System.Drawing.Size(120, 21);
            this.UTEFm.TabIndex = 3;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(350, 23);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(38, 18);
            this.ultraLabel20.TabIndex = 4;
            this.ultraLabel20.Text = "Tel：";
            // 
            // UTETel
            // 
            this.UTETel.Location = new System.Drawing.Point(390, 20);
            this.UTETel.Name = "UTETel";
            this.UTETel.Size = new System.Drawing.Size(120, 21);
            this.UTETel.TabIndex = 5;
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(520, 23);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(38, 18);
            this.ultraLabel23.TabIndex = 6;
            this.ultraLabel23.Text = "Fax：";
            // 
            // UTEFax
            // 
            this.UTEFax.Location = new System.Drawing.Point(560, 20);
            this.UTEFax.Name = "UTEFax";
            this.UTEFax.Size = new System.Drawing.Size(120, 21);
            this.UTEFax.TabIndex = 7;
            // 
            // ultraExpandableGroupBox6
            // 
            this.ultraExpandableGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ultraExpandableGroupBox6.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.ultraExpandableGroupBox6.Expanded = true;
            this.ultraExpandableGroupBox6.Location = new System.Drawing.Point(8, 304);
            this.ultraExpandableGroupBox6.Name = "ultraExpandableGroupBox6";
            this.ultraExpandableGroupBox6.Size = new System.Drawing.Size(704, 208);
            this.ultraExpandableGroupBox6.TabIndex = 7;
            this.ultraExpandableGroupBox6.Text = "提柜信息";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.UGPickInfo);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            // 
            // UGPickInfo
            // 
            ultraGridColumn1.Header.Caption = "提柜时间";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 130;
            ultraGridColumn2.Header.Caption = "柜号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.Header.Caption = "柜型";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.Caption = "地址";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 200;
            ultraGridColumn5.Header.Caption = "联系人";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 80;
            ultraGridColumn6.Header.Caption = "电话";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.Caption = "备注";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 120;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.UGPickInfo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGPickInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGPickInfo.Name = "UGPickInfo";
            this.UGPickInfo.TabIndex = 0;
            this.UGPickInfo.Text = "提柜信息";
            // 
            // frmCJobMngDispatch
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.UTEJobTruckID);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.UTEJobID);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.ultraExpandableGroupBox6);
            this.Name = "frmCJobMngDispatch";
            this.Text = "派车";
            this.Load += new System.EventHandler(this.frmCJobMngDispatch_Load);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobTruckID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCTrucker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTruckPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckMsn)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCPickupStack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCDeliveryStack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERemark)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTETo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).EndInit();
            this.ultraExpandableGroupBox6.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGPickInfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
