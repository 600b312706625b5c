/*
 * Event handlers for the customs-job form's grids and editors. On layout, they attach value lists
 * and new-row defaults. Fee rows that carry an AccountID are locked against edit and delete. Fee
 * rows are coloured by settlement state, and the two gross-profit editors are recomputed from
 * dsCJobBalanceInfo after fee edits. Goods changes refresh the container volume, ContainerInfo and
 * AddonsJobAcount. Unknown customers or carriers can be created through frmCoagentMng. Several
 * handlers check the inherited isLoading flag so they stay quiet while frmCJobMng_Load fills the
 * controls. The Coagent memory-table listener is subscribed in InitControl and removed on Closing.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using DormeVan.WinMain;
using DormeVan.Common;
using DormeVan.Common.Data;
using Infragistics;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using DormeVan.WinSysMng;
namespace DormeVan.WinCustoms
{
    public partial class frmCJobMng : DormeVan.WinMain.frmBaseMng
    {
        /// <summary>
        /// The "CJobLogType" and "Operator" value lists must already exist here, since they are
        /// looked up by key; InitUGJobLog adds them before LoadUGJobLog binds the grid.
        /// </summary>
        private void UGJobLog_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CJobLogTypeID"].ValueList = e.Layout.ValueLists["CJobLogType"];
            e.Layout.Bands[0].Columns["OperateID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["OperateID"].DefaultCellValue = frmMain.operatorID;
            // DefaultCellValue is a fixed value taken once, when the layout initializes, so every
            // log row added later gets this same time until the layout is built again.
            e.Layout.Bands[0].Columns["OperateTime"].DefaultCellValue = Helper.GetSysTime();
            e.Layout.Bands[0].Columns["CJobLogTypeID"].DefaultCellValue = "Custom";
            e.Layout.Bands[0].Columns["IsPublic"].DefaultCellValue = false;
        }


        private void UGJobGoods_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // "ContainerSize" comes from InitUGJobGoods; a missing key would fail here when the
            // grid is bound.
            e.Layout.Bands[0].Columns["ContainerSizeID"].ValueList = e.Layout.ValueLists["ContainerSize"];
            e.Layout.Bands[0].Columns["ContainerSizeID"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// New income rows default to the current operator, branch, "RMB", unsettled and "Income".
        /// "Income" is the BalanceDirectionID that viewBalanceIncome filters on in LoadUGFee. The
        /// value lists come from InitUGFee.
        /// </summary>
        private void UGFeeIncome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["FeeTypeID"].ValueList = e.Layout.ValueLists["CFeeType"];
            e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["CreateID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["CreateID"].DefaultCellValue = frmMain.operatorID;
            // As with the log grid, this time is fixed when the layout is built, not when each row
            // is added.
            e.Layout.Bands[0].Columns["CreateTime"].DefaultCellValue = Helper.GetSysTime();
            e.Layout.Bands[0].Columns["MoneyTypeID"].DefaultCellValue = "RMB";
            e.Layout.Bands[0].Columns["BalanceDirectionID"].DefaultCellValue = "Income";
            e.Layout.Bands[0].Columns["IsSettled"].DefaultCellValue = false;
            e.Layout.Bands[0].Columns["BranchID"].DefaultCellValue = frmMain.branchID;
            e.Layout.Bands[0].Columns["FeeTypeID"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Mirrors the income layout, except that new rows get BalanceDirectionID "Payout", which
        /// matches the viewBalancePayout filter.
        /// </summary>
        private void UGFeePayout_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["FeeTypeID"].ValueList = e.Layout.ValueLists["CFeeType"];
            e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["CreateID"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["CreateID"].DefaultCellValue = frmMain.operatorID;
            e.Layout.Bands[0].Columns["CreateTime"].DefaultCellValue = Helper.GetSysTime();
            e.Layout.Bands[0].Columns["MoneyTypeID"].DefaultCellValue = "RMB";
            e.Layout.Bands[0].Columns["BalanceDirectionID"].DefaultCellValue = "Payout";
            e.Layout.Bands[0].Columns["IsSettled"].DefaultCellValue = false;
            e.Layout.Bands[0].Columns["BranchID"].DefaultCellValue = frmMain.branchID;
            e.Layout.Bands[0].Columns["FeeTypeID"].SortIndicator = SortIndicator.Ascending;
        }

        private void UCCustomer_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sets the customer dropdown rows in ascending order of their short name.
            e.Layout.Bands[0].Columns["CoagentShort"].SortIndicator = SortIndicator.Ascending;
        }

        private void UCCustomerPIC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sets the contact list in ascending order of contact name; UCCarrierPIC below does
            // the same.
            e.Layout.Bands[0].Columns["ContactName"].SortIndicator = SortIndicator.Ascending;
        }

        private void UCCarrier_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The carrier dropdown is ordered by CoagentNameCN, not by the CoagentShort used for
            // customers.
            e.Layout.Bands[0].Columns["CoagentNameCN"].SortIndicator = SortIndicator.Ascending;
        }

        private void UCCarrierPIC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["ContactName"].SortIndicator = SortIndicator.Ascending;
        }

        private void UGJobGoods_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only ContainerNum edits are checked; all other goods columns pass without action.
            switch (e.Cell.Column.Key)
            {
                case "ContainerNum":
                    // When Helper.AdjContainer rejects the number, the user is only warned; the
                    // edited value stays in the cell.
                    if (Helper.AdjContainer(e.Cell.Value.ToString()) == false)
                    {
                        Helper.MsgWarning("柜号有误！");
                    }
                    break;

            }
        }



        /// <summary>
        /// A deletion batch is all-or-nothing. The first selected row with a non-null AccountID
        /// cancels the whole delete and ends the scan; for example, if the second of three rows has
        /// an AccountID, none of the three are removed.
        /// </summary>
        private void UGFeeIncome_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            foreach (UltraGridRow r in e.Rows)
            {
                if (r.Cells["AccountID"].Value != null && r.Cells["AccountID"].Value != System.DBNull.Value)
                {
                    Helper.MsgInformation("frmCJobMng.Msg.FeeCantDisabled");
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Same rule as the income grid: one row with an AccountID blocks deletion of every
        /// selected row.
        /// </summary>
        private void UGFeePayout_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            foreach (UltraGridRow r in e.Rows)
            {
                if (r.Cells["AccountID"].Value != null && r.Cells["AccountID"].Value != System.DBNull.Value)
                {
                    Helper.MsgInformation("frmCJobMng.Msg.FeeCantDisabled");
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// If FeeTypeID is DBNull and its cell is not selected, the user is asked to pick a fee
        /// type. e.Cancel is not set, so the row update still goes ahead.
        /// </summary>
        private void UGFeeIncome_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["FeeTypeID"].Selected == false)
            {
                if (e.Row.Cells["FeeTypeID"].Value == System.DBNull.Value)
                {
                    Helper.MsgInformation("frmCJobMng.Msg.NeedSelectFeeType");
                }
            }
        }

        private void UGFeePayout_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["FeeTypeID"].Selected == false)
            {
                if (e.Row.Cells["FeeTypeID"].Value == System.DBNull.Value)
                {
                    Helper.MsgInformation("frmCJobMng.Msg.NeedSelectFeeType");
                }
            }
        }

        /// <summary>
        /// Any cell of an income row is locked once AccountID has a value whose GHelper.GetDBString
        /// form is non-empty; the edit is cancelled and a message shown.
        /// </summary>
        private void UGFeeIncome_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Row.Cells["AccountID"].Value != null)
            {
                if (GHelper.GetDBString(e.Cell.Row.Cells["AccountID"].Value) != "")
                {
                    Helper.MsgInformation("frmCJobMng.Msg.FeeCantModify");
                    e.Cancel = true;
                }
            }
        }

        private void UGFeePayout_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // The payout grid locks a row when AccountID is neither null nor DBNull.
            if (e.Cell.Row.Cells["AccountID"].Value != null && e.Cell.Row.Cells["AccountID"].Value != System.DBNull.Value)
            {
                Helper.MsgInformation("frmCJobMng.Msg.FeeCantModify");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every income cell edit stamps UpdateID and UpdateTime. UpdateData then commits the
        /// grid's pending edits into dsCJobBalanceInfo, so the gross-profit helpers read the new
        /// amount.
        /// </summary>
        private void UGFeeIncome_AfterCellUpdate(object sender, CellEventArgs e)
        {
            e.Cell.Row.Cells["UpdateID"].Value = frmMain.operatorID;
            e.Cell.Row.Cells["UpdateTime"].Value = Helper.GetSysTime();
            UGFeeIncome.UpdateData();
            // Both profit figures are computed from the whole dsCJobBalanceInfo, not from the
            // goods-filtered view shown in the grid.
            UNEGrossProfit.Value = HelperCustoms.GetJobBalanceInfoGrossProfit(dsCJobBalanceInfo);
            UNEGrossProfit1.Value = HelperCustoms.GetJobBalanceInfoGrossProfitWithDoFor(dsCJobBalanceInfo);
        }

        private void UGFeePayout_AfterCellUpdate(object sender, CellEventArgs e)
        {
            e.Cell.Row.Cells["UpdateID"].Value = frmMain.operatorID;
            e.Cell.Row.Cells["UpdateTime"].Value = Helper.GetSysTime();
            UGFeePayout.UpdateData();
            UNEGrossProfit.Value = HelperCustoms.GetJobBalanceInfoGrossProfit(dsCJobBalanceInfo);
            UNEGrossProfit1.Value = HelperCustoms.GetJobBalanceInfoGrossProfitWithDoFor(dsCJobBalanceInfo);
        }

        /// <summary>
        /// Colours income rows: LightCyan when AccountID is null or DBNull, LemonChiffon when an
        /// AccountID exists but IsSettled is false, Gainsboro when settled. Convert.ToBoolean
        /// cannot convert DBNull, so IsSettled must hold a value; new rows get false from
        /// InitializeLayout.
        /// </summary>
        private void UGFeeIncome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            Object oAccountID = e.Row.Cells["AccountID"].Value;
            Boolean bIsSettled = Convert.ToBoolean(e.Row.Cells["IsSettled"].Value);

            if (oAccountID == null || oAccountID == System.DBNull.Value)
                e.Row.Appearance.BackColor = Color.LightCyan;
            else
            {
                if (bIsSettled == false)
                    e.Row.Appearance.BackColor = Color.LemonChiffon;
                else
                {
                    if (bIsSettled == true)
                        e.Row.Appearance.BackColor = Color.Gainsboro;
                    else
                        e.Row.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Same colour scheme as UGFeeIncome_InitializeRow, applied to payout rows.
        /// </summary>
        private void UGFeePayout_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            Object oAccountID = e.Row.Cells["AccountID"].Value;
            Boolean bIsSettled = Convert.ToBoolean(e.Row.Cells["IsSettled"].Value);

            if (oAccountID == null || oAccountID == System.DBNull.Value)
                e.Row.Appearance.BackColor = Color.LightCyan;
            else
            {
                if (bIsSettled == false)
                    e.Row.Appearance.BackColor = Color.LemonChiffon;
                else
                {
                    if (bIsSettled == true)
                        e.Row.Appearance.BackColor = Color.Gainsboro;
                    else
                        e.Row.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// When the typed customer text is not in the list, Yes opens frmCoagentMng in "NP" mode
        /// with type "Customer", prefilled with the typed text. On OK, the combos are rebuilt and
        /// the new coagent's id is selected. Any other answer reports the missing customer, clears
        /// the text and refocuses the combo. Empty text is ignored.
        /// </summary>
        private void UCCustomer_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (UCCustomer.Text != "")
            {
                string strMsg = "客户 {0} 在系统中不存在，要新增吗？";
                strMsg = String.Format(strMsg, UCCustomer.Text);
                if (DialogResult.Yes == Helper.MsgConfirm(strMsg))
                {
                    // The row from a fresh CoagentData only carries the initial CoagentShort into
                    // the dialog; it is never added to a table here.
                    DataSet ds = new CoagentData();

                    DataRow dr = ds.Tables["Coagent"].NewRow();
                    dr["CoagentShort"] = UCCustomer.Text;
                    DormeVan.WinSysMng.frmCoagentMng frmCM = new DormeVan.WinSysMng.frmCoagentMng();
                    frmCM.mode = "NP";
                    frmCM.drCoagentP = dr;
                    frmCM.coagentTypeP = "Customer";
                    if (DialogResult.OK == frmCM.ShowDialog())
                    {
                        // InitUCCoagent must run before assigning frmCM.id, so that the new
                        // coagent is in the rebound list when it is selected.
                        InitUCCoagent();
                        UCCustomer.Value = frmCM.id;
                    }
                }
                else
                {
                    strMsg = "客户 {0} 在系统中不存在！";
                    strMsg = String.Format(strMsg, UCCustomer.Text);
                    Helper.MsgInformation(strMsg);
                    UCCustomer.Text = "";
                    UCCustomer.Select();
                }
            }

        }

        /// <summary>
        /// Carrier counterpart of UCCustomer_ItemNotInList; the new coagent is created with type
        /// "Carrier" and selected in UCCarrier.
        /// </summary>
        private void UCCarrier_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (UCCarrier.Text != "")
            {
                string strMsg = "船公司 {0} 在系统中不存在，要新增吗？";
                strMsg = String.Format(strMsg, UCCarrier.Text);
                if (DialogResult.Yes == Helper.MsgConfirm(strMsg))
                {
                    DataSet ds = new CoagentData();

                    DataRow dr = ds.Tables["Coagent"].NewRow();
                    dr["CoagentShort"] = UCCarrier.Text;
                    DormeVan.WinSysMng.frmCoagentMng frmCM = new DormeVan.WinSysMng.frmCoagentMng();
                    frmCM.mode = "NP";
                    frmCM.drCoagentP = dr;
                    frmCM.coagentTypeP = "Carrier";
                    if (DialogResult.OK == frmCM.ShowDialog())
                    {
                        InitUCCoagent();
                        UCCarrier.Value = frmCM.id;
                    }
                }
                else
                {
                    strMsg = "船公司 {0} 在系统中不存在！";
                    strMsg = String.Format(strMsg, UCCarrier.Text);
                    Helper.MsgInformation(strMsg);
                    UCCarrier.Text = "";
                    UCCarrier.Select();
                }
            }

        }

        /// <summary>
        /// Removes the listener attached in InitControl. Otherwise frmMain.omdb keeps a reference
        /// to this form and keeps calling omdb_MemoryDBChanged after it closes.
        /// </summary>
        private void frmCJobMng_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            frmMain.omdb.MemoryDBChanged -= new OMemoryDB.MemoryDBDelegate(this.omdb_MemoryDBChanged);
        }

        private void omdb_MemoryDBChanged(string tableName)
        {
            // Only a "Coagent" table change is handled; changes to any other table name are
            // ignored.
            switch (tableName)
            {
                case "Coagent":
                    InitUCCoagent();
                    // InitUGFee clears and rebuilds both grids' value-list collections. Each
                    // column's ValueList is then reassigned below, because the columns still point
                    // at the removed lists.
                    InitUGFee();
                    UGFeeIncome.DisplayLayout.Bands[0].Columns["FeeTypeID"].ValueList = UGFeeIncome.DisplayLayout.ValueLists["CFeeType"];
                    UGFeeIncome.DisplayLayout.Bands[0].Columns["MoneyTypeID"].ValueList = UGFeeIncome.DisplayLayout.ValueLists["MoneyType"];
                    UGFeeIncome.DisplayLayout.Bands[0].Columns["CoagentID"].ValueList = UGFeeIncome.DisplayLayout.ValueLists["Coagent"];
                    UGFeeIncome.DisplayLayout.Bands[0].Columns["CreateID"].ValueList = UGFeeIncome.DisplayLayout.ValueLists["Operator"];

                    UGFeePayout.DisplayLayout.Bands[0].Columns["FeeTypeID"].ValueList = UGFeePayout.DisplayLayout.ValueLists["CFeeType"];
                    UGFeePayout.DisplayLayout.Bands[0].Columns["MoneyTypeID"].ValueList = UGFeePayout.DisplayLayout.ValueLists["MoneyType"];
                    UGFeePayout.DisplayLayout.Bands[0].Columns["CoagentID"].ValueList = UGFeePayout.DisplayLayout.ValueLists["Coagent"];
                    UGFeePayout.DisplayLayout.Bands[0].Columns["CreateID"].ValueList = UGFeePayout.DisplayLayout.ValueLists["Operator"];
                    break;
            }
        }

        /// <summary>
        /// After a goods row commits, the volume and container info are recomputed through the
        /// truck-checkbox handler with null arguments, and the add-on count is recounted.
        /// </summary>
        private void UGJobGoods_AfterRowUpdate(object sender, RowEventArgs e)
        {
            UCEIsTruck_CheckedChanged(null, null);
            AddonsJobAcount = GetAddonsJobAmount();
        }

        /// <summary>
        /// Deleting goods rows triggers the same volume and add-on refresh as a row update.
        /// </summary>
        private void UGJobGoods_AfterRowsDeleted(object sender, EventArgs e)
        {
            UCEIsTruck_CheckedChanged(null, null);
            AddonsJobAcount = GetAddonsJobAmount();
        }

        /// <summary>
        /// When the truck box is checked, the volume shows the fixed truck text and ContainerInfo
        /// keeps its old value. Otherwise, both are derived from dsCJobGoods. Skipped while
        /// loading, so the values set by SetControlsValue stay.
        /// </summary>
        private void UCEIsTruck_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                if (UCEIsTruck.Checked == true)
                    UTEContainerVolume.Text = "吨车";
                else
                {
                    UTEContainerVolume.Text = HelperCustoms.GetJobGoodsVolume(dsCJobGoods);
                    ContainerInfo = HelperCustoms.GetCJobGoodsContainerInfo(dsCJobGoods);
                }
            }
        }

        /// <summary>
        /// A summary change in either fee grid commits both grids before recomputing, so the profit
        /// reflects pending edits on both sides. While isLoading is set, the stored GrossProfit
        /// from SetControlsValue is kept.
        /// </summary>
        private void UGFeeIncome_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            if (!isLoading)
            {
                UGFeeIncome.UpdateData();
                UGFeePayout.UpdateData();
                UNEGrossProfit.Value = HelperCustoms.GetJobBalanceInfoGrossProfit(dsCJobBalanceInfo);
                UNEGrossProfit1.Value = HelperCustoms.GetJobBalanceInfoGrossProfitWithDoFor(dsCJobBalanceInfo);
            }
        }

        private void UGFeePayout_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            if (!isLoading)
            {
                UGFeeIncome.UpdateData();
                UGFeePayout.UpdateData();
                UNEGrossProfit.Value = HelperCustoms.GetJobBalanceInfoGrossProfit(dsCJobBalanceInfo);
                UNEGrossProfit1.Value = HelperCustoms.GetJobBalanceInfoGrossProfitWithDoFor(dsCJobBalanceInfo);
            }
        }

        /// <summary>
        /// Leaving the customs date copies it into the settle-flag date; a null value leaves the
        /// settle date unchanged.
        /// </summary>
        private void UDTECustomDate_Leave(object sender, EventArgs e)
        {
            if (!isLoading && UDTECustomDate.Value != null)
                UDTESettleFlagDate.Value = UDTECustomDate.Value;
        }

        /// <summary>
        /// Has no isLoading guard, so it also runs when load code assigns UCBranch. The principal
        /// list is rebound to the chosen branch and defaults to the current operator only for the
        /// user's own branch. In mode "N", each branch change requests a new job id from WSLayerC.
        /// </summary>
        private void UCBranch_ValueChanged(object sender, System.EventArgs e)
        {
            UCPrincipal.Value = "";
            if (UCBranch.Value != null)
            {
                Helper.BindUCOPPrincipal(UCPrincipal, GHelper.GetDBString(UCBranch.Value));
                if (UCBranch.Value.ToString() == frmMain.branchID)
                    UCPrincipal.Value = frmMain.operatorID;
                if (mode == "N")
                    UTEJobID.Text = WSLayerC.NewCJobID(UCBranch.Value.ToString());
            }
        }


        private void UTCMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

            // Only entering the "FeeInfo" tab does work; other tabs, and any tab change during
            // load, do nothing.
            if (!isLoading)
            {
                switch (e.Tab.Key)
                {
                    case "FeeInfo":
                        // Unsaved job changes are saved first, and the fee-side goods grid is
                        // rebound, so fee entry works against saved goods rows.
                        if (IsJobModify())
                        {
                            UBSave_Click(null, null);
                            LoadUGJobGoods1();
                        }
                        UGJobGoods1_AfterRowActivate(null, null);
                        if (UCCustomer.SelectedRow != null)
                            UGFeeIncome.DisplayLayout.Bands[0].Columns["CoagentID"].DefaultCellValue = UCCustomer.Value;
                        ValueList ivl = new ValueList();
                        DataView dv = new DataView();
                        dv.Table = frmMain.memoryDB.Tables["Template"];
                        dv.RowFilter = "TemplateTypeID='CBalance'";
                        string id = string.Empty;
                        // Fills the template combobox from Template rows of type 'CBalance'. If
                        // several rows are marked IsDefault, the last one wins; with none, the
                        // empty id is selected.
                        foreach (DataRowView r in dv)
                        {
                            ivl.ValueListItems.Add(r["TemplateID"].ToString(), r["TemplateDesc"].ToString());
                            if (Convert.ToBoolean(r["IsDefault"]))
                                id = Helper.GetDBString(r["TemplateID"]);
                        }
                        ((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).ValueList = ivl;
                        ((ComboBoxTool)ultraToolbarsManager1.Tools["CBTemplate"]).Value = id;
                        break;
                    default:
                        break;
                }
            }
        }

        private void UBFeeInput_Click(object sender, EventArgs e)
        {
            UGFeeIncome.UpdateData();
            UGFeePayout.UpdateData();
            // Both fee grids are committed first. Fee entry then needs an active container row in
            // UGJobGoods1, because each new fee is tied to a CJobGoodsID.
            if (UGJobGoods1.ActiveRow == null)
            {
                Helper.MsgInformation("请先选择柜！");
                return;
            }

            frmCJobMngFeeInput frmJM = new frmCJobMngFeeInput();
            frmJM.coagentID = UCCustomer.Value;
            frmJM.Type = Helper.GetControlValue(UCJobType).ToString();
            DataView dview = new DataView(frmMain.memoryDB.Tables["Coagent"]);
            dview.Sort = "CoagentShort";
            // Offers only coagents whose status is 'Normal' and that have at least one of the
            // listed role flags, sorted by short name.
            dview.RowFilter = "CoagentStatusID='Normal' AND (IsCustomerCustoms=1 OR IsCarrier=1 OR IsBranch=1 OR IsSpecial=1 OR IsOther=1)";
            frmJM.viewCoagent = dview;
            frmJM.busiType = "Customs";
            frmJM.parm1 = dsCJobGoods;
            frmJM.parm2 = UGJobGoods1.ActiveRow.Cells["CJobGoodsID"].Value;
            if (DialogResult.OK == frmJM.ShowDialog())
            {
                Object oCoagentID = Helper.GetControlValue(frmJM.UCCoagent);
                Object oMoneyType = Helper.GetControlValue(frmJM.UCMoneyType);
                Object oBalanceDirection = Helper.GetControlValue(frmJM.UOSBalanceDirection);
                Object oJobGoodsID = Helper.GetControlValue(frmJM.UCJobGoods);
                // Only UltraNumericEditor controls directly inside GBFeeInfo, of that exact type,
                // are read. Each one with a non-zero value and a non-empty Tag adds one balance
                // row, using the Tag as the fee type. For example, editors A=100, B=0 and untagged
                // C=50 give a single row for A.
                foreach (Control c in frmJM.GBFeeInfo.Controls)
                    if (c.GetType() == typeof(UltraNumericEditor))
                    {
                        UltraNumericEditor currencyEditor = (UltraNumericEditor)c;
                        if (Convert.ToDecimal(currencyEditor.Value) != 0 && currencyEditor.Tag != null && currencyEditor.Tag.ToString() != "")
                        {
                            Object oFeeTypeID = currencyEditor.Tag;
                            Object oAmount = Helper.GetControlValue(currencyEditor);
                            NewJobBalance(oBalanceDirection, oCoagentID, oFeeTypeID, oMoneyType, oAmount, oJobGoodsID);
                        }
                    }
                // LoadUGFee filters on the currently active goods row. The row matching the goods
                // id chosen in the dialog is then re-activated.
                LoadUGFee();
                foreach (UltraGridRow r in UGJobGoods1.Rows)
                    if (r.Cells["CJobGoodsID"].Text == GHelper.GetDBString(oJobGoodsID))
                    {
                        UGJobGoods1.ActiveRow = r;
                        break;
                    }
            }
        }

        /// <summary>
        /// Appends one balance row to CJobBalanceInfo. The row has status "Normal", is unsettled,
        /// and is stamped with the current branch and operator as creator and updater. It is tied
        /// to the job through UTEJobID.Text.
        /// </summary>
        private void NewJobBalance(Object balanceDirction, Object coagentID, Object feeTypeID, Object moneyType, Object amount, Object jobGoodsID)
        {
            DataRow drCJobBalanceInfo = dsCJobBalanceInfo.Tables["CJobBalanceInfo"].NewRow();
            dsCJobBalanceInfo.Tables["CJobBalanceInfo"].Rows.Add(drCJobBalanceInfo);
            drCJobBalanceInfo["Amount"] = amount;
            drCJobBalanceInfo["BalanceDirectionID"] = balanceDirction;
            drCJobBalanceInfo["BalanceStatusID"] = "Normal";
            drCJobBalanceInfo["BranchID"] = frmMain.branchID;
            drCJobBalanceInfo["CJobGoodsID"] = jobGoodsID;
            drCJobBalanceInfo["CoagentID"] = coagentID;
            drCJobBalanceInfo["CreateID"] = frmMain.operatorID;
            drCJobBalanceInfo["CreateTime"] = Helper.GetSysTime();
            drCJobBalanceInfo["FeeTypeID"] = feeTypeID;
            drCJobBalanceInfo["IsSettled"] = false;
            drCJobBalanceInfo["CJobID"] = UTEJobID.Text;
            drCJobBalanceInfo["MoneyTypeID"] = moneyType;
            drCJobBalanceInfo["UpdateID"] = frmMain.operatorID;
            drCJobBalanceInfo["UpdateTime"] = Helper.GetSysTime();
        }

        private void UNEGrossProfit1_ValueChanged(object sender, EventArgs e)
        {
            UltraNumericEditor une = (UltraNumericEditor)sender;    //两个毛利框都用它
            // The colour follows the sign: -0.01 turns red, while 0 or an empty value
            // (Convert.ToDecimal gives 0 for null) turns black.
            decimal iGrossProfit = Convert.ToDecimal(une.Value);
            if (iGrossProfit < 0)
                une.Appearance.ForeColor = Color.Red;
            else
                une.Appearance.ForeColor = Color.Black;
        }

        private void UTECavNumber_Leave(object sender, EventArgs e)
        {
            // Looks for other, non-Disabled jobs that already use this CAV number. Apostrophes are
            // doubled so each value stays inside its quoted SQL literal.
            if (!isLoading && UTECavNumber.Text != null && UTECavNumber.Text != "")
            {
                string SqlQuery = " WHERE CJobID<>'" + UTEJobID.Text.Replace("'", "''") + "' AND CavNumber='" + UTECavNumber.Text.Replace("'", "''") + "' AND CJobStatusID<>'Disabled'";
                DataSet dsCJob = WSLayerC.GetCJobByCondition(SqlQuery);
                // Only the first matching job id is reported; the entered number is kept.
                if (dsCJob.Tables["CJob"].Rows.Count > 0)
                {
                    String CJobID = GHelper.GetDBString(dsCJob.Tables["CJob"].Rows[0]["CJobID"]);
                    Helper.MsgInformation("该核销单号已在作业号为:" + CJobID +"的作业中使用！");
                }
            }
        }

    }
}
