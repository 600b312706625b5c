namespace DormeVan.WinCustoms
{
	public partial class frmCJobMng
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPreview");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CBTemplate");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobGoodsID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNum", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SealNum", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobJoinPageID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobJoinPageNum", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobGoodsID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNum", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SealNum", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobBalanceID", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettled", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobGoodsID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobBalanceID", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettled", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNum", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobGoodsID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobTruckID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckerID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckPIC", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckTel", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckMobile", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PickupStackID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliveryStackID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckFee", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobTruckStatusID", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckFax", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckEmail", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TruckMsn", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDriverBook", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToName", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FmName", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 20);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobLogTypeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperateContent", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperateID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperateTime", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobLogID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 6);
			this.UTCMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UCJobStatus = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UCJobType = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UCJobSite = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel100 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel98 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCreator = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEEntryDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTECustomDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTESettleFlagDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UBCopyCJob = new Infragistics.Win.Misc.UltraButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCustomer = new LHHComLib.ComboBoxCoagent(this.components);
			this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCustomerPIC = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCarrier = new LHHComLib.ComboBoxCoagent(this.components);
			this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCarrierPIC = new LHHComLib.ComboBoxHz2Py();
			this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECarrierTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECarrierMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECarrierFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECarrierEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECarrierMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEVesselName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.UTESO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEShippingLine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECavNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEExternalNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UTESequence = new LHHComLib.TextBox();
			this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this.UTETruckTrademark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEGoodsName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPieces = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ULVolume = new Infragistics.Win.Misc.UltraLabel();
			this.UTEContainerVolume = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UCEIsTruck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.UCEIsData = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsSubmit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsDischarged = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsReturnDoc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsReturnCustomer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsAuditing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsQuota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsLicence = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsInspect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsDrawback = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsSubjoinPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UNESubjoinPageAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCEIsJoinPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UNEJoinPageAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UGJobGoods = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UGCJobJoinPage = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UGJobGoods1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UGFeeIncome = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UGFeePayout = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEGrossProfit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEGrossProfit1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UBFeeInput = new Infragistics.Win.Misc.UltraButton();
			this.UBFeeBuild = new Infragistics.Win.Misc.UltraButton();
			this.UDDBBalance = new Infragistics.Win.Misc.UltraDropDownButton();
			this.GBTruckInfo = new System.Windows.Forms.GroupBox();
			this.UGDispatch = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UBDispatchNew = new Infragistics.Win.Misc.UltraButton();
			this.UBDispatchModify = new Infragistics.Win.Misc.UltraButton();
			this.UBDispatchDisable = new Infragistics.Win.Misc.UltraButton();
			this.UGJobLog = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.UTCMain.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.ultraTabPageControl5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCreator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEntryDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTECustomDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTESettleFlagDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEClosingDate)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomerPIC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerMsn)).BeginInit();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCarrierPIC)).BeginInit();
			this.ultraExpandableGroupBox2.SuspendLayout();
			this.ultraExpandableGroupBoxPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierMsn)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEVesselName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTESO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEShippingLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECavNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomBillNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEExternalNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETruckTrademark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEGoodsName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPieces)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UNESubjoinPageAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEJoinPageAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGJobGoods)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGCJobJoinPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGJobGoods1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGFeeIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGFeePayout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit1)).BeginInit();
			this.GBTruckInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGDispatch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGJobLog)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(840, 32);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(72, 24);
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(920, 32);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(72, 24);
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			optionSet1.AllowAllUp = true;
			this.ultraToolbarsManager1.OptionSets.Add(optionSet1);
			stateButtonTool1.SharedProps.Caption = "预览";
			stateButtonTool2.SharedProps.Caption = "邮件";
			comboBoxTool1.SharedProps.Caption = "模版";
			comboBoxTool1.SharedProps.Width = 160;
			comboBoxTool1.ValueList = valueList1;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            comboBoxTool1});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// UTCMain
			// 
			this.UTCMain.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.UTCMain.Controls.Add(this.ultraTabSharedControlsPage1);
			this.UTCMain.Controls.Add(this.ultraTabPageControl1);
			this.UTCMain.Controls.Add(this.ultraTabPageControl3);
			this.UTCMain.Controls.Add(this.ultraTabPageControl4);
			this.UTCMain.Controls.Add(this.ultraTabPageControl5);
			this.UTCMain.Location = new System.Drawing.Point(4, 60);
			this.UTCMain.Name = "UTCMain";
			this.UTCMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.UTCMain.Size = new System.Drawing.Size(992, 626);
			this.UTCMain.TabIndex = 0;
			ultraTab1.Key = "BaseInfo";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "基本信息";
			ultraTab2.Key = "FeeInfo";
			ultraTab2.TabPage = this.ultraTabPageControl3;
			ultraTab2.Text = "费用信息";
			ultraTab3.Key = "Dispatch";
			ultraTab3.TabPage = this.ultraTabPageControl4;
			ultraTab3.Text = "派车信息";
			ultraTab4.Key = "Log";
			ultraTab4.TabPage = this.ultraTabPageControl5;
			ultraTab4.Text = "操作记录";
			this.UTCMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
			this.UTCMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UTCMain_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 22);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(988, 601);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.groupBox1);
			this.ultraTabPageControl1.Controls.Add(this.groupBox5);
			this.ultraTabPageControl1.Controls.Add(this.groupBox10);
			this.ultraTabPageControl1.Controls.Add(this.groupBox4);
			this.ultraTabPageControl1.Controls.Add(this.groupBox11);
			this.ultraTabPageControl1.Controls.Add(this.UGJobGoods);
			this.ultraTabPageControl1.Controls.Add(this.UGCJobJoinPage);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(988, 601);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.UGJobGoods1);
			this.ultraTabPageControl3.Controls.Add(this.UGFeeIncome);
			this.ultraTabPageControl3.Controls.Add(this.UGFeePayout);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel38);
			this.ultraTabPageControl3.Controls.Add(this.UNEGrossProfit);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel13);
			this.ultraTabPageControl3.Controls.Add(this.UNEGrossProfit1);
			this.ultraTabPageControl3.Controls.Add(this.UBFeeInput);
			this.ultraTabPageControl3.Controls.Add(this.UBFeeBuild);
			this.ultraTabPageControl3.Controls.Add(this.UDDBBalance);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(988, 601);
			this.ultraTabPageControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl3_Paint);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.GBTruckInfo);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(988, 601);
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.UGJobLog);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(988, 601);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.UTEJobID);
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.UCJobStatus);
			this.groupBox1.Controls.Add(this.ultraLabel9);
			this.groupBox1.Controls.Add(this.UCJobType);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.UCJobSite);
			this.groupBox1.Controls.Add(this.ultraLabel100);
			this.groupBox1.Controls.Add(this.UCBranch);
			this.groupBox1.Controls.Add(this.ultraLabel24);
			this.groupBox1.Controls.Add(this.UCPrincipal);
			this.groupBox1.Controls.Add(this.ultraLabel98);
			this.groupBox1.Controls.Add(this.UCCreator);
			this.groupBox1.Controls.Add(this.ultraLabel53);
			this.groupBox1.Controls.Add(this.UDTEEntryDate);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.UDTECustomDate);
			this.groupBox1.Controls.Add(this.ultraLabel23);
			this.groupBox1.Controls.Add(this.UDTESettleFlagDate);
			this.groupBox1.Controls.Add(this.ultraLabel10);
			this.groupBox1.Controls.Add(this.UDTEClosingDate);
			this.groupBox1.Controls.Add(this.UBCopyCJob);
			this.groupBox1.Location = new System.Drawing.Point(6, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(976, 102);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "作业信息";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(10, 21);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "作业号：";
			// 
			// UTEJobID
			// 
			this.UTEJobID.Location = new System.Drawing.Point(76, 18);
			this.UTEJobID.Name = "UTEJobID";
			this.UTEJobID.ReadOnly = true;
			this.UTEJobID.Size = new System.Drawing.Size(160, 21);
			this.UTEJobID.TabIndex = 1;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(252, 21);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel8.TabIndex = 2;
			this.ultraLabel8.Text = "状态：";
			// 
			// UCJobStatus
			// 
			this.UCJobStatus.Location = new System.Drawing.Point(318, 18);
			this.UCJobStatus.Name = "UCJobStatus";
			this.UCJobStatus.Size = new System.Drawing.Size(160, 21);
			this.UCJobStatus.TabIndex = 3;
			this.UCJobStatus.ValueChanged += new System.EventHandler(this.UCJobStatus_ValueChanged);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(494, 21);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel9.TabIndex = 4;
			this.ultraLabel9.Text = "业务类型：";
			// 
			// UCJobType
			// 
			this.UCJobType.Location = new System.Drawing.Point(560, 18);
			this.UCJobType.Name = "UCJobType";
			this.UCJobType.Size = new System.Drawing.Size(160, 21);
			this.UCJobType.TabIndex = 5;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(736, 21);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel5.TabIndex = 6;
			this.ultraLabel5.Text = "口岸：";
			// 
			// UCJobSite
			// 
			this.UCJobSite.Location = new System.Drawing.Point(802, 18);
			this.UCJobSite.Name = "UCJobSite";
			this.UCJobSite.Size = new System.Drawing.Size(160, 21);
			this.UCJobSite.TabIndex = 7;
			// 
			// ultraLabel100
			// 
			this.ultraLabel100.Location = new System.Drawing.Point(10, 47);
			this.ultraLabel100.Name = "ultraLabel100";
			this.ultraLabel100.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel100.TabIndex = 8;
			this.ultraLabel100.Text = "分公司：";
			// 
			// UCBranch
			// 
			this.UCBranch.Location = new System.Drawing.Point(76, 44);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(160, 21);
			this.UCBranch.TabIndex = 9;
			this.UCBranch.ValueChanged += new System.EventHandler(this.UCBranch_ValueChanged);
			// 
			// ultraLabel24
			// 
			this.ultraLabel24.Location = new System.Drawing.Point(252, 47);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel24.TabIndex = 10;
			this.ultraLabel24.Text = "负责人：";
			// 
			// UCPrincipal
			// 
			this.UCPrincipal.Location = new System.Drawing.Point(318, 44);
			this.UCPrincipal.Name = "UCPrincipal";
			this.UCPrincipal.Size = new System.Drawing.Size(160, 21);
			this.UCPrincipal.TabIndex = 11;
			// 
			// ultraLabel98
			// 
			this.ultraLabel98.Location = new System.Drawing.Point(494, 47);
			this.ultraLabel98.Name = "ultraLabel98";
			this.ultraLabel98.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel98.TabIndex = 12;
			this.ultraLabel98.Text = "录入人：";
			// 
			// UCCreator
			// 
			this.UCCreator.Location = new System.Drawing.Point(560, 44);
			this.UCCreator.Name = "UCCreator";
			this.UCCreator.ReadOnly = true;
			this.UCCreator.Size = new System.Drawing.Size(160, 21);
			this.UCCreator.TabIndex = 13;
			// 
			// ultraLabel53
			// 
			this.ultraLabel53.Location = new System.Drawing.Point(736, 47);
			this.ultraLabel53.Name = "ultraLabel53";
			this.ultraLabel53.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel53.TabIndex = 14;
			this.ultraLabel53.Text = "录入日期：";
			// 
			// UDTEEntryDate
			// 
			this.UDTEEntryDate.Location = new System.Drawing.Point(802, 44);
			this.UDTEEntryDate.Name = "UDTEEntryDate";
			this.UDTEEntryDate.ReadOnly = true;
			this.UDTEEntryDate.Size = new System.Drawing.Size(160, 21);
			this.UDTEEntryDate.TabIndex = 15;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(10, 73);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel6.TabIndex = 16;
			this.ultraLabel6.Text = "报关日期：";
			// 
			// UDTECustomDate
			// 
			this.UDTECustomDate.Location = new System.Drawing.Point(76, 70);
			this.UDTECustomDate.Name = "UDTECustomDate";
			this.UDTECustomDate.Size = new System.Drawing.Size(160, 21);
			this.UDTECustomDate.TabIndex = 17;
			this.UDTECustomDate.Leave += new System.EventHandler(this.UDTECustomDate_Leave);
			// 
			// ultraLabel23
			// 
			this.ultraLabel23.Location = new System.Drawing.Point(252, 73);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel23.TabIndex = 18;
			this.ultraLabel23.Text = "核算日期：";
			// 
			// UDTESettleFlagDate
			// 
			this.UDTESettleFlagDate.Location = new System.Drawing.Point(318, 70);
			this.UDTESettleFlagDate.Name = "UDTESettleFlagDate";
			this.UDTESettleFlagDate.Size = new System.Drawing.Size(160, 21);
			this.UDTESettleFlagDate.TabIndex = 19;
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(494, 73);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel10.TabIndex = 20;
			this.ultraLabel10.Text = "截关日期：";
			// 
			// UDTEClosingDate
			// 
			this.UDTEClosingDate.Location = new System.Drawing.Point(560, 70);
			this.UDTEClosingDate.Name = "UDTEClosingDate";
			this.UDTEClosingDate.Size = new System.Drawing.Size(160, 21);
			this.UDTEClosingDate.TabIndex = 21;
			// 
			// UBCopyCJob
			// 
			this.UBCopyCJob.Location = new System.Drawing.Point(802, 68);
			this.UBCopyCJob.Name = "UBCopyCJob";
			this.UBCopyCJob.Size = new System.Drawing.Size(120, 24);
			this.UBCopyCJob.TabIndex = 22;
			this.UBCopyCJob.Text = "复制历史作业";
			this.UBCopyCJob.Click += new System.EventHandler(this.UBCopyCJob_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.ultraLabel57);
			this.groupBox5.Controls.Add(this.UCCustomer);
			this.groupBox5.Controls.Add(this.ultraLabel58);
			this.groupBox5.Controls.Add(this.UCCustomerPIC);
			this.groupBox5.Controls.Add(this.ultraLabel45);
			this.groupBox5.Controls.Add(this.UTECustomerCompany);
			this.groupBox5.Controls.Add(this.ultraExpandableGroupBox1);
			this.groupBox5.Location = new System.Drawing.Point(6, 110);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(484, 154);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "客户";
			// 
			// ultraLabel57
			// 
			this.ultraLabel57.Location = new System.Drawing.Point(10, 21);
			this.ultraLabel57.Name = "ultraLabel57";
			this.ultraLabel57.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel57.TabIndex = 0;
			this.ultraLabel57.Text = "客户：";
			// 
			// UCCustomer
			// 
			this.UCCustomer.Location = new System.Drawing.Point(76, 18);
			this.UCCustomer.Name = "UCCustomer";
			this.UCCustomer.Size = new System.Drawing.Size(160, 21);
			this.UCCustomer.TabIndex = 1;
			this.UCCustomer.ValueChanged += new System.EventHandler(this.UCCustomer_ValueChanged);
			this.UCCustomer.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UCCustomer_InitializeLayout);
			this.UCCustomer.ItemNotInList += this.UCCustomer_ItemNotInList;
			// 
			// ultraLabel58
			// 
			this.ultraLabel58.Location = new System.Drawing.Point(246, 21);
			this.ultraLabel58.Name = "ultraLabel58";
			this.ultraLabel58.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel58.TabIndex = 2;
			this.ultraLabel58.Text = "联系人：";
			// 
			// UCCustomerPIC
			// 
			this.UCCustomerPIC.Location = new System.Drawing.Point(312, 18);
			this.UCCustomerPIC.Name = "UCCustomerPIC";
			this.UCCustomerPIC.Size = new System.Drawing.Size(162, 21);
			this.UCCustomerPIC.TabIndex = 3;
			this.UCCustomerPIC.ValueChanged += new System.EventHandler(this.UCCustomerPIC_ValueChanged);
			this.UCCustomerPIC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UCCustomerPIC_InitializeLayout);
			this.UCCustomerPIC.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.UCCustomerPIC_BeforeDropDown);
			// 
			// ultraLabel45
			// 
			this.ultraLabel45.Location = new System.Drawing.Point(10, 47);
			this.ultraLabel45.Name = "ultraLabel45";
			this.ultraLabel45.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel45.TabIndex = 4;
			this.ultraLabel45.Text = "经营单位：";
			// 
			// UTECustomerCompany
			// 
			this.UTECustomerCompany.Location = new System.Drawing.Point(76, 44);
			this.UTECustomerCompany.Name = "UTECustomerCompany";
			this.UTECustomerCompany.Size = new System.Drawing.Size(398, 21);
			this.UTECustomerCompany.TabIndex = 5;
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Expanded = true;
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(6, 70);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(472, 78);
			this.ultraExpandableGroupBox1.TabIndex = 6;
			this.ultraExpandableGroupBox1.Text = "客户联系方式";
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel59);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.UTECustomerTel);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel60);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.UTECustomerMobile);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel61);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.UTECustomerFax);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel62);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.UTECustomerEmail);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel63);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.UTECustomerMsn);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			// 
			// ultraLabel59
			// 
			this.ultraLabel59.Location = new System.Drawing.Point(4, 7);
			this.ultraLabel59.Name = "ultraLabel59";
			this.ultraLabel59.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel59.TabIndex = 0;
			this.ultraLabel59.Text = "电话：";
			// 
			// UTECustomerTel
			// 
			this.UTECustomerTel.Location = new System.Drawing.Point(50, 4);
			this.UTECustomerTel.Name = "UTECustomerTel";
			this.UTECustomerTel.Size = new System.Drawing.Size(104, 21);
			this.UTECustomerTel.TabIndex = 1;
			// 
			// ultraLabel60
			// 
			this.ultraLabel60.Location = new System.Drawing.Point(156, 7);
			this.ultraLabel60.Name = "ultraLabel60";
			this.ultraLabel60.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel60.TabIndex = 2;
			this.ultraLabel60.Text = "手机：";
			// 
			// UTECustomerMobile
			// 
			this.UTECustomerMobile.Location = new System.Drawing.Point(202, 4);
			this.UTECustomerMobile.Name = "UTECustomerMobile";
			this.UTECustomerMobile.Size = new System.Drawing.Size(104, 21);
			this.UTECustomerMobile.TabIndex = 3;
			// 
			// ultraLabel61
			// 
			this.ultraLabel61.Location = new System.Drawing.Point(308, 7);
			this.ultraLabel61.Name = "ultraLabel61";
			this.ultraLabel61.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel61.TabIndex = 4;
			this.ultraLabel61.Text = "传真：";
			// 
			// UTECustomerFax
			// 
			this.UTECustomerFax.Location = new System.Drawing.Point(354, 4);
			this.UTECustomerFax.Name = "UTECustomerFax";
			this.UTECustomerFax.Size = new System.Drawing.Size(104, 21);
			this.UTECustomerFax.TabIndex = 5;
			// 
			// ultraLabel62
			// 
			this.ultraLabel62.Location = new System.Drawing.Point(4, 33);
			this.ultraLabel62.Name = "ultraLabel62";
			this.ultraLabel62.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel62.TabIndex = 6;
			this.ultraLabel62.Text = "Email：";
			// 
			// UTECustomerEmail
			// 
			this.UTECustomerEmail.Location = new System.Drawing.Point(50, 30);
			this.UTECustomerEmail.Name = "UTECustomerEmail";
			this.UTECustomerEmail.Size = new System.Drawing.Size(256, 21);
			this.UTECustomerEmail.TabIndex = 7;
			// 
			// ultraLabel63
			// 
			this.ultraLabel63.Location = new System.Drawing.Point(308, 33);
			this.ultraLabel63.Name = "ultraLabel63";
			this.ultraLabel63.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel63.TabIndex = 8;
			this.ultraLabel63.Text = "MSN：";
			// 
			// UTECustomerMsn
			// 
			this.UTECustomerMsn.Location = new System.Drawing.Point(354, 30);
			this.UTECustomerMsn.Name = "UTECustomerMsn";
			this.UTECustomerMsn.Size = new System.Drawing.Size(104, 21);
			this.UTECustomerMsn.TabIndex = 9;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.ultraLabel67);
			this.groupBox10.Controls.Add(this.UCCarrier);
			this.groupBox10.Controls.Add(this.ultraLabel68);
			this.groupBox10.Controls.Add(this.UCCarrierPIC);
			this.groupBox10.Controls.Add(this.ultraExpandableGroupBox2);
			this.groupBox10.Location = new System.Drawing.Point(498, 110);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(484, 154);
			this.groupBox10.TabIndex = 2;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "承运人";
			// 
			// ultraLabel67
			// 
			this.ultraLabel67.Location = new System.Drawing.Point(10, 21);
			this.ultraLabel67.Name = "ultraLabel67";
			this.ultraLabel67.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel67.TabIndex = 0;
			this.ultraLabel67.Text = "承运人：";
			// 
			// UCCarrier
			// 
			this.UCCarrier.Location = new System.Drawing.Point(76, 18);
			this.UCCarrier.Name = "UCCarrier";
			this.UCCarrier.Size = new System.Drawing.Size(398, 21);
			this.UCCarrier.TabIndex = 1;
			this.UCCarrier.ValueChanged += new System.EventHandler(this.UCCarrier_ValueChanged);
			this.UCCarrier.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UCCarrier_InitializeLayout);
			this.UCCarrier.ItemNotInList += this.UCCarrier_ItemNotInList;
			// 
			// ultraLabel68
			// 
			this.ultraLabel68.Location = new System.Drawing.Point(10, 47);
			this.ultraLabel68.Name = "ultraLabel68";
			this.ultraLabel68.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel68.TabIndex = 2;
			this.ultraLabel68.Text = "联系人：";
			// 
			// UCCarrierPIC
			// 
			this.UCCarrierPIC.Location = new System.Drawing.Point(76, 44);
			this.UCCarrierPIC.Name = "UCCarrierPIC";
			this.UCCarrierPIC.Size = new System.Drawing.Size(160, 21);
			this.UCCarrierPIC.TabIndex = 3;
			this.UCCarrierPIC.ValueChanged += new System.EventHandler(this.UCCarrierPIC_ValueChanged);
			this.UCCarrierPIC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UCCarrierPIC_InitializeLayout);
			this.UCCarrierPIC.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.UCCarrierPIC_BeforeDropDown);
			// 
			// ultraExpandableGroupBox2
			// 
			this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
			this.ultraExpandableGroupBox2.Expanded = true;
			this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(6, 70);
			this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
			this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(472, 78);
			this.ultraExpandableGroupBox2.TabIndex = 4;
			this.ultraExpandableGroupBox2.Text = "承运人联系方式";
			// 
			// ultraExpandableGroupBoxPanel2
			// 
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel69);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.UTECarrierTel);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel70);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.UTECarrierMobile);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel64);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.UTECarrierFax);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel2);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.UTECarrierEmail);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel71);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.UTECarrierMsn);
			this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
			// 
			// ultraLabel69
			// 
			this.ultraLabel69.Location = new System.Drawing.Point(4, 7);
			this.ultraLabel69.Name = "ultraLabel69";
			this.ultraLabel69.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel69.TabIndex = 0;
			this.ultraLabel69.Text = "电话：";
			// 
			// UTECarrierTel
			// 
			this.UTECarrierTel.Location = new System.Drawing.Point(50, 4);
			this.UTECarrierTel.Name = "UTECarrierTel";
			this.UTECarrierTel.Size = new System.Drawing.Size(104, 21);
			this.UTECarrierTel.TabIndex = 1;
			// 
			// ultraLabel70
			// 
			this.ultraLabel70.Location = new System.Drawing.Point(156, 7);
			this.ultraLabel70.Name = "ultraLabel70";
			this.ultraLabel70.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel70.TabIndex = 2;
			this.ultraLabel70.Text = "手机：";
			// 
			// UTECarrierMobile
			// 
			this.UTECarrierMobile.Location = new System.Drawing.Point(202, 4);
			this.UTECarrierMobile.Name = "UTECarrierMobile";
			this.UTECarrierMobile.Size = new System.Drawing.Size(104, 21);
			this.UTECarrierMobile.TabIndex = 3;
			// 
			// ultraLabel64
			// 
			this.ultraLabel64.Location = new System.Drawing.Point(308, 7);
			this.ultraLabel64.Name = "ultraLabel64";
			this.ultraLabel64.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel64.TabIndex = 4;
			this.ultraLabel64.Text = "传真：";
			// 
			// UTECarrierFax
			// 
			this.UTECarrierFax.Location = new System.Drawing.Point(354, 4);
			this.UTECarrierFax.Name = "UTECarrierFax";
			this.UTECarrierFax.Size = new System.Drawing.Size(104, 21);
			this.UTECarrierFax.TabIndex = 5;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(4, 33);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel2.TabIndex = 6;
			this.ultraLabel2.Text = "Email：";
			// 
			// UTECarrierEmail
			// 
			this.UTECarrierEmail.Location = new System.Drawing.Point(50, 30);
			this.UTECarrierEmail.Name = "UTECarrierEmail";
			this.UTECarrierEmail.Size = new System.Drawing.Size(256, 21);
			this.UTECarrierEmail.TabIndex = 7;
			// 
			// ultraLabel71
			// 
			this.ultraLabel71.Location = new System.Drawing.Point(308, 33);
			this.ultraLabel71.Name = "ultraLabel71";
			this.ultraLabel71.Size = new System.Drawing.Size(44, 18);
			this.ultraLabel71.TabIndex = 8;
			this.ultraLabel71.Text = "MSN：";
			// 
			// UTECarrierMsn
			// 
			this.UTECarrierMsn.Location = new System.Drawing.Point(354, 30);
			this.UTECarrierMsn.Name = "UTECarrierMsn";
			this.UTECarrierMsn.Size = new System.Drawing.Size(104, 21);
			this.UTECarrierMsn.TabIndex = 9;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ultraLabel11);
			this.groupBox4.Controls.Add(this.UTEVesselName);
			this.groupBox4.Controls.Add(this.ultraLabel12);
			this.groupBox4.Controls.Add(this.UTESO);
			this.groupBox4.Controls.Add(this.ultraLabel3);
			this.groupBox4.Controls.Add(this.UTEShippingLine);
			this.groupBox4.Controls.Add(this.ultraLabel14);
			this.groupBox4.Controls.Add(this.UTECavNumber);
			this.groupBox4.Controls.Add(this.ultraLabel25);
			this.groupBox4.Controls.Add(this.UTECustomBillNo);
			this.groupBox4.Controls.Add(this.ultraLabel7);
			this.groupBox4.Controls.Add(this.UTEExternalNo);
			this.groupBox4.Controls.Add(this.ultraLabel4);
			this.groupBox4.Controls.Add(this.UTESequence);
			this.groupBox4.Controls.Add(this.ultraLabel37);
			this.groupBox4.Controls.Add(this.UTETruckTrademark);
			this.groupBox4.Controls.Add(this.ultraLabel16);
			this.groupBox4.Controls.Add(this.UTEGoodsName);
			this.groupBox4.Controls.Add(this.ultraLabel22);
			this.groupBox4.Controls.Add(this.UTEPieces);
			this.groupBox4.Controls.Add(this.ULVolume);
			this.groupBox4.Controls.Add(this.UTEContainerVolume);
			this.groupBox4.Controls.Add(this.UCEIsTruck);
			this.groupBox4.Controls.Add(this.ultraLabel72);
			this.groupBox4.Controls.Add(this.UTEMemo);
			this.groupBox4.Location = new System.Drawing.Point(6, 268);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(976, 128);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "报关信息";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(10, 21);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel11.TabIndex = 0;
			this.ultraLabel11.Text = "船名：";
			// 
			// UTEVesselName
			// 
			this.UTEVesselName.Location = new System.Drawing.Point(76, 18);
			this.UTEVesselName.Name = "UTEVesselName";
			this.UTEVesselName.Size = new System.Drawing.Size(160, 21);
			this.UTEVesselName.TabIndex = 1;
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(252, 21);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel12.TabIndex = 2;
			this.ultraLabel12.Text = "SO号：";
			// 
			// UTESO
			// 
			this.UTESO.Location = new System.Drawing.Point(318, 18);
			this.UTESO.Name = "UTESO";
			this.UTESO.Size = new System.Drawing.Size(160, 21);
			this.UTESO.TabIndex = 3;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(494, 21);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "船公司：";
			// 
			// UTEShippingLine
			// 
			this.UTEShippingLine.Location = new System.Drawing.Point(560, 18);
			this.UTEShippingLine.Name = "UTEShippingLine";
			this.UTEShippingLine.Size = new System.Drawing.Size(160, 21);
			this.UTEShippingLine.TabIndex = 5;
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.Location = new System.Drawing.Point(736, 21);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel14.TabIndex = 6;
			this.ultraLabel14.Text = "核销单号：";
			// 
			// UTECavNumber
			// 
			this.UTECavNumber.Location = new System.Drawing.Point(802, 18);
			this.UTECavNumber.Name = "UTECavNumber";
			this.UTECavNumber.Size = new System.Drawing.Size(160, 21);
			this.UTECavNumber.TabIndex = 7;
			this.UTECavNumber.Leave += new System.EventHandler(this.UTECavNumber_Leave);
			// 
			// ultraLabel25
			// 
			this.ultraLabel25.Location = new System.Drawing.Point(10, 47);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel25.TabIndex = 8;
			this.ultraLabel25.Text = "报关单号：";
			// 
			// UTECustomBillNo
			// 
			this.UTECustomBillNo.Location = new System.Drawing.Point(76, 44);
			this.UTECustomBillNo.Name = "UTECustomBillNo";
			this.UTECustomBillNo.Size = new System.Drawing.Size(160, 21);
			this.UTECustomBillNo.TabIndex = 9;
			this.UTECustomBillNo.Leave += new System.EventHandler(this.UTECustomBillNo_Leave);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(252, 47);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel7.TabIndex = 10;
			this.ultraLabel7.Text = "相关号：";
			// 
			// UTEExternalNo
			// 
			this.UTEExternalNo.Location = new System.Drawing.Point(318, 44);
			this.UTEExternalNo.Name = "UTEExternalNo";
			this.UTEExternalNo.Size = new System.Drawing.Size(160, 21);
			this.UTEExternalNo.TabIndex = 11;
			this.UTEExternalNo.Leave += new System.EventHandler(this.UTEExternalNo_Leave);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(494, 47);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel4.TabIndex = 12;
			this.ultraLabel4.Text = "单号：";
			// 
			// UTESequence
			// 
			this.UTESequence.Location = new System.Drawing.Point(560, 44);
			this.UTESequence.Name = "UTESequence";
			this.UTESequence.Size = new System.Drawing.Size(160, 21);
			this.UTESequence.TabIndex = 13;
			// 
			// ultraLabel37
			// 
			this.ultraLabel37.Location = new System.Drawing.Point(736, 47);
			this.ultraLabel37.Name = "ultraLabel37";
			this.ultraLabel37.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel37.TabIndex = 14;
			this.ultraLabel37.Text = "卡车商标：";
			// 
			// UTETruckTrademark
			// 
			this.UTETruckTrademark.Location = new System.Drawing.Point(802, 44);
			this.UTETruckTrademark.Name = "UTETruckTrademark";
			this.UTETruckTrademark.Size = new System.Drawing.Size(160, 21);
			this.UTETruckTrademark.TabIndex = 15;
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.Location = new System.Drawing.Point(10, 73);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel16.TabIndex = 16;
			this.ultraLabel16.Text = "货名：";
			// 
			// UTEGoodsName
			// 
			this.UTEGoodsName.Location = new System.Drawing.Point(76, 70);
			this.UTEGoodsName.Name = "UTEGoodsName";
			this.UTEGoodsName.Size = new System.Drawing.Size(160, 21);
			this.UTEGoodsName.TabIndex = 17;
			// 
			// ultraLabel22
			// 
			this.ultraLabel22.Location = new System.Drawing.Point(252, 73);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel22.TabIndex = 18;
			this.ultraLabel22.Text = "件数：";
			// 
			// UTEPieces
			// 
			this.UTEPieces.Location = new System.Drawing.Point(318, 70);
			this.UTEPieces.Name = "UTEPieces";
			this.UTEPieces.Size = new System.Drawing.Size(160, 21);
			this.UTEPieces.TabIndex = 19;
			// 
			// ULVolume
			// 
			this.ULVolume.Location = new System.Drawing.Point(494, 73);
			this.ULVolume.Name = "ULVolume";
			this.ULVolume.Size = new System.Drawing.Size(64, 18);
			this.ULVolume.TabIndex = 20;
			this.ULVolume.Text = "柜量：";
			// 
			// UTEContainerVolume
			// 
			this.UTEContainerVolume.Location = new System.Drawing.Point(560, 70);
			this.UTEContainerVolume.Name = "UTEContainerVolume";
			this.UTEContainerVolume.Size = new System.Drawing.Size(100, 21);
			this.UTEContainerVolume.TabIndex = 21;
			// 
			// UCEIsTruck
			// 
			this.UCEIsTruck.Location = new System.Drawing.Point(668, 72);
			this.UCEIsTruck.Name = "UCEIsTruck";
			this.UCEIsTruck.Size = new System.Drawing.Size(60, 18);
			this.UCEIsTruck.TabIndex = 22;
			this.UCEIsTruck.Text = "吨车";
			this.UCEIsTruck.CheckedChanged += new System.EventHandler(this.UCEIsTruck_CheckedChanged);
			// 
			// ultraLabel72
			// 
			this.ultraLabel72.Location = new System.Drawing.Point(10, 99);
			this.ultraLabel72.Name = "ultraLabel72";
			this.ultraLabel72.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel72.TabIndex = 23;
			this.ultraLabel72.Text = "备注：";
			// 
			// UTEMemo
			// 
			this.UTEMemo.Location = new System.Drawing.Point(76, 96);
			this.UTEMemo.Name = "UTEMemo";
			this.UTEMemo.Size = new System.Drawing.Size(886, 21);
			this.UTEMemo.TabIndex = 24;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.UCEIsData);
			this.groupBox11.Controls.Add(this.UCEIsNumber);
			this.groupBox11.Controls.Add(this.UCEIsSubmit);
			this.groupBox11.Controls.Add(this.UCEIsCheck);
			this.groupBox11.Controls.Add(this.UCEIsDischarged);
			this.groupBox11.Controls.Add(this.UCEIsReturnDoc);
			this.groupBox11.Controls.Add(this.UCEIsReturnCustomer);
			this.groupBox11.Controls.Add(this.UCEIsAuditing);
			this.groupBox11.Controls.Add(this.UCEIsQuota);
			this.groupBox11.Controls.Add(this.UCEIsLicence);
			this.groupBox11.Controls.Add(this.UCEIsInspect);
			this.groupBox11.Controls.Add(this.UCEIsDrawback);
			this.groupBox11.Controls.Add(this.UCEIsSubjoinPage);
			this.groupBox11.Controls.Add(this.UNESubjoinPageAmount);
			this.groupBox11.Controls.Add(this.UCEIsJoinPage);
			this.groupBox11.Controls.Add(this.UNEJoinPageAmount);
			this.groupBox11.Location = new System.Drawing.Point(6, 400);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(976, 70);
			this.groupBox11.TabIndex = 4;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "作业进度";
			// 
			// UCEIsData
			// 
			this.UCEIsData.Location = new System.Drawing.Point(10, 18);
			this.UCEIsData.Name = "UCEIsData";
			this.UCEIsData.Size = new System.Drawing.Size(100, 18);
			this.UCEIsData.TabIndex = 0;
			this.UCEIsData.Text = "资料";
			this.UCEIsData.CheckedChanged += new System.EventHandler(this.UCEIsData_CheckedChanged);
			// 
			// UCEIsNumber
			// 
			this.UCEIsNumber.Location = new System.Drawing.Point(128, 18);
			this.UCEIsNumber.Name = "UCEIsNumber";
			this.UCEIsNumber.Size = new System.Drawing.Size(100, 18);
			this.UCEIsNumber.TabIndex = 1;
			this.UCEIsNumber.Text = "编号";
			this.UCEIsNumber.CheckedChanged += new System.EventHandler(this.UCEIsNumber_CheckedChanged);
			// 
			// UCEIsSubmit
			// 
			this.UCEIsSubmit.Location = new System.Drawing.Point(246, 18);
			this.UCEIsSubmit.Name = "UCEIsSubmit";
			this.UCEIsSubmit.Size = new System.Drawing.Size(100, 18);
			this.UCEIsSubmit.TabIndex = 2;
			this.UCEIsSubmit.Text = "递单";
			this.UCEIsSubmit.CheckedChanged += new System.EventHandler(this.UCEIsSubmit_CheckedChanged);
			// 
			// UCEIsCheck
			// 
			this.UCEIsCheck.Location = new System.Drawing.Point(364, 18);
			this.UCEIsCheck.Name = "UCEIsCheck";
			this.UCEIsCheck.Size = new System.Drawing.Size(100, 18);
			this.UCEIsCheck.TabIndex = 3;
			this.UCEIsCheck.Text = "查货";
			this.UCEIsCheck.CheckedChanged += new System.EventHandler(this.UCEIsCheck_CheckedChanged);
			// 
			// UCEIsDischarged
			// 
			this.UCEIsDischarged.Location = new System.Drawing.Point(482, 18);
			this.UCEIsDischarged.Name = "UCEIsDischarged";
			this.UCEIsDischarged.Size = new System.Drawing.Size(100, 18);
			this.UCEIsDischarged.TabIndex = 4;
			this.UCEIsDischarged.Text = "放行";
			this.UCEIsDischarged.CheckedChanged += new System.EventHandler(this.UCEIsDischarged_CheckedChanged);
			// 
			// UCEIsReturnDoc
			// 
			this.UCEIsReturnDoc.Location = new System.Drawing.Point(600, 18);
			this.UCEIsReturnDoc.Name = "UCEIsReturnDoc";
			this.UCEIsReturnDoc.Size = new System.Drawing.Size(100, 18);
			this.UCEIsReturnDoc.TabIndex = 5;
			this.UCEIsReturnDoc.Text = "海关退单";
			this.UCEIsReturnDoc.CheckedChanged += new System.EventHandler(this.UCEIsReturnDoc_CheckedChanged);
			// 
			// UCEIsReturnCustomer
			// 
			this.UCEIsReturnCustomer.Location = new System.Drawing.Point(718, 18);
			this.UCEIsReturnCustomer.Name = "UCEIsReturnCustomer";
			this.UCEIsReturnCustomer.Size = new System.Drawing.Size(100, 18);
			this.UCEIsReturnCustomer.TabIndex = 6;
			this.UCEIsReturnCustomer.Text = "退还客户";
			this.UCEIsReturnCustomer.CheckedChanged += new System.EventHandler(this.UCEIsReturnCustomer_CheckedChanged);
			// 
			// UCEIsAuditing
			// 
			this.UCEIsAuditing.Location = new System.Drawing.Point(836, 18);
			this.UCEIsAuditing.Name = "UCEIsAuditing";
			this.UCEIsAuditing.Size = new System.Drawing.Size(100, 18);
			this.UCEIsAuditing.TabIndex = 7;
			this.UCEIsAuditing.Text = "审核";
			this.UCEIsAuditing.CheckedChanged += new System.EventHandler(this.UCEIsAuditing_CheckedChanged);
			// 
			// UCEIsQuota
			// 
			this.UCEIsQuota.Location = new System.Drawing.Point(10, 44);
			this.UCEIsQuota.Name = "UCEIsQuota";
			this.UCEIsQuota.Size = new System.Drawing.Size(100, 18);
			this.UCEIsQuota.TabIndex = 8;
			this.UCEIsQuota.Text = "配额";
			// 
			// UCEIsLicence
			// 
			this.UCEIsLicence.Location = new System.Drawing.Point(128, 44);
			this.UCEIsLicence.Name = "UCEIsLicence";
			this.UCEIsLicence.Size = new System.Drawing.Size(100, 18);
			this.UCEIsLicence.TabIndex = 9;
			this.UCEIsLicence.Text = "许可证";
			// 
			// UCEIsInspect
			// 
			this.UCEIsInspect.Location = new System.Drawing.Point(246, 44);
			this.UCEIsInspect.Name = "UCEIsInspect";
			this.UCEIsInspect.Size = new System.Drawing.Size(100, 18);
			this.UCEIsInspect.TabIndex = 10;
			this.UCEIsInspect.Text = "报检";
			// 
			// UCEIsDrawback
			// 
			this.UCEIsDrawback.Location = new System.Drawing.Point(364, 44);
			this.UCEIsDrawback.Name = "UCEIsDrawback";
			this.UCEIsDrawback.Size = new System.Drawing.Size(100, 18);
			this.UCEIsDrawback.TabIndex = 11;
			this.UCEIsDrawback.Text = "退税";
			// 
			// UCEIsSubjoinPage
			// 
			this.UCEIsSubjoinPage.Location = new System.Drawing.Point(482, 44);
			this.UCEIsSubjoinPage.Name = "UCEIsSubjoinPage";
			this.UCEIsSubjoinPage.Size = new System.Drawing.Size(70, 18);
			this.UCEIsSubjoinPage.TabIndex = 12;
			this.UCEIsSubjoinPage.Text = "加附页";
			this.UCEIsSubjoinPage.CheckedChanged += new System.EventHandler(this.UCEIsSubjoinPage_CheckedChanged);
			// 
			// UNESubjoinPageAmount
			// 
			this.UNESubjoinPageAmount.Enabled = false;
			this.UNESubjoinPageAmount.Location = new System.Drawing.Point(554, 42);
			this.UNESubjoinPageAmount.Name = "UNESubjoinPageAmount";
			this.UNESubjoinPageAmount.Size = new System.Drawing.Size(60, 21);
			this.UNESubjoinPageAmount.TabIndex = 13;
			// 
			// UCEIsJoinPage
			// 
			this.UCEIsJoinPage.Location = new System.Drawing.Point(632, 44);
			this.UCEIsJoinPage.Name = "UCEIsJoinPage";
			this.UCEIsJoinPage.Size = new System.Drawing.Size(60, 18);
			this.UCEIsJoinPage.TabIndex = 14;
			this.UCEIsJoinPage.Text = "贴条";
			this.UCEIsJoinPage.CheckedChanged += new System.EventHandler(this.UCEIsJoinPage_CheckedChanged);
			// 
			// UNEJoinPageAmount
			// 
			this.UNEJoinPageAmount.Enabled = false;
			this.UNEJoinPageAmount.Location = new System.Drawing.Point(694, 42);
			this.UNEJoinPageAmount.Name = "UNEJoinPageAmount";
			this.UNEJoinPageAmount.Size = new System.Drawing.Size(60, 21);
			this.UNEJoinPageAmount.TabIndex = 15;
			// 
			// UGJobGoods
			// 
			this.UGJobGoods.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.Caption = "柜号";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 120;
			ultraGridColumn4.Header.Caption = "柜型";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 80;
			ultraGridColumn5.Header.Caption = "封条号";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 120;
			ultraGridColumn6.Header.Caption = "备注";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 200;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
			this.UGJobGoods.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGJobGoods.Location = new System.Drawing.Point(6, 474);
			this.UGJobGoods.Name = "UGJobGoods";
			this.UGJobGoods.Size = new System.Drawing.Size(640, 122);
			this.UGJobGoods.TabIndex = 5;
			this.UGJobGoods.Text = "柜列表";
			this.UGJobGoods.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobGoods_InitializeLayout);
			this.UGJobGoods.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGJobGoods_AfterCellUpdate);
			this.UGJobGoods.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGJobGoods_AfterRowUpdate);
			this.UGJobGoods.AfterRowsDeleted += new System.EventHandler(this.UGJobGoods_AfterRowsDeleted);
			// 
			// UGCJobJoinPage
			// 
			this.UGCJobJoinPage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.Caption = "联单号";
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Width = 140;
			ultraGridColumn10.Header.Caption = "备注";
			ultraGridColumn10.Header.VisiblePosition = 3;
			ultraGridColumn10.Width = 120;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			this.UGCJobJoinPage.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UGCJobJoinPage.Location = new System.Drawing.Point(652, 474);
			this.UGCJobJoinPage.Name = "UGCJobJoinPage";
			this.UGCJobJoinPage.Size = new System.Drawing.Size(330, 122);
			this.UGCJobJoinPage.TabIndex = 6;
			this.UGCJobJoinPage.Text = "联单号";
			this.UGCJobJoinPage.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGCJobJoinPage_AfterRowUpdate);
			// 
			// UGJobGoods1
			// 
			this.UGJobGoods1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 1;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Header.Caption = "柜号";
			ultraGridColumn13.Header.VisiblePosition = 2;
			ultraGridColumn13.Width = 110;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn14.Header.Caption = "柜型";
			ultraGridColumn14.Header.VisiblePosition = 3;
			ultraGridColumn14.Width = 70;
			ultraGridColumn15.Header.VisiblePosition = 4;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 5;
			ultraGridColumn16.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
			this.UGJobGoods1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UGJobGoods1.Location = new System.Drawing.Point(6, 6);
			this.UGJobGoods1.Name = "UGJobGoods1";
			this.UGJobGoods1.Size = new System.Drawing.Size(230, 556);
			this.UGJobGoods1.TabIndex = 0;
			this.UGJobGoods1.Text = "柜列表";
			this.UGJobGoods1.AfterRowActivate += new System.EventHandler(this.UGJobGoods1_AfterRowActivate);
			this.UGJobGoods1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobGoods_InitializeLayout);
			// 
			// UGFeeIncome
			// 
			this.UGFeeIncome.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn17.Header.Caption = "费用类型";
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn17.Width = 110;
			ultraGridColumn18.Header.Caption = "收付单位";
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn18.Width = 160;
			ultraGridColumn19.Header.Caption = "币种";
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn19.Width = 60;
			ultraGridColumn20.Header.Caption = "金额";
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn20.Format = "N";
			ultraGridColumn20.Width = 90;
			ultraGridColumn21.Header.Caption = "备注";
			ultraGridColumn21.Header.VisiblePosition = 4;
			ultraGridColumn21.Width = 140;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.Header.Caption = "帐单号";
			ultraGridColumn22.Header.VisiblePosition = 5;
			ultraGridColumn22.Width = 80;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn23.Header.Caption = "录入人";
			ultraGridColumn23.Header.VisiblePosition = 6;
			ultraGridColumn23.Width = 60;
			ultraGridColumn24.Header.VisiblePosition = 7;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 8;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 9;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Header.VisiblePosition = 10;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.Header.VisiblePosition = 11;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 12;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.Header.VisiblePosition = 14;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn32.Header.VisiblePosition = 15;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn33.Header.VisiblePosition = 16;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.Header.VisiblePosition = 17;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Header.VisiblePosition = 18;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Header.VisiblePosition = 19;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Header.VisiblePosition = 20;
			ultraGridColumn37.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
			this.UGFeeIncome.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UGFeeIncome.Location = new System.Drawing.Point(242, 6);
			this.UGFeeIncome.Name = "UGFeeIncome";
			this.UGFeeIncome.Size = new System.Drawing.Size(740, 276);
			this.UGFeeIncome.TabIndex = 1;
			this.UGFeeIncome.Text = "收入";
			this.UGFeeIncome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGFeeIncome_InitializeLayout);
			this.UGFeeIncome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGFeeIncome_InitializeRow);
			this.UGFeeIncome.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UGFeeIncome_BeforeCellUpdate);
			this.UGFeeIncome.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGFeeIncome_AfterCellUpdate);
			this.UGFeeIncome.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.UGFeeIncome_BeforeRowInsert);
			this.UGFeeIncome.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGFeeIncome_AfterRowInsert);
			this.UGFeeIncome.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UGFeeIncome_BeforeRowsDeleted);
			this.UGFeeIncome.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.UGFeeIncome_BeforeRowUpdate);
			this.UGFeeIncome.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.UGFeeIncome_SummaryValueChanged);
			// 
			// UGFeePayout
			// 
			this.UGFeePayout.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn38.Header.Caption = "费用类型";
			ultraGridColumn38.Header.VisiblePosition = 0;
			ultraGridColumn38.Width = 110;
			ultraGridColumn39.Header.Caption = "收付单位";
			ultraGridColumn39.Header.VisiblePosition = 1;
			ultraGridColumn39.Width = 160;
			ultraGridColumn40.Header.Caption = "币种";
			ultraGridColumn40.Header.VisiblePosition = 2;
			ultraGridColumn40.Width = 60;
			ultraGridColumn41.Header.Caption = "金额";
			ultraGridColumn41.Header.VisiblePosition = 3;
			ultraGridColumn41.Format = "N";
			ultraGridColumn41.Width = 90;
			ultraGridColumn42.Header.Caption = "备注";
			ultraGridColumn42.Header.VisiblePosition = 4;
			ultraGridColumn42.Width = 140;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn43.Header.Caption = "帐单号";
			ultraGridColumn43.Header.VisiblePosition = 5;
			ultraGridColumn43.Width = 80;
			ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn44.Header.Caption = "录入人";
			ultraGridColumn44.Header.VisiblePosition = 6;
			ultraGridColumn44.Width = 60;
			ultraGridColumn45.Header.VisiblePosition = 7;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.VisiblePosition = 8;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Header.VisiblePosition = 9;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.VisiblePosition = 10;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.Header.VisiblePosition = 11;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 12;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.Header.VisiblePosition = 13;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.VisiblePosition = 14;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 15;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 16;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 17;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 18;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Header.VisiblePosition = 19;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 20;
			ultraGridColumn58.Hidden = true;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58});
			this.UGFeePayout.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.UGFeePayout.Location = new System.Drawing.Point(242, 286);
			this.UGFeePayout.Name = "UGFeePayout";
			this.UGFeePayout.Size = new System.Drawing.Size(740, 276);
			this.UGFeePayout.TabIndex = 2;
			this.UGFeePayout.Text = "支出";
			this.UGFeePayout.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGFeePayout_InitializeLayout);
			this.UGFeePayout.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGFeePayout_InitializeRow);
			this.UGFeePayout.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UGFeePayout_BeforeCellUpdate);
			this.UGFeePayout.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGFeePayout_AfterCellUpdate);
			this.UGFeePayout.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.UGFeePayout_BeforeRowInsert);
			this.UGFeePayout.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGFeePayout_AfterRowInsert);
			this.UGFeePayout.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UGFeePayout_BeforeRowsDeleted);
			this.UGFeePayout.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.UGFeePayout_BeforeRowUpdate);
			this.UGFeePayout.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.UGFeePayout_SummaryValueChanged);
			// 
			// ultraLabel38
			// 
			this.ultraLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.ultraLabel38.Location = new System.Drawing.Point(242, 573);
			this.ultraLabel38.Name = "ultraLabel38";
			this.ultraLabel38.Size = new System.Drawing.Size(40, 18);
			this.ultraLabel38.TabIndex = 3;
			this.ultraLabel38.Text = "毛利：";
			// 
			// UNEGrossProfit
			// 
			this.UNEGrossProfit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.UNEGrossProfit.Location = new System.Drawing.Point(284, 570);
			this.UNEGrossProfit.Name = "UNEGrossProfit";
			this.UNEGrossProfit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEGrossProfit.ReadOnly = true;
			this.UNEGrossProfit.Size = new System.Drawing.Size(110, 21);
			this.UNEGrossProfit.TabIndex = 4;
			this.UNEGrossProfit.ValueChanged += new System.EventHandler(this.UNEGrossProfit1_ValueChanged);
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.ultraLabel13.Location = new System.Drawing.Point(404, 573);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(104, 18);
			this.ultraLabel13.TabIndex = 5;
			this.ultraLabel13.Text = "毛利(不含代垫)：";
			// 
			// UNEGrossProfit1
			// 
			this.UNEGrossProfit1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.UNEGrossProfit1.Location = new System.Drawing.Point(510, 570);
			this.UNEGrossProfit1.Name = "UNEGrossProfit1";
			this.UNEGrossProfit1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.UNEGrossProfit1.ReadOnly = true;
			this.UNEGrossProfit1.Size = new System.Drawing.Size(110, 21);
			this.UNEGrossProfit1.TabIndex = 6;
			this.UNEGrossProfit1.ValueChanged += new System.EventHandler(this.UNEGrossProfit1_ValueChanged);
			// 
			// UBFeeInput
			// 
			this.UBFeeInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.UBFeeInput.Location = new System.Drawing.Point(728, 568);
			this.UBFeeInput.Name = "UBFeeInput";
			this.UBFeeInput.Size = new System.Drawing.Size(80, 24);
			this.UBFeeInput.TabIndex = 7;
			this.UBFeeInput.Text = "费用录入";
			this.UBFeeInput.Click += new System.EventHandler(this.UBFeeInput_Click);
			// 
			// UBFeeBuild
			// 
			this.UBFeeBuild.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.UBFeeBuild.Location = new System.Drawing.Point(814, 568);
			this.UBFeeBuild.Name = "UBFeeBuild";
			this.UBFeeBuild.Size = new System.Drawing.Size(80, 24);
			this.UBFeeBuild.TabIndex = 8;
			this.UBFeeBuild.Text = "生成费用";
			this.UBFeeBuild.Click += new System.EventHandler(this.UBFeeBuild_Click);
			// 
			// UDDBBalance
			// 
			this.UDDBBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.UDDBBalance.Location = new System.Drawing.Point(900, 568);
			this.UDDBBalance.Name = "UDDBBalance";
			this.UDDBBalance.Size = new System.Drawing.Size(80, 24);
			this.UDDBBalance.TabIndex = 9;
			this.UDDBBalance.Text = "结算表";
			this.UDDBBalance.Click += new System.EventHandler(this.UDDBBalance_Click);
			// 
			// GBTruckInfo
			// 
			this.GBTruckInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.GBTruckInfo.Controls.Add(this.UGDispatch);
			this.GBTruckInfo.Controls.Add(this.UBDispatchNew);
			this.GBTruckInfo.Controls.Add(this.UBDispatchModify);
			this.GBTruckInfo.Controls.Add(this.UBDispatchDisable);
			this.GBTruckInfo.Location = new System.Drawing.Point(6, 4);
			this.GBTruckInfo.Name = "GBTruckInfo";
			this.GBTruckInfo.Size = new System.Drawing.Size(976, 590);
			this.GBTruckInfo.TabIndex = 0;
			this.GBTruckInfo.TabStop = false;
			this.GBTruckInfo.Text = "派车信息";
			// 
			// UGDispatch
			// 
			this.UGDispatch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn59.Header.Caption = "派车单号";
			ultraGridColumn59.Header.VisiblePosition = 0;
			ultraGridColumn59.Width = 90;
			ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn60.Header.Caption = "车队";
			ultraGridColumn60.Header.VisiblePosition = 1;
			ultraGridColumn60.Width = 140;
			ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn61.Header.Caption = "联系人";
			ultraGridColumn61.Header.VisiblePosition = 2;
			ultraGridColumn61.Width = 70;
			ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn62.Header.Caption = "电话";
			ultraGridColumn62.Header.VisiblePosition = 3;
			ultraGridColumn62.Width = 100;
			ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn63.Header.Caption = "手机";
			ultraGridColumn63.Header.VisiblePosition = 4;
			ultraGridColumn63.Width = 100;
			ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn64.Header.Caption = "提柜堆场";
			ultraGridColumn64.Header.VisiblePosition = 5;
			ultraGridColumn64.Width = 100;
			ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn65.Header.Caption = "还柜堆场";
			ultraGridColumn65.Header.VisiblePosition = 6;
			ultraGridColumn65.Width = 100;
			ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn66.Header.Caption = "拖车费";
			ultraGridColumn66.Header.VisiblePosition = 7;
			ultraGridColumn66.Format = "N";
			ultraGridColumn66.Width = 80;
			ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn67.Header.Caption = "备注";
			ultraGridColumn67.Header.VisiblePosition = 8;
			ultraGridColumn67.Width = 140;
			ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn68.Header.Caption = "状态";
			ultraGridColumn68.Header.VisiblePosition = 9;
			ultraGridColumn68.Width = 60;
			ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn69.Header.Caption = "派车人";
			ultraGridColumn69.Header.VisiblePosition = 10;
			ultraGridColumn69.Width = 60;
			ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn70.Header.Caption = "派车时间";
			ultraGridColumn70.Header.VisiblePosition = 11;
			ultraGridColumn70.Width = 130;
			ultraGridColumn71.Header.VisiblePosition = 12;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.VisiblePosition = 13;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn73.Header.VisiblePosition = 14;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn74.Header.VisiblePosition = 15;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.Header.VisiblePosition = 16;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn76.Header.VisiblePosition = 17;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.Header.VisiblePosition = 18;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn78.Header.VisiblePosition = 19;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn79.Header.VisiblePosition = 20;
			ultraGridColumn79.Hidden = true;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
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
            ultraGridColumn79});
			this.UGDispatch.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.UGDispatch.Location = new System.Drawing.Point(8, 20);
			this.UGDispatch.Name = "UGDispatch";
			this.UGDispatch.Size = new System.Drawing.Size(960, 530);
			this.UGDispatch.TabIndex = 0;
			this.UGDispatch.Text = "派车信息";
			this.UGDispatch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGDispatch_InitializeLayout);
			// 
			// UBDispatchNew
			// 
			this.UBDispatchNew.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.UBDispatchNew.Location = new System.Drawing.Point(8, 558);
			this.UBDispatchNew.Name = "UBDispatchNew";
			this.UBDispatchNew.Size = new System.Drawing.Size(84, 24);
			this.UBDispatchNew.TabIndex = 1;
			this.UBDispatchNew.Text = "新增派车";
			this.UBDispatchNew.Click += new System.EventHandler(this.UBDispatchNew_Click);
			// 
			// UBDispatchModify
			// 
			this.UBDispatchModify.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.UBDispatchModify.Location = new System.Drawing.Point(98, 558);
			this.UBDispatchModify.Name = "UBDispatchModify";
			this.UBDispatchModify.Size = new System.Drawing.Size(84, 24);
			this.UBDispatchModify.TabIndex = 2;
			this.UBDispatchModify.Text = "修改派车";
			this.UBDispatchModify.Click += new System.EventHandler(this.UBDispatchModify_Click);
			// 
			// UBDispatchDisable
			// 
			this.UBDispatchDisable.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.UBDispatchDisable.Location = new System.Drawing.Point(188, 558);
			this.UBDispatchDisable.Name = "UBDispatchDisable";
			this.UBDispatchDisable.Size = new System.Drawing.Size(84, 24);
			this.UBDispatchDisable.TabIndex = 3;
			this.UBDispatchDisable.Text = "作废派车";
			this.UBDispatchDisable.Click += new System.EventHandler(this.UBDispatchDisable_Click);
			// 
			// UGJobLog
			// 
			this.UGJobLog.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn80.Header.Caption = "操作类型";
			ultraGridColumn80.Header.VisiblePosition = 0;
			ultraGridColumn80.Width = 100;
			ultraGridColumn81.Header.Caption = "操作内容";
			ultraGridColumn81.Header.VisiblePosition = 1;
			ultraGridColumn81.Width = 360;
			ultraGridColumn82.Header.Caption = "公开";
			ultraGridColumn82.Header.VisiblePosition = 2;
			ultraGridColumn82.Width = 50;
			ultraGridColumn83.Header.Caption = "操作人";
			ultraGridColumn83.Header.VisiblePosition = 3;
			ultraGridColumn83.Width = 80;
			ultraGridColumn84.Header.Caption = "操作时间";
			ultraGridColumn84.Header.VisiblePosition = 4;
			ultraGridColumn84.Width = 140;
			ultraGridColumn85.Header.VisiblePosition = 5;
			ultraGridColumn85.Hidden = true;
			ultraGridColumn86.Header.VisiblePosition = 6;
			ultraGridColumn86.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86});
			this.UGJobLog.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.UGJobLog.Location = new System.Drawing.Point(6, 6);
			this.UGJobLog.Name = "UGJobLog";
			this.UGJobLog.Size = new System.Drawing.Size(976, 588);
			this.UGJobLog.TabIndex = 0;
			this.UGJobLog.Text = "操作记录";
			this.UGJobLog.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobLog_InitializeLayout);
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Left
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmBaseMng_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._frmBaseMng_Toolbars_Dock_Area_Left.Name = "_frmBaseMng_Toolbars_Dock_Area_Left";
			this._frmBaseMng_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 665);
			this._frmBaseMng_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Right
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmBaseMng_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1000, 25);
			this._frmBaseMng_Toolbars_Dock_Area_Right.Name = "_frmBaseMng_Toolbars_Dock_Area_Right";
			this._frmBaseMng_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 665);
			this._frmBaseMng_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Top
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmBaseMng_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmBaseMng_Toolbars_Dock_Area_Top.Name = "_frmBaseMng_Toolbars_Dock_Area_Top";
			this._frmBaseMng_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 25);
			this._frmBaseMng_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Bottom
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 690);
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.Name = "_frmBaseMng_Toolbars_Dock_Area_Bottom";
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 0);
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.SetAutoResize(this, true);
			// 
			// frmCJobMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1000, 690);
			this.Controls.Add(this.UTCMain);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
			this.Name = "frmCJobMng";
			this.Text = "作业";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCJobMng_Closing);
			this.Load += new System.EventHandler(this.frmCJobMng_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.UTCMain.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCreator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEntryDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTECustomDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTESettleFlagDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEClosingDate)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomerPIC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerMsn)).EndInit();
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCarrierPIC)).EndInit();
			this.ultraExpandableGroupBox2.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECarrierMsn)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEVesselName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTESO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEShippingLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECavNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomBillNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEExternalNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETruckTrademark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEGoodsName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPieces)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UNESubjoinPageAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEJoinPageAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGJobGoods)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGCJobJoinPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGJobGoods1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGFeeIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGFeePayout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit1)).EndInit();
			this.GBTruckInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGDispatch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGJobLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
