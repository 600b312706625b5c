/*
 * Loads a truck dispatch record for a customs job into the form and writes it back on save. On
 * load, the trucker and yard combos are bound first. The record is then either built as a new row
 * (mode "N") or fetched by ID. SetControlsValue copies it into the controls, and its pick-up table
 * is bound to the grid. On save, pending grid edits and control values are pushed into that same
 * dataset, which goes to SaveCJobTruck; success closes the dialog with OK. Both handlers report
 * any exception with the operator ID and rethrow it.
 */
namespace DormeVan.WinCustoms
{
    using Infragistics.Win.UltraWinGrid;
    using DormeVan.Common.Data;
    using DormeVan.WinMain;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// frmCJobMngDispatch 派车的载入与保存
    /// </summary>
    public partial class frmCJobMngDispatch : frmBasePrint
    {
        #region 载入

        private void frmCJobMngDispatch_Load(object sender, EventArgs e)
        {
            try
            {
                //拖车公司
                HelperCustoms.BindUCCoagent(this.UCTrucker, "IsTruck");
                //提柜、还柜堆场
                foreach (UltraCombo uc in new UltraCombo[] { this.UCPickupStack, this.UCDeliveryStack })
                {
                    // Each combo gets its own DataView over the shared Stack table, so the two
                    // combos do not share one view object.
                    uc.DataSource = new DataView(frmMain.memoryDB.Tables["Stack"]);
                    uc.ValueMember = "StackID";
                    uc.DisplayMember = "StackName";
                    uc.DataBind();
                }

                // In new mode the row gets the id and cjobID already held by the form, a "Normal"
                // status, the current operator and the system time. Otherwise the row is queried
                // by id.
                if ("N" == mode)
                {//新派车
                    this.dsCJobTruck = new CJobTruckData();
                    DataRow row = this.dsCJobTruck.Tables["CJobTruck"].NewRow();
                    row["CJobTruckID"] = id;
                    row["CJobID"] = cjobID;
                    row["JobTruckStatusID"] = "Normal";
                    row["Creator"] = frmMain.operatorID;
                    row["CreateTime"] = Helper.GetSysTime();
                    this.dsCJobTruck.Tables["CJobTruck"].Rows.Add(row);
                }
                else
                    this.dsCJobTruck = WSLayerC.GetCJobTruckByCondition("WHERE CJobTruckID=@p0", id);
                // This assigns a reference, not a copy, so grid edits land in the same dataset
                // that is later passed to SaveCJobTruck.
                this.dsCJobTruckPickInfo = this.dsCJobTruck;
                this.SetControlsValue();

                //提柜信息
                Helper.InitUltraGridWithEdit(this.UGPickInfo, "提柜信息");
                // New grid rows inherit the parent CJobTruckID as their default. This must run
                // after the dataset is loaded, because it reads the first CJobTruck row.
                this.dsCJobTruckPickInfo.Tables["CJobTruckPickInfo"].Columns["CJobTruckID"].DefaultValue = this.dsCJobTruck.Tables["CJobTruck"].Rows[0]["CJobTruckID"];
                this.UGPickInfo.DataSource = this.dsCJobTruckPickInfo.Tables["CJobTruckPickInfo"].DefaultView;
                this.UGPickInfo.DataBind();
                // Save is enabled from IsCanSave; UBSave_Click checks it again.
                this.UBSave.Enabled = IsCanSave;
            }
            catch (Exception ex)
            {
                // The exception is reported with the operator ID prepended, then rethrown so the
                // failure still reaches the caller.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// [数据集==>控件]
        /// </summary>
        private void SetControlsValue()
        {
            // Expects at least one CJobTruck row; only the first row is shown.
            DataRow row = this.dsCJobTruck.Tables["CJobTruck"].Rows[0];
            this.UTEJobTruckID.Text = Helper.GetDBString(row["CJobTruckID"]);
            this.UTEJobID.Text = Helper.GetDBString(row["CJobID"]);
            //车队
            this.UCTrucker.Value = row["TruckerID"];
            this.UCTruckPIC.Text = Helper.GetDBString(row["TruckPIC"]);
            this.UTETruckTel.Text = Helper.GetDBString(row["TruckTel"]);
            this.UTETruckMobile.Text = Helper.GetDBString(row["TruckMobile"]);
            this.UTETruckFax.Text = Helper.GetDBString(row["TruckFax"]);
            this.UTETruckEmail.Text = Helper.GetDBString(row["TruckEmail"]);
            this.UTETruckMsn.Text = Helper.GetDBString(row["TruckMsn"]);
            //派车
            this.UCPickupStack.Value = row["PickupStackID"];
            this.UCDeliveryStack.Value = row["DeliveryStackID"];
            // TruckFee passes through GetDBDecimal here and again when saving, so both directions
            // use the same conversion.
            this.UCDDTruckFee.Value = Helper.GetDBDecimal(row["TruckFee"]);
            this.UCEIsDriverBook.Checked = Helper.GetDBBool(row["IsDriverBook"]);
            this.UTERemark.Text = Helper.GetDBString(row["Remark"]);
            //传真抬头
            this.UTETo.Text = Helper.GetDBString(row["ToName"]);
            this.UTEFm.Text = Helper.GetDBString(row["FmName"]);
            this.UTETel.Text = Helper.GetDBString(row["Tel"]);
            this.UTEFax.Text = Helper.GetDBString(row["Fax"]);
        }
        #endregion

        #region 保存

        /// <summary>
        /// [控件==>数据集]
        /// </summary>
        private void SetDataSetValue()
        {
            // This mirrors SetControlsValue field for field. A column added to one method needs
            // the matching line in the other.
            DataRow dr = this.dsCJobTruck.Tables["CJobTruck"].Rows[0];
            //车队
            dr["TruckerID"] = Helper.GetControlValue(this.UCTrucker);
            dr["TruckPIC"] = this.UCTruckPIC.Text;
            dr["TruckTel"] = this.UTETruckTel.Text;
            dr["TruckMobile"] = this.UTETruckMobile.Text;
            dr["TruckFax"] = this.UTETruckFax.Text;
            dr["TruckEmail"] = this.UTETruckEmail.Text;
            dr["TruckMsn"] = this.UTETruckMsn.Text;
            //派车
            dr["PickupStackID"] = Helper.GetControlValue(this.UCPickupStack);
            dr["DeliveryStackID"] = Helper.GetControlValue(this.UCDeliveryStack);
            dr["TruckFee"] = Helper.GetDBDecimal(this.UCDDTruckFee.Value);
            dr["IsDriverBook"] = this.UCEIsDriverBook.Checked;
            dr["Remark"] = this.UTERemark.Text;
            //传真抬头
            dr["ToName"] = this.UTETo.Text;
            dr["FmName"] = this.UTEFm.Text;
            dr["Tel"] = this.UTETel.Text;
            dr["Fax"] = this.UTEFax.Text;
        }

        private void UBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsCanSave)
                    return;
                // This commits a cell still being edited into its row. Without it, that last grid
                // edit would be missing from the saved dataset.
                this.UGPickInfo.UpdateData();
                this.SetDataSetValue();
                // The dataset is passed by ref, so the service may hand back a replaced dataset.
                // On a false result the form stays open after the error message.
                if (WSLayerC.SaveCJobTruck(ref this.dsCJobTruck))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                    Helper.MsgError("保存失败!");
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
    }
}
