using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace DormeVan.WinCustoms
{
	public partial class frmCJobBatchFinish : DormeVan.WinMain.frmBase
	{
		private GroupBox groupBox4;
		private GroupBox groupBox5;
		private UltraOptionSet UOSTimeManner;
		private UltraLabel ultraLabel2;
		private UltraDateTimeEditor UDTEBeginDate;
		private UltraLabel ultraLabel3;
		private UltraDateTimeEditor UDTEEndDate;
		private GroupBox groupBox6;
		private UltraOptionSet UOSNumberManner;
		private UltraLabel ultraLabel34;
		private UltraTextEditor UTENumber;
		private GroupBox groupBox2;
		private UltraLabel ultraLabel72;
		private UltraCombo UCJobSite;
		private UltraLabel ultraLabel6;
		private UltraCombo UCJobType;
		private GroupBox groupBox7;
		private UltraLabel ultraLabel1;
		private LHHComLib.ComboBoxHz2Py UCBranch;
		private UltraLabel ultraLabel4;
		public LHHComLib.ComboBoxHz2Py UCPrincipal;
		private UltraLabel ultraLabel5;
		private LHHComLib.ComboBoxCoagent UCCoagent;
		private UltraLabel ultraLabel32;
		private UltraTextEditor UTECustomerCompany;
		private GroupBox groupBox3;
		protected UltraButton UBQuery;
		protected UltraButton UBExport;
		protected UltraButton UBSet;
		protected UltraButton UBSave;
		protected UltraButton UBClose;
		private GroupBox groupBox8;
		private UltraCheckEditor UCESelectAll;
		private UltraGrid UGList;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// 关务单号数据集
		/// </summary>
		private System.Data.DataSet dsCJob = null;

		public frmCJobBatchFinish()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			UltraGridBand ultraGridBand1 = new UltraGridBand("", -1);
			UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Checked", 0);
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("CJobID", 1);
			UltraGridColumn ultraGridColumn3 = new UltraGridColumn("CJobStatusID", 2);
			UltraGridColumn ultraGridColumn4 = new UltraGridColumn("CustomerID", 3);
			UltraGridColumn ultraGridColumn5 = new UltraGridColumn("CustomerCompany", 4);
			UltraGridColumn ultraGridColumn6 = new UltraGridColumn("CarrierID", 5);
			UltraGridColumn ultraGridColumn7 = new UltraGridColumn("CJobSiteID", 6);
			UltraGridColumn ultraGridColumn8 = new UltraGridColumn("CJobTypeID", 7);
			UltraGridColumn ultraGridColumn9 = new UltraGridColumn("CavNumber", 8);
			UltraGridColumn ultraGridColumn10 = new UltraGridColumn("CustomBillNo", 9);
			UltraGridColumn ultraGridColumn11 = new UltraGridColumn("ExternalNo", 10);
			UltraGridColumn ultraGridColumn12 = new UltraGridColumn("ContainerInfo", 11);
			UltraGridColumn ultraGridColumn13 = new UltraGridColumn("GoodsName", 12);
			UltraGridColumn ultraGridColumn14 = new UltraGridColumn("CustomDate", 13);
			UltraGridColumn ultraGridColumn15 = new UltraGridColumn("SettleFlagDate", 14);
			UltraGridColumn ultraGridColumn16 = new UltraGridColumn("Principal", 15);
			UltraGridColumn ultraGridColumn17 = new UltraGridColumn("BranchID", 16);
			UltraGridColumn ultraGridColumn18 = new UltraGridColumn("IsRecvBGCCL", 17);
			UltraGridColumn ultraGridColumn19 = new UltraGridColumn("IsRecvCav", 18);
			UltraGridColumn ultraGridColumn20 = new UltraGridColumn("IsRecvFHL", 19);
			UltraGridColumn ultraGridColumn21 = new UltraGridColumn("IsRecvHXL", 20);
			UltraGridColumn ultraGridColumn22 = new UltraGridColumn("IsRecvTSL", 21);
			UltraGridColumn ultraGridColumn23 = new UltraGridColumn("IsRecvZGGHCCL", 22);
			UltraGridColumn ultraGridColumn24 = new UltraGridColumn("AddonsJobAcount", 23);
			UltraGridColumn ultraGridColumn25 = new UltraGridColumn("CarrierEmail", 24);
			UltraGridColumn ultraGridColumn26 = new UltraGridColumn("CarrierFax", 25);
			UltraGridColumn ultraGridColumn27 = new UltraGridColumn("CarrierMSN", 26);
			UltraGridColumn ultraGridColumn28 = new UltraGridColumn("CarrierMobile", 27);
			UltraGridColumn ultraGridColumn29 = new UltraGridColumn("CarrierPIC", 28);
			UltraGridColumn ultraGridColumn30 = new UltraGridColumn("CarrierTel", 29);
			UltraGridColumn ultraGridColumn31 = new UltraGridColumn("ClosingDate", 30);
			UltraGridColumn ultraGridColumn32 = new UltraGridColumn("ContainerVolume", 31);
			UltraGridColumn ultraGridColumn33 = new UltraGridColumn("CreateID", 32);
			UltraGridColumn ultraGridColumn34 = new UltraGridColumn("CreateTime", 33);
			UltraGridColumn ultraGridColumn35 = new UltraGridColumn("CustomerEmail", 34);
			UltraGridColumn ultraGridColumn36 = new UltraGridColumn("CustomerFax", 35);
			UltraGridColumn ultraGridColumn37 = new UltraGridColumn("CustomerMSN", 36);
			UltraGridColumn ultraGridColumn38 = new UltraGridColumn("CustomerMobile", 37);
			UltraGridColumn ultraGridColumn39 = new UltraGridColumn("CustomerPIC", 38);
			UltraGridColumn ultraGridColumn40 = new UltraGridColumn("CustomerTel", 39);
			UltraGridColumn ultraGridColumn41 = new UltraGridColumn("FinishDate", 40);
			UltraGridColumn ultraGridColumn42 = new UltraGridColumn("GrossProfit", 41);
			UltraGridColumn ultraGridColumn43 = new UltraGridColumn("IsAuditing", 42);
			UltraGridColumn ultraGridColumn44 = new UltraGridColumn("IsCheck", 43);
			UltraGridColumn ultraGridColumn45 = new UltraGridColumn("IsData", 44);
			UltraGridColumn ultraGridColumn46 = new UltraGridColumn("IsDischarged", 45);
			UltraGridColumn ultraGridColumn47 = new UltraGridColumn("IsDrawback", 46);
			UltraGridColumn ultraGridColumn48 = new UltraGridColumn("IsInspect", 47);
			UltraGridColumn ultraGridColumn49 = new UltraGridColumn("IsJoinPage", 48);
			UltraGridColumn ultraGridColumn50 = new UltraGridColumn("IsLicence", 49);
			UltraGridColumn ultraGridColumn51 = new UltraGridColumn("IsNumber", 50);
			UltraGridColumn ultraGridColumn52 = new UltraGridColumn("IsQuota", 51);
			UltraGridColumn ultraGridColumn53 = new UltraGridColumn("IsReturnCustomer", 52);
			UltraGridColumn ultraGridColumn54 = new UltraGridColumn("IsReturnDoc", 53);
			UltraGridColumn ultraGridColumn55 = new UltraGridColumn("IsSubjoinPage", 54);
			UltraGridColumn ultraGridColumn56 = new UltraGridColumn("IsSubmit", 55);
			UltraGridColumn ultraGridColumn57 = new UltraGridColumn("IsTruck", 56);
			UltraGridColumn ultraGridColumn58 = new UltraGridColumn("JoinPageAmount", 57);
			UltraGridColumn ultraGridColumn59 = new UltraGridColumn("JoinPageNumInfo", 58);
			UltraGridColumn ultraGridColumn60 = new UltraGridColumn("Memo", 59);
			UltraGridColumn ultraGridColumn61 = new UltraGridColumn("Pieces", 60);
			UltraGridColumn ultraGridColumn62 = new UltraGridColumn("SO", 61);
			UltraGridColumn ultraGridColumn63 = new UltraGridColumn("Sequence", 62);
			UltraGridColumn ultraGridColumn64 = new UltraGridColumn("ShippingLine", 63);
			UltraGridColumn ultraGridColumn65 = new UltraGridColumn("SubjoinPageAmount", 64);
			UltraGridColumn ultraGridColumn66 = new UltraGridColumn("TruckTrademark", 65);
			UltraGridColumn ultraGridColumn67 = new UltraGridColumn("VesselName", 66);
			UltraGridColumn ultraGridColumn68 = new UltraGridColumn("PrintBillDate", 67);
			UltraGridColumn ultraGridColumn69 = new UltraGridColumn("ReturnDocDate", 68);
			ValueListItem valueListItem1 = new ValueListItem();
			ValueListItem valueListItem2 = new ValueListItem();
			ValueListItem valueListItem3 = new ValueListItem();
			ValueListItem valueListItem4 = new ValueListItem();
			ValueListItem valueListItem5 = new ValueListItem();
			ValueListItem valueListItem6 = new ValueListItem();
			this.UBSave = new UltraButton();
			this.UBClose = new UltraButton();
			this.groupBox4 = new GroupBox();
			this.groupBox5 = new GroupBox();
			this.UOSTimeManner = new UltraOptionSet();
			this.ultraLabel2 = new UltraLabel();
			this.UDTEBeginDate = new UltraDateTimeEditor();
			this.ultraLabel3 = new UltraLabel();
			this.UDTEEndDate = new UltraDateTimeEditor();
			this.groupBox6 = new GroupBox();
			this.UOSNumberManner = new UltraOptionSet();
			this.ultraLabel34 = new UltraLabel();
			this.UTENumber = new UltraTextEditor();
			this.groupBox2 = new GroupBox();
			this.ultraLabel72 = new UltraLabel();
			this.UCJobSite = new UltraCombo();
			this.ultraLabel6 = new UltraLabel();
			this.UCJobType = new UltraCombo();
			this.groupBox7 = new GroupBox();
			this.ultraLabel1 = new UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel4 = new UltraLabel();
			this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel5 = new UltraLabel();
			this.UCCoagent = new LHHComLib.ComboBoxCoagent(this.components);
			this.ultraLabel32 = new UltraLabel();
			this.UTECustomerCompany = new UltraTextEditor();
			this.groupBox3 = new GroupBox();
			this.UBQuery = new UltraButton();
			this.UBExport = new UltraButton();
			this.UBSet = new UltraButton();
			this.groupBox8 = new GroupBox();
			this.UCESelectAll = new UltraCheckEditor();
			this.UGList = new UltraGrid();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((ISupportInitialize)(this.UOSTimeManner)).BeginInit();
			((ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			((ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			this.groupBox6.SuspendLayout();
			((ISupportInitialize)(this.UOSNumberManner)).BeginInit();
			((ISupportInitialize)(this.UTENumber)).BeginInit();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)(this.UCJobSite)).BeginInit();
			((ISupportInitialize)(this.UCJobType)).BeginInit();
			this.groupBox7.SuspendLayout();
			((ISupportInitialize)(this.UCBranch)).BeginInit();
			((ISupportInitialize)(this.UCPrincipal)).BeginInit();
			((ISupportInitialize)(this.UCCoagent)).BeginInit();
			((ISupportInitialize)(this.UTECustomerCompany)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((ISupportInitialize)(this.UGList)).BeginInit();
			((ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.UBSave.Location = new Point(674, 4);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new Size(75, 25);
			this.UBSave.TabIndex = 3;
			this.UBSave.Text = "完成";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.UBClose.DialogResult = DialogResult.Cancel;
			this.UBClose.Location = new Point(757, 4);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new Size(75, 25);
			this.UBClose.TabIndex = 4;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.Controls.Add(this.groupBox6);
			this.groupBox4.Controls.Add(this.groupBox2);
			this.groupBox4.Controls.Add(this.groupBox7);
			this.groupBox4.Location = new Point(4, 32);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(718, 156);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "查询区";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UOSTimeManner);
			this.groupBox5.Controls.Add(this.ultraLabel2);
			this.groupBox5.Controls.Add(this.UDTEBeginDate);
			this.groupBox5.Controls.Add(this.ultraLabel3);
			this.groupBox5.Controls.Add(this.UDTEEndDate);
			this.groupBox5.Location = new Point(8, 16);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(286, 64);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "核算时间";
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
			this.UOSTimeManner.Location = new Point(8, 16);
			this.UOSTimeManner.Name = "UOSTimeManner";
			this.UOSTimeManner.Size = new Size(200, 18);
			this.UOSTimeManner.TabIndex = 0;
			this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new Point(6, 40);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new Size(16, 20);
			this.ultraLabel2.TabIndex = 95;
			this.ultraLabel2.Text = "从";
			// 
			// UDTEBeginDate
			// 
			this.UDTEBeginDate.Enabled = false;
			this.UDTEBeginDate.Location = new Point(22, 37);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new Size(118, 21);
			this.UDTEBeginDate.TabIndex = 1;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new Point(142, 40);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new Size(16, 20);
			this.ultraLabel3.TabIndex = 96;
			this.ultraLabel3.Text = "到";
			// 
			// UDTEEndDate
			// 
			this.UDTEEndDate.Enabled = false;
			this.UDTEEndDate.Location = new Point(160, 37);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new Size(118, 21);
			this.UDTEEndDate.TabIndex = 2;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.UOSNumberManner);
			this.groupBox6.Controls.Add(this.ultraLabel34);
			this.groupBox6.Controls.Add(this.UTENumber);
			this.groupBox6.Location = new Point(302, 16);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(408, 64);
			this.groupBox6.TabIndex = 2;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "编号";
			// 
			// UOSNumberManner
			// 
			valueListItem3.DataValue = "CJobID";
			valueListItem3.DisplayText = "作业号";
			valueListItem4.DataValue = "CavNumber";
			valueListItem4.DisplayText = "核销单号";
			valueListItem5.DataValue = "CustomBillNo";
			valueListItem5.DisplayText = "报关单号";
			valueListItem6.DataValue = "ExternalNo";
			valueListItem6.DisplayText = "外部编号";
			this.UOSNumberManner.Items.Add(valueListItem3);
			this.UOSNumberManner.Items.Add(valueListItem4);
			this.UOSNumberManner.Items.Add(valueListItem5);
			this.UOSNumberManner.Items.Add(valueListItem6);
			this.UOSNumberManner.CheckedIndex = 0;
			this.UOSNumberManner.Location = new Point(8, 16);
			this.UOSNumberManner.Name = "UOSNumberManner";
			this.UOSNumberManner.Size = new Size(392, 18);
			this.UOSNumberManner.TabIndex = 0;
			// 
			// ultraLabel34
			// 
			this.ultraLabel34.Location = new Point(8, 40);
			this.ultraLabel34.Name = "ultraLabel34";
			this.ultraLabel34.Size = new Size(48, 20);
			this.ultraLabel34.TabIndex = 165;
			this.ultraLabel34.Text = "编号：";
			// 
			// UTENumber
			// 
			this.UTENumber.Location = new Point(60, 37);
			this.UTENumber.Name = "UTENumber";
			this.UTENumber.Size = new Size(200, 21);
			this.UTENumber.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ultraLabel72);
			this.groupBox2.Controls.Add(this.UCJobSite);
			this.groupBox2.Controls.Add(this.ultraLabel6);
			this.groupBox2.Controls.Add(this.UCJobType);
			this.groupBox2.Location = new Point(8, 84);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(286, 64);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			// 
			// ultraLabel72
			// 
			this.ultraLabel72.Location = new Point(8, 14);
			this.ultraLabel72.Name = "ultraLabel72";
			this.ultraLabel72.Size = new Size(48, 20);
			this.ultraLabel72.TabIndex = 10;
			this.ultraLabel72.Text = "口岸：";
			// 
			// UCJobSite
			// 
			this.UCJobSite.CharacterCasing = CharacterCasing.Normal;
			this.UCJobSite.DisplayMember = "";
			this.UCJobSite.Location = new Point(60, 12);
			this.UCJobSite.Name = "UCJobSite";
			this.UCJobSite.Size = new Size(216, 21);
			this.UCJobSite.TabIndex = 0;
			this.UCJobSite.ValueMember = "ID";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new Point(8, 38);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new Size(48, 20);
			this.ultraLabel6.TabIndex = 11;
			this.ultraLabel6.Text = "类别：";
			// 
			// UCJobType
			// 
			this.UCJobType.CharacterCasing = CharacterCasing.Normal;
			this.UCJobType.DisplayMember = "";
			this.UCJobType.Location = new Point(60, 36);
			this.UCJobType.Name = "UCJobType";
			this.UCJobType.Size = new Size(216, 21);
			this.UCJobType.TabIndex = 1;
			this.UCJobType.ValueMember = "ID";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.ultraLabel1);
			this.groupBox7.Controls.Add(this.UCBranch);
			this.groupBox7.Controls.Add(this.ultraLabel4);
			this.groupBox7.Controls.Add(this.UCPrincipal);
			this.groupBox7.Controls.Add(this.ultraLabel5);
			this.groupBox7.Controls.Add(this.UCCoagent);
			this.groupBox7.Controls.Add(this.ultraLabel32);
			this.groupBox7.Controls.Add(this.UTECustomerCompany);
			this.groupBox7.Location = new Point(302, 84);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(408, 64);
			this.groupBox7.TabIndex = 4;
			this.groupBox7.TabStop = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new Point(8, 14);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new Size(60, 20);
			this.ultraLabel1.TabIndex = 12;
			this.ultraLabel1.Text = "分公司：";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = CharacterCasing.Normal;
			this.UCBranch.DisplayMember = "";
			this.UCBranch.Location = new Point(70, 12);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new Size(126, 21);
			this.UCBranch.TabIndex = 0;
			this.UCBranch.ValueMember = "BranchID";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new Point(204, 14);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new Size(64, 20);
			this.ultraLabel4.TabIndex = 13;
			this.ultraLabel4.Text = "主理人：";
			// 
			// UCPrincipal
			// 
			this.UCPrincipal.CharacterCasing = CharacterCasing.Normal;
			this.UCPrincipal.DisplayMember = "";
			this.UCPrincipal.Location = new Point(270, 12);
			this.UCPrincipal.Name = "UCPrincipal";
			this.UCPrincipal.Size = new Size(130, 21);
			this.UCPrincipal.TabIndex = 1;
			this.UCPrincipal.ValueMember = "OperatorID";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new Point(8, 38);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new Size(60, 20);
			this.ultraLabel5.TabIndex = 14;
			this.ultraLabel5.Text = "客户：";
			// 
			// UCCoagent
			// 
			this.UCCoagent.DisplayMember = "";
			this.UCCoagent.Location = new Point(70, 36);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.Size = new Size(126, 21);
			this.UCCoagent.TabIndex = 2;
			this.UCCoagent.ValueMember = "CoagentID";
			// 
			// ultraLabel32
			// 
			this.ultraLabel32.Location = new Point(204, 38);
			this.ultraLabel32.Name = "ultraLabel32";
			this.ultraLabel32.Size = new Size(64, 20);
			this.ultraLabel32.TabIndex = 15;
			this.ultraLabel32.Text = "经营单位：";
			// 
			// UTECustomerCompany
			// 
			this.UTECustomerCompany.Location = new Point(270, 36);
			this.UTECustomerCompany.Name = "UTECustomerCompany";
			this.UTECustomerCompany.Size = new Size(130, 21);
			this.UTECustomerCompany.TabIndex = 3;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.UBQuery);
			this.groupBox3.Controls.Add(this.UBExport);
			this.groupBox3.Controls.Add(this.UBSet);
			this.groupBox3.Location = new Point(728, 32);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(104, 156);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "操作区";
			// 
			// UBQuery
			// 
			this.UBQuery.Location = new Point(14, 24);
			this.UBQuery.Name = "UBQuery";
			this.UBQuery.Size = new Size(76, 25);
			this.UBQuery.TabIndex = 0;
			this.UBQuery.Text = "查询";
			this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
			// 
			// UBExport
			// 
			this.UBExport.Location = new Point(14, 58);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new Size(76, 25);
			this.UBExport.TabIndex = 1;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UBSet
			// 
			this.UBSet.Location = new Point(14, 92);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new Size(76, 25);
			this.UBSet.TabIndex = 2;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.groupBox8.Controls.Add(this.UCESelectAll);
			this.groupBox8.Controls.Add(this.UGList);
			this.groupBox8.Location = new Point(4, 192);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new Size(828, 384);
			this.groupBox8.TabIndex = 2;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "勾选要完成的作业";
			// 
			// UGList
			// 
			this.UGList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			ultraGridColumn1.Header.Caption = "选中";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 50;
			ultraGridColumn1.Style = ColumnStyle.CheckBox;
			ultraGridColumn2.CellActivation = Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "作业号";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.CellActivation = Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "状态";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 60;
			ultraGridColumn4.CellActivation = Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "客户";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 70;
			ultraGridColumn5.CellActivation = Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "经营单位";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 120;
			ultraGridColumn6.CellActivation = Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "船公司";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 70;
			ultraGridColumn7.CellActivation = Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "口岸";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Width = 70;
			ultraGridColumn8.CellActivation = Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "类别";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Width = 70;
			ultraGridColumn9.CellActivation = Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "核销单号";
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn10.CellActivation = Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "报关单号";
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn11.CellActivation = Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "外部编号";
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.CellActivation = Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "柜号";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.CellActivation = Activation.NoEdit;
			ultraGridColumn13.Header.Caption = "货名";
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.CellActivation = Activation.NoEdit;
			ultraGridColumn14.Header.Caption = "报关日期";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Format = "yyyy-MM-dd";
			ultraGridColumn15.CellActivation = Activation.NoEdit;
			ultraGridColumn15.Header.Caption = "核算日期";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Format = "yyyy-MM-dd";
			ultraGridColumn16.CellActivation = Activation.NoEdit;
			ultraGridColumn16.Header.Caption = "主理人";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.Width = 70;
			ultraGridColumn17.CellActivation = Activation.NoEdit;
			ultraGridColumn17.Header.Caption = "分公司";
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.Width = 70;
			ultraGridColumn18.CellActivation = Activation.NoEdit;
			ultraGridColumn18.Header.Caption = "报关材料";
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn18.Width = 64;
			ultraGridColumn18.Style = ColumnStyle.CheckBox;
			ultraGridColumn19.CellActivation = Activation.NoEdit;
			ultraGridColumn19.Header.Caption = "核销单";
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn19.Width = 64;
			ultraGridColumn19.Style = ColumnStyle.CheckBox;
			ultraGridColumn20.CellActivation = Activation.NoEdit;
			ultraGridColumn20.Header.Caption = "放行联";
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridColumn20.Width = 64;
			ultraGridColumn20.Style = ColumnStyle.CheckBox;
			ultraGridColumn21.CellActivation = Activation.NoEdit;
			ultraGridColumn21.Header.Caption = "核销联";
			ultraGridColumn21.Header.VisiblePosition = 20;
			ultraGridColumn21.Width = 64;
			ultraGridColumn21.Style = ColumnStyle.CheckBox;
			ultraGridColumn22.CellActivation = Activation.NoEdit;
			ultraGridColumn22.Header.Caption = "退税联";
			ultraGridColumn22.Header.VisiblePosition = 21;
			ultraGridColumn22.Width = 64;
			ultraGridColumn22.Style = ColumnStyle.CheckBox;
			ultraGridColumn23.CellActivation = Activation.NoEdit;
			ultraGridColumn23.Header.Caption = "转关材料";
			ultraGridColumn23.Header.VisiblePosition = 22;
			ultraGridColumn23.Width = 64;
			ultraGridColumn23.Style = ColumnStyle.CheckBox;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Hidden = true;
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
			ultraGridColumn37,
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
			ultraGridColumn58,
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
			ultraGridColumn69});
			this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGList.Location = new Point(6, 40);
			this.UGList.Name = "UGList";
			this.UGList.Size = new Size(816, 338);
			this.UGList.TabIndex = 0;
			this.UGList.Text = "作业列表";
			this.UGList.InitializeLayout += new InitializeLayoutEventHandler(this.UGList_InitializeLayout);
			this.UGList.Leave += new System.EventHandler(this.UGList_Leave);
			// 
			// UCESelectAll
			// 
			this.UCESelectAll.Location = new Point(8, 18);
			this.UCESelectAll.Name = "UCESelectAll";
			this.UCESelectAll.Size = new Size(61, 18);
			this.UCESelectAll.TabIndex = 1;
			this.UCESelectAll.Text = "全选";
			this.UCESelectAll.CheckedChanged += new System.EventHandler(this.UCESelectAll_CheckedChanged);
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			// 
			// frmCJobBatchFinish
			// 
			this.AutoScaleBaseSize = new Size(6, 14);
			this.ClientSize = new Size(838, 582);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.UBClose);
			this.Controls.Add(this.UBSave);
			this.Name = "frmCJobBatchFinish";
			this.Text = "作业批量完成";
			this.Load += new System.EventHandler(this.frmCJobBatchFinish_Load);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((ISupportInitialize)(this.UOSTimeManner)).EndInit();
			((ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			((ISupportInitialize)(this.UDTEEndDate)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((ISupportInitialize)(this.UOSNumberManner)).EndInit();
			((ISupportInitialize)(this.UTENumber)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((ISupportInitialize)(this.UCJobSite)).EndInit();
			((ISupportInitialize)(this.UCJobType)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((ISupportInitialize)(this.UCBranch)).EndInit();
			((ISupportInitialize)(this.UCPrincipal)).EndInit();
			((ISupportInitialize)(this.UCCoagent)).EndInit();
			((ISupportInitialize)(this.UTECustomerCompany)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			((ISupportInitialize)(this.UGList)).EndInit();
			((ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
