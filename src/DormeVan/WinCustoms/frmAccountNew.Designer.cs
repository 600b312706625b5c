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
using DormeVan.WinFinance;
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
