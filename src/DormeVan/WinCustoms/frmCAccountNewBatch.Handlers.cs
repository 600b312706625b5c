/*
 * Queries partner account rows for a settlement-date range and saves the ticked rows as one batch
 * bill. Load calls InitControl, which binds the filter combos, defaults the date range to the
 * previous calendar month and builds the grid value lists. UBQuery_Click turns the filters into a
 * WHERE clause kept in the whereString field, fetches dsVCCoagentAccount and hands it to
 * LoadUGList to bind and summarize. UBSave_Click copies only the ticked rows and sends them
 * together with that same whereString, so a save reflects the last successful query. Ticking rows
 * recomputes the income and expense totals label.
 */
using System;
using System.Data;
using System.Collections;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using DormeVan.Common;
using DormeVan.WinMain;
namespace DormeVan.WinCustoms
{
    /// <summary>
    /// frmCAccountNewBatch 的摘要说明。
    /// </summary>
    public partial class frmCAccountNewBatch : frmBase
    {
        private void frmCAccountNewBatch_Load(object sender, System.EventArgs e)
        {
            //初始化
            InitControl();
            SetDefaultValue();
        }

        private void InitControl()
        {
            try
            {
                Helper.InitUltraGridWithEdit(UGList, @"合作伙伴列表", false);
                HelperCustoms.BindUCBranch(UCBranch);
                HelperCustoms.BindUCCoagent(UCCustomer, "IsCustomerCustoms");
                Helper.BindUCCode(UCCJobType, "CJobType");
                Helper.BindUCCode(UCJobSite, "CJobSite");

                // The default range comes from the server clock via Helper.GetSysTime, not the
                // local one.
                DateTime dt = Helper.GetSysTime();
                DateTime dtLastMonth = dt.AddMonths(-1);
                // AddMonths(-1) rolls back the year when needed, so a January run starts on 1
                // December of the prior year.
                UDTEBeginDate.Value = new DateTime(dtLastMonth.Year, dtLastMonth.Month, 1);
                // Day 1 of the current month minus one day is the last day of the previous month,
                // whatever its length.
                UDTEEndDate.Value = new DateTime(dt.Year, dt.Month, 1).AddDays(-1);
                InitUGList();
            }
            catch (Exception exc)
            {
                // Every handler in this form logs the operator id with the exception text and then
                // rethrows, so the failure still reaches the caller.
                WebServicesLayer.ReportException(@"Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }

        private void InitUGList()
        {
            // The keys Coagent, BalanceDirection and Branch must match the lookups in
            // UGList_InitializeLayout, which attaches these lists to columns. Each item stores the
            // ID as the data value and the short name as display text.
            ValueListsCollection uglVLs = UGList.DisplayLayout.ValueLists;
            //收/支方
            ValueList vlCoagent = uglVLs.Add(@"Coagent");
            foreach (DataRow dr in frmMain.memoryDB.Tables[@"Coagent"].Rows)
                vlCoagent.ValueListItems.Add(dr[@"CoagentID"].ToString(), dr[@"CoagentShort"].ToString());
            //收支往来
            ValueList vlBalanceDirection = uglVLs.Add(@"BalanceDirection");
            foreach (DataRow dr in frmMain.memoryDB.Tables[@"BalanceDirection"].Rows)
                vlBalanceDirection.ValueListItems.Add(dr[@"ID"].ToString(), dr["DefCN"].ToString());
            //分公司
            ValueList vlBranchID = uglVLs.Add(@"Branch");
            foreach (DataRow dr in frmMain.memoryDB.Tables[@"Branch"].Rows)
                vlBranchID.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchShort"].ToString());
        }

        private void SetDefaultValue()
        {
        }

        private void UBQuery_Click(object sender, System.EventArgs e)
        {
            string strCJobStatusID = string.Empty;
            string strCJobTypeID = string.Empty;
            string strCJobSiteID = string.Empty;
            string strBranchID = string.Empty;
            string strCustomerID = string.Empty;
            string strDate = string.Empty;
            // Reset first, so an early return on a missing date leaves whereString empty rather
            // than holding the previous query's filter.
            whereString = string.Empty;

            string strJobStatus = Convert.ToString(UOSJobStatus.Value);
            // Any filter the user leaves open becomes the neutral term 1=1, which keeps the fixed
            // six-part AND chain built below valid.
            if (strJobStatus == "All")
                strCJobStatusID = @"1=1";
            else
                strCJobStatusID = string.Format("{0}='{1}'", "CJobStatusID", strJobStatus.Replace("'", "''"));
            if (UCCJobType.SelectedRow == null)
                strCJobTypeID = @"1=1";
            else
                strCJobTypeID = string.Format(@"{0} = '{1}'", "CJobTypeID", GHelper.GetDBString(UCCJobType.Value).Replace("'", "''"));
            if (UCJobSite.SelectedRow == null)
                strCJobSiteID = @"1=1";
            else
                strCJobSiteID = string.Format(@"{0} = '{1}'", "CJobSiteID", GHelper.GetDBString(UCJobSite.Value).Replace("'", "''"));
            if (UCBranch.SelectedRow == null)
                strBranchID = @"1=1";
            else
                strBranchID = string.Format(@"{0} = '{1}'", "BranchID", GHelper.GetDBString(UCBranch.Value).Replace("'", "''"));
            if (UCCustomer.SelectedRow == null)
                strCustomerID = @"1=1";
            else
                strCustomerID = string.Format(@"{0} = '{1}'", "CustomerID", GHelper.GetDBString(UCCustomer.Value).Replace("'", "''"));
            // Both dates are required even though every other filter is optional; Helper.IsEmpty
            // is given the message to show for the empty control.
            if (Helper.IsEmpty(UDTEBeginDate, @"请选择开始时间") || Helper.IsEmpty(UDTEEndDate, @"请选择结束时间"))
                return;
            DateTime begin = Convert.ToDateTime(UDTEBeginDate.Value);
            DateTime end = Convert.ToDateTime(UDTEEndDate.Value);
            // BETWEEN includes both ends. With a range of the 1st to the 31st, both days match
            // because only the date part is written.
            strDate = string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}'", "SettleFlagDate", begin, end);
            whereString = string.Format(@"WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5})", strCJobStatusID, strCJobTypeID, strCJobSiteID, strBranchID, strCustomerID, strDate);
            dsVCCoagentAccount = WinCustoms.WSLayerC.GetVCCoagentAccountByCondition(whereString);
            // LoadUGList runs only after a successful fetch and replaces whatever the grid showed
            // before.
            LoadUGList();
        }

        private void LoadUGList()
        {
            UGList.DataSource = dsVCCoagentAccount.Tables[@"VCCoagentAccount"].DefaultView;
            UGList.DataBind();
            // Every row starts unticked, and UpdateData pushes those values into the bound table
            // before totals or saves read them.
            foreach (UltraGridRow ugr in UGList.Rows)
                ugr.Cells["Checked"].Value = false;
            UGList.UpdateData();

            CustomSummarySum customSummarySum = new CustomSummarySum("BalanceDirectionID");
            foreach (UltraGridBand ugb in UGList.DisplayLayout.Bands)
            {
                // The Count check adds the custom Amount summary once per band, so repeated
                // queries do not stack duplicate summary rows. Bands without a CoagentID column
                // get no summary.
                if (ugb.Summaries.Count == 0 && ugb.Columns.Exists(@"CoagentID"))
                {
                    ugb.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, customSummarySum, ugb.Columns["Amount"], SummaryPosition.UseSummaryPositionColumn, null);
                    ugb.Summaries[0].DisplayFormat = @"合计:{0}";
                }
            }
        }
        private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Helper.DoUGLayoutLoad(UGList);
            // Shows short names in place of stored IDs; the lists must already exist under these
            // keys when layout initialization runs.
            e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList = e.Layout.ValueLists["BalanceDirection"];
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
        }

