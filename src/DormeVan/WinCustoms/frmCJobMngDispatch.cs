/*
 * A partial Windows Forms class built on frmBasePrint that declares the form's controls (combos,
 * text editors, labels, group boxes, a calculator drop-down and a grid), two data sets and public
 * state fields, then builds and disposes the form in the standard designer pattern. The control
 * fields are only declared here, with no initializers, so they stay null until InitializeComponent
 * runs in the constructor.
 */
namespace DormeVan.WinCustoms
{
    using C1.Win.C1Sizer;
    using Infragistics.Shared.Serialization;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTabs;
    using LHHComLib;
    using DormeVan.WinMain;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmCJobMngDispatch : frmBasePrint
    {
        /// <summary>
        /// These two combos are public, unlike most controls here, so code outside the form can
        /// read or set them directly.
        /// </summary>
        public UltraCombo UCDeliveryStack;
        public UltraCombo UCPickupStack;
        private UltraLabel ultraLabel33;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel1;
        private GroupBox groupBox1;
        public UltraCheckEditor UCEIsDriverBook;
        private UltraLabel ultraLabel2;
        public UltraTextEditor UTERemark;
        private GroupBox groupBox3;
        private UltraTextEditor UTEFax;
        private UltraTextEditor UTETel;
        private UltraTextEditor UTEFm;
        private UltraTextEditor UTETo;
        private UltraLabel ultraLabel1001;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel23;
        public Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculatorDropDown UCDDTruckFee;
        private UltraExpandableGroupBox ultraExpandableGroupBox6;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private UltraGroupBox ultraGroupBox1;
        private UltraTextEditor UTETruckTel;
        private UltraTextEditor UTETruckEmail;
        private UltraTextEditor UTETruckMobile;
        public ComboBoxHz2Py UCTruckPIC;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraTextEditor UTETruckMsn;
        private UltraTextEditor UTETruckFax;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel6;
        private UltraTextEditor UTEJobID;
        private UltraGrid UGPickInfo;
        private UltraTextEditor UTEJobTruckID;
        private UltraLabel ultraLabel7;
        private DataSet dsCJobTruck;
        private DataSet dsCJobTruckPickInfo;
        /// <summary>
        /// The public string fields start as null, because they have no initializers.
        /// </summary>
        public string cjobID;
        /// <summary>
        /// Defaults to true unless a caller clears it.
        /// </summary>
        public bool IsCanSave = true;
        public string shipperID;
        public string factoryCoagentID;
        public string old_POL;
        private ComboBoxCoagent UCTrucker;
        public string old_POD;
        /// <summary>
        /// Stays null unless InitializeComponent creates a container, which is why Dispose checks
        /// it before use.
        /// </summary>
        private IContainer components = null;

        public frmCJobMngDispatch()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call passes true, and only then are managed components
            // released; the null check covers a form whose container was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always reached, whatever the flags are, so the base form still releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
