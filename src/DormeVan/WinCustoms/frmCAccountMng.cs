/*
 * Declares a Windows form, derived from frmBase, that holds toolbar, grid, option-set, date,
 * combo-box and button controls, plus three typed data sets and a few public flags and strings.
 * The constructor builds the controls through InitializeComponent. Dispose releases the designer's
 * component container before handing off to the base form.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.Common.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Shared;
using LHHComLib;

namespace DormeVan.WinCustoms
{
	/// <summary>
	/// Summary description for frmCAccountMng.
	/// </summary>
	public partial class frmCAccountMng : DormeVan.WinMain.frmBase
	{
		protected Infragistics.Win.Misc.UltraButton UBClose;
		protected Infragistics.Win.Misc.UltraButton UBSave;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSAccountStatus;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSBalanceDirection;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.GroupBox groupBox6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.ComponentModel.IContainer components;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		/// <summary>
		/// dsVAccount and dsExport are two separate VAccountData instances. Field initializers run
		/// before the constructor body, so both exist before InitializeComponent is called.
		/// </summary>
		private DataSet dsVAccount = new VAccountData();
		private DataSet dsExport = new VAccountData();
		/// <summary>
		/// dsID is an IDData instance, created at construction like the two data sets above.
		/// </summary>
		private DataSet dsID = new IDData();
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
		/// <summary>
		/// These four strings start empty rather than null, so reading one before it is assigned
		/// yields an empty string.
		/// </summary>
		protected string email = string.Empty;
		protected string subject = string.Empty;
		protected string body = string.Empty;
		protected string exportFileName = string.Empty;
		private System.Windows.Forms.SaveFileDialog SFDExportFile;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBTaxInvoice;
		protected DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
		/// <summary>
		/// These public flags start false and can be set by the code that creates the form.
		/// </summary>
		public bool IsPreview = false;
		public bool IsEmail = false;
		public bool IsFillPrint = false;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UTM;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
		/// <summary>
		/// mode and id have no initializer, so they stay null until another object assigns them.
		/// </summary>
		public string mode;
		public string id;
		protected Infragistics.Win.Misc.UltraButton UBFund;
		protected Infragistics.Win.Misc.UltraButton UBQuery;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountDesc;
		protected Infragistics.Win.Misc.UltraButton UBAccountNew;
		protected Infragistics.Win.Misc.UltraButton UBAccountDetail;
		protected Infragistics.Win.Misc.UltraButton UBFundQuick;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private LHHComLib.ComboBoxHz2Py UCBranch;
		private LHHComLib.ComboBoxCoagent UCCoagent;
		protected Infragistics.Win.Misc.UltraButton UBAccountNewBatch;

		/// <summary>
		/// InitializeComponent creates and lays out the controls declared above. Field initializers
		/// have already run by this point.
		/// </summary>
		public frmCAccountMng()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call. On the finalizer
			// path, disposing is false and this block is skipped.
			if( disposing )
			{
				// The null check skips disposal when no component container was created.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form's Dispose runs on both paths, after this form's own cleanup.
			base.Dispose( disposing );
		}
	}
}
