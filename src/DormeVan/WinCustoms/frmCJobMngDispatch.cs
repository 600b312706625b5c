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
        public string cjobID;
        public bool IsCanSave = true;
        public string shipperID;
        public string factoryCoagentID;
        public string old_POL;
        private ComboBoxCoagent UCTrucker;
        public string old_POD;
        private IContainer components = null;

        public frmCJobMngDispatch()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static readonly string[] textColumns = { "TruckPIC", "TruckTel", "TruckMobile", "TruckFax", "TruckEmail", "TruckMsn", "Remark", "ToName", "FmName", "Tel", "Fax" };

        private System.Windows.Forms.Control[] TextControls()
        {
            return new System.Windows.Forms.Control[] { UCTruckPIC, UTETruckTel, UTETruckMobile, UTETruckFax, UTETruckEmail, UTETruckMsn, UTERemark, UTETo, UTEFm, UTETel, UTEFax };
        }

        private void frmCJobMngDispatch_Load(object sender, System.EventArgs e)
        {
            HelperCustoms.BindUCCoagent(this.UCTrucker, "IsTruck");
            foreach (UltraCombo uc in new UltraCombo[] { this.UCPickupStack, this.UCDeliveryStack })
            {
                uc.DataSource = new DataView(frmMain.memoryDB.Tables["Stack"]);
                uc.ValueMember = "StackID";
                uc.DisplayMember = "StackName";
                uc.DataBind();
            }
            if ("N" == mode)
            {
                this.dsCJobTruck = new DormeVan.Common.Data.CJobTruckData();
                DataRow row = this.dsCJobTruck.Tables["CJobTruck"].NewRow();
                row["CJobTruckID"] = id;
                row["CJobID"] = cjobID;
                row["JobTruckStatusID"] = "Normal";
                row["Creator"] = frmMain.operatorID;
                row["CreateTime"] = Helper.GetSysTime();
                this.dsCJobTruck.Tables["CJobTruck"].Rows.Add(row);
            }
            else
                this.dsCJobTruck = WSLayerC.GetCJobTruckByCondition("WHERE CJobTruckID='" + (id ?? "").Replace("'", "''") + "'");
            this.dsCJobTruckPickInfo = this.dsCJobTruck;
            DataRow dr = this.dsCJobTruck.Tables["CJobTruck"].Rows[0];
            this.UTEJobTruckID.Text = Helper.GetDBString(dr["CJobTruckID"]);
            this.UTEJobID.Text = Helper.GetDBString(dr["CJobID"]);
            this.UCTrucker.Value = dr["TruckerID"];
            this.UCPickupStack.Value = dr["PickupStackID"];
            this.UCDeliveryStack.Value = dr["DeliveryStackID"];
            this.UCDDTruckFee.Value = Helper.GetDBDecimal(dr["TruckFee"]);
            this.UCEIsDriverBook.Checked = Helper.GetDBBool(dr["IsDriverBook"]);
            for (int i = 0; i < textColumns.Length; i++)
                this.TextControls()[i].Text = Helper.GetDBString(dr[textColumns[i]]);
            Helper.InitUltraGridWithEdit(this.UGPickInfo, "提柜信息");
            this.dsCJobTruckPickInfo.Tables["CJobTruckPickInfo"].Columns["CJobTruckID"].DefaultValue = dr["CJobTruckID"];
            this.UGPickInfo.DataSource = this.dsCJobTruckPickInfo.Tables["CJobTruckPickInfo"].DefaultView;
            this.UGPickInfo.DataBind();
            this.UBSave.Enabled = IsCanSave;
        }

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            if (!IsCanSave)
                return;
            this.UGPickInfo.UpdateData();
            DataRow dr = this.dsCJobTruck.Tables["CJobTruck"].Rows[0];
            dr["TruckerID"] = Helper.GetControlValue(this.UCTrucker);
            dr["PickupStackID"] = Helper.GetControlValue(this.UCPickupStack);
            dr["DeliveryStackID"] = Helper.GetControlValue(this.UCDeliveryStack);
            dr["TruckFee"] = Helper.GetDBDecimal(this.UCDDTruckFee.Value);
            dr["IsDriverBook"] = this.UCEIsDriverBook.Checked;
            for (int i = 0; i < textColumns.Length; i++)
                dr[textColumns[i]] = this.TextControls()[i].Text;
            if (WSLayerC.SaveCJobTruck(ref this.dsCJobTruck))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                Helper.MsgError("保存失败!");
        }
    }
}
