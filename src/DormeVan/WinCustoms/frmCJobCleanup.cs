/*
 * Declares the controls and state of a Windows Forms screen built on frmBase: two date editors,
 * option sets, combo boxes, text editors, query, save, export and close buttons, and a result
 * grid. The constructor creates them through InitializeComponent, and Dispose frees the designer
 * container before handing cleanup to frmBase. The dataset field starts out null.
 */
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Web.Services.Protocols;
using DormeVan.WinMain;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using C1.Win.C1Sizer;
using LHHComLib;

namespace DormeVan.WinCustoms
{
    public partial class frmCJobCleanup : frmBase
    {
        private GroupBox groupBox4;
        private UltraDateTimeEditor UDTEEndDate;
        private UltraDateTimeEditor UDTEBeginDate;
        private GroupBox groupBox5;
        private UltraOptionSet UOSTimeManner;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private GroupBox groupBox6;
        private UltraLabel ultraLabel34;
        private UltraOptionSet UOSNumberManner;
        private GroupBox groupBox7;
        private UltraLabel ultraLabel1;
        private ComboBoxHz2Py UCBranch;
        private UltraLabel ultraLabel4;
        protected UltraButton UBClose;
        protected UltraButton UBSave;
        private UltraLabel ultraLabel5;
        private UltraTextEditor UTECustomerCompany;
        private UltraLabel ultraLabel32;
        private GroupBox groupBox2;
        private UltraCombo UCJobSite;
        private UltraCombo UCJobType;
        private UltraLabel ultraLabel72;
        private UltraLabel ultraLabel6;
        private GroupBox groupBox1;
        private UltraOptionSet UOSJobStatus;
        private GroupBox groupBox3;
        private GroupBox groupBox8;
        protected UltraButton UBQuery;
        protected UltraButton UBExport;
        public ComboBoxHz2Py UCPrincipal;
        private UltraGrid UGList;
        private C1SizerLight c1SizerLight1;
        private UltraTextEditor UTENumber;
        private ComboBoxCoagent UCCoagent;
        /// <summary>
        /// Designer container for non-visual components; it is disposed together with the form in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 关务单号数据集
        /// </summary>
        private DataSet dsCJob = null;

        /// <summary>
        /// The control fields stay null until InitializeComponent runs, so nothing may touch them
        /// earlier in the constructor.
        /// </summary>
        public frmCJobCleanup()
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
            // The container is disposed only on an explicit Dispose call; during finalization
            // (disposing false) those objects may already be finalized.
            if (disposing)
            {
                // This stays null when the designer created no container.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths so frmBase can release its own resources.
            base.Dispose(disposing);
        }
    }
}
