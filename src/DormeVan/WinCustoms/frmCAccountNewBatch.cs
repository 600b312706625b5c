/*
 * Declares the controls of a Windows Forms dialog derived from frmBase: two date editors, an
 * option set, combo boxes, a customer selector, a grid, a text editor, a select-all check box, a
 * total label and five buttons, along with a data set and a string field. The constructor runs
 * InitializeComponent, and Dispose releases the components container before passing control to the
 * base form.
 */
using DormeVan.WinMain;

namespace DormeVan.WinCustoms {
    public partial class frmCAccountNewBatch : frmBase {
        System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// These five buttons are protected and the select-all check box is public, so other code
        /// can reach them, while the remaining controls stay private to this form.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton UBSet;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        System.Windows.Forms.GroupBox groupBox4;
        System.Windows.Forms.GroupBox groupBox2;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
        Infragistics.Win.Misc.UltraLabel ultraLabel2;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        System.Windows.Forms.GroupBox groupBox3;
        Infragistics.Win.UltraWinEditors.UltraOptionSet UOSJobStatus;
        System.Windows.Forms.GroupBox groupBox16;
        LHHComLib.ComboBoxHz2Py UCJobSite;
        Infragistics.Win.Misc.UltraLabel ultraLabel13;
        LHHComLib.ComboBoxHz2Py UCCJobType;
        Infragistics.Win.Misc.UltraLabel ultraLabel72;
        LHHComLib.ComboBoxHz2Py UCBranch;
        Infragistics.Win.Misc.UltraLabel ultraLabel14;
        Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected Infragistics.Win.Misc.UltraButton UBClose;
        protected Infragistics.Win.Misc.UltraButton UBSave;
        C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountDesc;
        Infragistics.Win.Misc.UltraLabel ultraLabel34;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSelectAll;
        Infragistics.Win.Misc.UltraLabel ULTotal;
        LHHComLib.ComboBoxCoagent UCCustomer;
        /// <remarks>
        /// 必需的设计器变量。
        /// </remarks>
        System.ComponentModel.IContainer components;
        System.Data.DataSet dsVCCoagentAccount;

        /// <remarks>
        /// 清理所有正在使用的资源。
        /// </remarks>
        protected override void Dispose(bool disposing) {
            // The components container is released only on an explicit Dispose call, not from a
            // finalizer, while base.Dispose runs in both cases.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// It starts as an empty string rather than null, so string operations on it cannot throw
        /// before it is first assigned.
        /// </summary>
        string whereString = "";

        public frmCAccountNewBatch() {
            // The control fields start as null, so they are usable only after this call has run.
            InitializeComponent();
        }
    }
}
