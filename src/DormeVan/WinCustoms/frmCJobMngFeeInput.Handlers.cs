/*
 * Runs a modal dialog for entering up to eight fee lines against a job. On load it binds the
 * agent, settle-currency, container and eight fee-type combos, then applies defaults, with
 * isLoading set around both steps so the fee-type handler ignores the events that binding and
 * defaulting raise. The caller supplies a DataSet with a CJobGoods table through parm1, a
 * container ID to preselect through parm2, and an optional coagentID. Each fee-type combo N is
 * paired with amount editor N, and choosing a fee type stores its value in that editor's Tag. Save
 * and Close only set DialogResult to OK or Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using LHHComLib;
using DormeVan.WinMain;


namespace DormeVan.WinCustoms
{
    public partial class frmCJobMngFeeInput : frmBaseMng
    {

        private void frmCJobMngFeeInput_Load(object sender, System.EventArgs e)
        {
            // Must be set before InitControl and SetDefaultValue, because binding the fee-type
            // combos and setting defaults fire ValueChanged, which DoFeeTypeChanged skips while
            // this is true.
            this.isLoading = true;
            this.InitControl();
            this.SetDefaultValue();
            this.isLoading = false;
        }



        private void InitControl()
        {
            try
            {
                //代理商
                this.UCCoagent.Hz2HeadPyDataBind(this.viewCoagent, "CoagentID", "CoagentShort");

                //币种
                DataView view = new DataView(frmMain.memoryDB.Tables["MoneyType"], " IsSettle = 1 ", "MoneyTypeID", DataViewRowState.CurrentRows);
                // Only currencies with IsSettle = 1 are offered, ordered by MoneyTypeID, read from
                // the shared table in frmMain.memoryDB.
                this.UCMoneyType.Hz2HeadPyDataBind(view, "MoneyTypeID", "MoneyTypeDefCN");

                //集装箱
                System.Data.DataSet dsCJobGoods = (System.Data.DataSet)this.parm1;
                // parm1 must be a DataSet holding a CJobGoods table; a wrong type or missing table
                // throws into the catch below. The combo stores CJobGoodsID and shows
                // ContainerNum.
                this.UCJobGoods.DataSource = dsCJobGoods.Tables["CJobGoods"].DefaultView;
                this.UCJobGoods.ValueMember = "CJobGoodsID";
                this.UCJobGoods.DisplayMember = "ContainerNum";
                this.UCJobGoods.DataBind();

                //费用种类
                HelperCustoms.BindUCCFeeType(this.UCFeeType1);
                HelperCustoms.BindUCCFeeType(this.UCFeeType2);
                HelperCustoms.BindUCCFeeType(this.UCFeeType3);
                HelperCustoms.BindUCCFeeType(this.UCFeeType4);
                HelperCustoms.BindUCCFeeType(this.UCFeeType5);
                HelperCustoms.BindUCCFeeType(this.UCFeeType6);
                HelperCustoms.BindUCCFeeType(this.UCFeeType7);
                HelperCustoms.BindUCCFeeType(this.UCFeeType8);
            }
            catch (System.Exception exc)
            {
                // Any binding failure is logged to the server with the current operator ID and
                // then rethrown, so the exception leaves the Load handler.
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }


        private void SetDefaultValue()
        {

            // An agent is preselected only when coagentID is non-null and its text is non-empty.
            if (this.coagentID != null && this.coagentID.ToString() != "")
                this.UCCoagent.Value = this.coagentID;

            // RMB is applied only when no currency row is selected yet.
            if (this.UCMoneyType.SelectedRow == null)
                this.UCMoneyType.Value = "RMB";

            // parm2 preselects the container; it is matched against CJobGoodsID, the combo's value
            // member.
            this.UCJobGoods.Value = this.parm2;
        }
        #region 控件事件

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it and hands Cancel
            // back to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            // Same as Close, but hands OK back to the caller.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Copies the chosen fee type into the paired amount editor's Tag, or clears Tag when the
        /// combo has no selected row (for example, typed text that matches no item), so each amount
        /// editor carries its own fee type.
        /// </summary>
        private void DoFeeTypeChanged(ComboBoxHz2Py UC, UltraNumericEditor UNE)
        {
            if (this.isLoading == true) return;

            if (UC.SelectedRow != null)
            {
                UNE.Tag = UC.Value;
            }
            else
            {
                UNE.Tag = null;
            }
        }

        /// <summary>
        /// Clicking an amount editor, or entering it (handlers below), selects all of its text, so
        /// a typed number replaces the old value instead of being inserted into it.
        /// </summary>
        private void UNEAmount1_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount2_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount3_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount4_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount5_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount6_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount7_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount8_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount1_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount2_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount3_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount4_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount5_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount6_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount7_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNEAmount8_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }


        private void UCFeeType1_ValueChanged(object sender, System.EventArgs e)
        {
            // Combo N always feeds amount editor N; the eight handlers differ only in that
            // pairing.
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount1);
        }

        private void UCFeeType2_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount2);
        }

        private void UCFeeType3_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount3);
        }

        private void UCFeeType4_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount4);
        }

        private void UCFeeType5_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount5);
        }

        private void UCFeeType6_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount6);
        }

        private void UCFeeType7_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount7);
        }

        private void UCFeeType8_ValueChanged(object sender, System.EventArgs e)
        {
            DoFeeTypeChanged((ComboBoxHz2Py)sender, this.UNEAmount8);
        }
        #endregion
    }
}