        private void UBSet_Click(object sender, System.EventArgs e)
        {
            // An empty Hashtable is passed, so the helper gets no extra options.
            Helper.DoUGSet(UGList, new Hashtable());
        }

        private void UBExport_Click(object sender, System.EventArgs e)
        {
            Helper.DoUGExport(UGList);
        }

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            if (Helper.IsEmpty(UTEAccountDesc, @"请输入帐单描述！"))
                return;
            // A fresh typed dataset holds only what is sent, so the grid's bound data is never
            // modified by saving.
            DataSet dsResult = new DormeVan.Common.Data.VCCoagentAccountData();
            foreach (UltraGridRow ugr in UGList.Rows)
            {
                if (GHelper.GetDBBool(ugr.Cells["Checked"].Value))
                {
                    DataRow drNew = dsResult.Tables[@"VCCoagentAccount"].NewRow();
                    // Only Amount, BalanceDirectionID, BranchID and CoagentID are copied; other
                    // columns keep their defaults.
                    dsResult.Tables[@"VCCoagentAccount"].Rows.Add(drNew);
                    drNew["Amount"] = ugr.Cells["Amount"].Value;
                    drNew["BalanceDirectionID"] = ugr.Cells["BalanceDirectionID"].Value;
                    drNew["BranchID"] = ugr.Cells["BranchID"].Value;
                    drNew["CoagentID"] = ugr.Cells["CoagentID"].Value;
                }
            }

