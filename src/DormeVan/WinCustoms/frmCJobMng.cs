/*
 * Holds the state of a Windows Forms form derived from frmBaseMng: seven DataSet fields, two
 * DataView fields, a few flag, counter and text fields, and many Infragistics grids, editors,
 * labels and buttons, plus C1 and ActiveReports components. The constructor does nothing except
 * call InitializeComponent. Dispose releases the components container on an explicit dispose and
 * then hands off to the base form's Dispose. Most members are private. Seven fields are public and
 * two buttons are protected, so outside code and derived classes can reach those directly through
 * the form instance.
 */
using System;
using System.Data;
using System.Windows.Forms;

using LHHComLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
	/// <summary>
	/// 前台报关类
	/// </summary>
	public partial class frmCJobMng : frmBaseMng
	{
		/// <summary>
		/// None of the seven DataSet fields has an initializer, so each is null until something
		/// assigns it and must be assigned before it is read.
		/// </summary>
		private System.Data.DataSet dsCJobTruck;
		private System.Data.DataSet dsCJobLog;
		private System.Data.DataSet dsCJobBalanceInfo;
		private System.Data.DataSet dsCJob;
		private System.Data.DataSet dsCJobGoods;
		private System.Data.DataSet dsCJobJoinPage;
		private System.Data.DataSet dsFileCJobBalance;		

		#region 变量定义
        /// <summary>
        /// This flag starts false on every new instance, and so do the other three Boolean flags
        /// declared below (IsPreview, IsEmail, IsIsDischargedChanged).
        /// </summary>
        private Boolean isJobStatusModified = false;
		/// <summary>
		/// This is a signed 32-bit counter starting at zero, so in unchecked arithmetic it would
		/// wrap to a negative value after 2,147,483,647.
		/// </summary>
		private Int32 AddonsJobAcount = 0;			//港退单数	
		/// <summary>
		/// Both text fields start as empty strings rather than null, so concatenation and string
		/// methods on them work before anything else is assigned.
		/// </summary>
		private String JoinPageNumInfo="";      //合并页码
		private String ContainerInfo="";   	    //集装箱箱号
		/// <summary>
		/// Public, so a caller holding the form can set it between construction and showing the
		/// form. Together with IsEmail, it is one of only two public Boolean fields here.
		/// </summary>
		public Boolean IsPreview=false;     //是否为预览
		public Boolean IsEmail=false;       //是否为邮件
		/// <summary>
		/// Declared with the bool keyword, which is the same System.Boolean type used by the flags
		/// above.
		/// </summary>
		private bool IsIsDischargedChanged=false; //是否已经免讯归

		#region 报关税项数据集
		/// <summary>
		/// Like the DataSets, both DataView fields have no initializer and stay null until
		/// assigned. A DataView gives a filtered and sorted view over one DataTable without copying
		/// its rows.
		/// </summary>
		private System.Data.DataView viewBalanceIncome;
		private System.Data.DataView viewBalancePayout;
		#endregion
		#endregion

		#region 报关界面控件
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel57;
		private Infragistics.Win.Misc.UltraLabel ultraLabel45;
		private Infragistics.Win.Misc.UltraLabel ultraLabel58;
		private Infragistics.Win.Misc.UltraLabel ultraLabel59;
		private Infragistics.Win.Misc.UltraLabel ultraLabel60;
		private Infragistics.Win.Misc.UltraLabel ultraLabel61;
		private Infragistics.Win.Misc.UltraLabel ultraLabel62;
		private Infragistics.Win.Misc.UltraLabel ultraLabel63;
		private Infragistics.Win.Misc.UltraLabel ultraLabel64;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel68;
		private Infragistics.Win.Misc.UltraLabel ultraLabel69;
		private Infragistics.Win.Misc.UltraLabel ultraLabel70;
		private Infragistics.Win.Misc.UltraLabel ultraLabel67;
		private System.Windows.Forms.GroupBox groupBox11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel71;
		private Infragistics.Win.Misc.UltraLabel ultraLabel72;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// None of the control fields from here on has an initializer, so each reference is null
		/// when the constructor begins and only gets an object once something assigns it.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobID;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCJobStatus;
		private LHHComLib.ComboBoxHz2Py UCJobType;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsNumber;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsData;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCheck;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDischarged;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSubmit;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsReturnCustomer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsReturnDoc;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsQuota;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsLicence;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsInspect;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDrawback;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVesselName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTESO;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEClosingDate;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEShippingLine;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCMain;
		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private LHHComLib.ComboBoxHz2Py UCJobSite;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGFeePayout;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECavNumber;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECustomDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEGoodsName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPieces;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGFeeIncome;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerCompany;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		/// <summary>
		/// A C1 sizing component, held as a field alongside the Infragistics controls.
		/// </summary>
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContainerVolume;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsAuditing;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsTruck;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobGoods;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerTel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerFax;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerMsn;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerMobile;
		
		
		private LHHComLib.ComboBoxHz2Py UCCustomerPIC;
		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierTel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierMobile;
		private LHHComLib.ComboBoxHz2Py UCCarrierPIC;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierFax;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierMsn;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTESettleFlagDate;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// UCBranch, UCCreator and UDTEEntryDate are public, unlike most controls in this class, so
		/// other classes can read or preset these three controls through the form instance.
		/// </summary>
		public LHHComLib.ComboBoxHz2Py UCBranch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel100;
		public LHHComLib.ComboBoxHz2Py UCCreator;
		private Infragistics.Win.Misc.UltraLabel ultraLabel98;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEntryDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel53;
		private LHHComLib.ComboBoxHz2Py UCPrincipal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobLog;
		/// <summary>
		/// Protected rather than private, so a class derived from this form can reach this button.
		/// The same holds for UBFeeBuild further down.
		/// </summary>
		protected Infragistics.Win.Misc.UltraButton UBFeeInput;
		private Infragistics.Win.Misc.UltraLabel ULVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEExternalNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomBillNo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSubjoinPage;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEJoinPageAmount;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNESubjoinPageAmount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsJoinPage;
		private LHHComLib.TextBox UTESequence;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGCJobJoinPage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel37;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETruckTrademark;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private System.Windows.Forms.GroupBox GBTruckInfo;
		#endregion
		/// <summary>
		/// Public, like ultraToolbarsManager1 below, so code holding the form can reach this grid
		/// and the toolbar manager directly.
		/// </summary>
		public Infragistics.Win.UltraWinGrid.UltraGrid UGDispatch;
		private Infragistics.Win.Misc.UltraButton UBDispatchDisable;
		private Infragistics.Win.Misc.UltraButton UBDispatchModify;
		private Infragistics.Win.Misc.UltraButton UBDispatchNew;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
		private Infragistics.Win.Misc.UltraDropDownButton UDDBBalance;
		/// <summary>
		/// An ActiveReports TIFF export component, kept as a field.
		/// </summary>
		private DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossProfit1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel38;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossProfit;
		private Infragistics.Win.Misc.UltraButton UBCopyCJob;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGJobGoods1;
		
		private LHHComLib.ComboBoxCoagent UCCustomer;
		
		private LHHComLib.ComboBoxCoagent UCCarrier;
		#region 自动生成代码
		/// <summary>
		/// 设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The second protected button. Together with UBFeeInput, these are the only protected
		/// fields, so a subclass gains access to just these two beyond the public ones.
		/// </summary>
		protected Infragistics.Win.Misc.UltraButton UBFeeBuild;
		#endregion

		#region 释放
		/// <summary>
		/// 释放正在使用的全部资源
		/// </summary> 
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose (disposing true), and only
			// when the container exists. On the finalizer path (disposing false), managed objects
			// are left untouched.
			if( disposing && components != null )
				components.Dispose();
			// This call runs on both paths, so the base form always gets to release its own
			// resources, and it runs after the components container has been handled.
			base.Dispose( disposing );
		}

		#endregion

		#region Web Form 设计器生成的代码 
		/// <summary>
		/// Field initializers have already run when this body executes. The four flags therefore
		/// already hold false, the counter zero and the two text fields empty strings before
		/// InitializeComponent is called.
		/// </summary>
		public frmCJobMng()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion
	}
}