            if (dsResult.Tables[@"VCCoagentAccount"].Rows.Count == 0)
            {
                // Nothing is sent when no row is ticked.
                Helper.MsgInformation(@"请选择要生成帐单的合作伙伴！");
                return;
            }
            else
                if (WSLayerC.SaveCAccountNewBatch(whereString, dsResult, UTEAccountDesc.Text, frmMain.operatorID))
                {
                    Helper.MsgInformation(@"保存成功！");
                    // Re-running the query with the unchanged filters refreshes the grid after a
                    // save; the handler ignores its sender and event arguments.
                    UBQuery_Click(null, null);
                }
        }

        private void UCEIsSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                foreach (UltraGridRow ugr in this.UGList.Rows)
                    ugr.Cells["Checked"].Value = this.UCEIsSelectAll.Checked;
                // Commits the ticks to the data source so later reads of Checked see them.
                this.UGList.UpdateData();
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException(@"Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }

        private void UGList_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Totals are rebuilt from all rows only when a Checked cell changes; edits to
                // other columns leave the label as it is.
                if (e.Cell.Column.Key == "Checked")
                {
                    decimal dIncome = new decimal(0);
                    decimal dExpense = new decimal(0);
                    foreach (UltraGridRow ugr in UGList.Rows)
                        if (GHelper.GetDBBool(ugr.Cells["Checked"].Value))
                        {
                            // Any direction other than the exact string Income, including an empty
                            // value, counts as expense. For ticked rows Income 100, Expense 40 and
                            // one with no direction worth 10, the label shows income 100.00 and
                            // expense 50.00.
                            if (GHelper.GetDBString(ugr.Cells["BalanceDirectionID"].Value) == "Income")
                                dIncome += GHelper.GetDBDecimal(ugr.Cells["Amount"].Value);
                            else
                                dExpense += GHelper.GetDBDecimal(ugr.Cells["Amount"].Value);
                        }
                    ULTotal.Text = string.Format(@"合计：收入 {0:N}  支出 {1:N}", dIncome, dExpense);
                }
            }
            catch (Exception exc)
            {
                WebServicesLayer.ReportException(@"Operator:" + frmMain.operatorID + exc.ToString());
                throw exc;
            }
        }
    }
}
