/*
 * Loads the form. frmCJobMng_Load raises isLoading, runs InitControl and then SetDefaultValue, and
 * clears the flag afterwards. InitControl subscribes to memory-DB changes, prepares the grids and
 * combos, builds value lists from frmMain.memoryDB, and sets the title by mode. SetDefaultValue
 * creates empty datasets for a new job (mode "N") or copies a stored job's tables and fills the
 * controls (mode "M"). Both modes then bind every grid through the Load methods. The value lists
 * must exist before binding, because the InitializeLayout handlers look them up by key.
 */
namespace DormeVan.WinCustoms
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using LHHComLib;
    using DormeVan.Common;
    using DormeVan.Common.Data;
    using DormeVan.WinMain;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmCJobMng : frmBaseMng
    {
        /// <summary>
        /// isLoading is set for the whole of initialization, so handlers guarded by it skip
        /// recalculation while defaults and stored values are being assigned.
        /// </summary>
        private void frmCJobMng_Load(object sender, EventArgs e)
        {
            base.isLoading = true;
            InitControl();
            SetDefaultValue();
            base.isLoading = false;
        }

        private void InitControl()
        {
            // Paired with the removal in frmCJobMng_Closing; each open of the form adds one
            // subscription.
            frmMain.omdb.MemoryDBChanged += new OMemoryDB.MemoryDBDelegate(omdb_MemoryDBChanged);
            Helper.InitUltraGridWithEdit(this.UGJobLog, "操作记录");
            Helper.InitUltraGridWithEdit(this.UGFeeIncome, "营业收入及代垫费用列表");
            Helper.InitUltraGridWithEdit(this.UGFeePayout, "支出");
            Helper.InitUltraGridWithEdit(this.UGCJobJoinPage, "联单号");
            Helper.InitUltraGrid(this.UGDispatch, "派车信息", "将列标题拖动到该处以对该列进行分组！");
            HelperCustoms.BindUCOperator(this.UCCreator);
            HelperCustoms.BindUCBranch(this.UCBranch);
            Helper.BindUCCode(this.UCJobSite, "CJobSite");
            Helper.BindUCCode(this.UCJobStatus, "JobStatus");
            Helper.BindUCCode(this.UCJobType, "CJobType");
            this.InitUCCoagent();
            this.InitUGJobGoods();
            this.InitUGJobGoods1();
            this.InitUGJobLog();
            this.InitUGFee();
            this.InitUGDispatch();
            // Only modes "N" and "M" set the title and branch lock. A new job may choose its
            // branch; an existing job's branch is read-only.
            if ("N" == mode)
            {
                this.Text = "新增作业";
                this.UCBranch.ReadOnly = false;
            }
            if ("M" == mode)
            {
                this.Text = "作业(" + id + ")";
                this.UCBranch.ReadOnly = true;
            }
            // The flag is compared as the string "1"; any other value leaves the preview option as
            // designed.
            if (frmMain.isPreviewBeforePrint == "1")
            {
                this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool = (StateButtonTool) this.ultraToolbarsManager1.Tools["Preview"];
            }
        }

        /// <summary>
        /// Clears both collections first, so it can run again from omdb_MemoryDBChanged without
        /// adding duplicate keys. Income and payout get identical lists, built separately because
        /// each grid needs its own ValueList objects.
        /// </summary>
        private void InitUGFee()
        {
            ValueListsCollection vlcIncome = this.UGFeeIncome.DisplayLayout.ValueLists;
            ValueListsCollection vlcPayout = this.UGFeePayout.DisplayLayout.ValueLists;
            vlcIncome.Clear();
            vlcPayout.Clear();
            ValueList vlIncomeCFeeType = vlcIncome.Add("CFeeType");
            foreach (DataRow row in frmMain.memoryDB.Tables["CFeeType"].Rows)
            {
                // Only fee types flagged IsUsed are offered.
                if (GHelper.GetDBBool(row["IsUsed"]))
                {
                    vlIncomeCFeeType.ValueListItems.Add(row["CFeeTypeID"].ToString(), row["CFeeTypeDefCN"].ToString());
                }
            }
            // Offers only money types with IsSettle = 1, sorted by id; this one view feeds both
            // grids' "MoneyType" lists.
            DataView dvMoneyType = new DataView(frmMain.memoryDB.Tables["MoneyType"], " IsSettle = 1 ", "MoneyTypeID", DataViewRowState.Added | DataViewRowState.CurrentRows);
            ValueList vlIncomeMoneyType = vlcIncome.Add("MoneyType");
            foreach (DataRowView drv in dvMoneyType)
            {
                vlIncomeMoneyType.ValueListItems.Add(drv["MoneyTypeID"].ToString(), drv["MoneyTypeDefCN"].ToString());
            }
            ValueList vlIncomeOperator = vlcIncome.Add("Operator");
            foreach (DataRow row in frmMain.memoryDB.Tables["Operator"].Rows)
            {
                vlIncomeOperator.ValueListItems.Add(row["OperatorID"].ToString(), row["OperatorName"].ToString());
            }
            // No status filter is applied here, unlike the fee input dialog's view. Rows that
            // reference a coagent that is not 'Normal' still display its short name.
            DataView dvIncomeCoagent = new DataView(frmMain.memoryDB.Tables["Coagent"]) {
                Sort = "CoagentShort",
                RowFilter = "IsCustomerCustoms=1 OR IsCarrier=1 OR IsBranch=1 OR IsSpecial=1 OR IsOther=1"
            };
            ValueList vlIncomeCoagent = vlcIncome.Add("Coagent");
            foreach (DataRowView drv in dvIncomeCoagent)
            {
                vlIncomeCoagent.ValueListItems.Add(drv["CoagentID"].ToString(), drv["CoagentShort"].ToString());
            }
            ValueList vlPayoutCFeeType = vlcPayout.Add("CFeeType");
            foreach (DataRow row in frmMain.memoryDB.Tables["CFeeType"].Rows)
            {
                if (GHelper.GetDBBool(row["IsUsed"]))
                {
                    vlPayoutCFeeType.ValueListItems.Add(row["CFeeTypeID"].ToString(), row["CFeeTypeDefCN"].ToString());
                }
            }
            ValueList vlPayoutMoneyType = vlcPayout.Add("MoneyType");
            foreach (DataRowView drv in dvMoneyType)
            {
                vlPayoutMoneyType.ValueListItems.Add(drv["MoneyTypeID"].ToString(), drv["MoneyTypeDefCN"].ToString());
            }
            ValueList vlPayoutOperator = vlcPayout.Add("Operator");
            foreach (DataRow row in frmMain.memoryDB.Tables["Operator"].Rows)
            {
                vlPayoutOperator.ValueListItems.Add(row["OperatorID"].ToString(), row["OperatorName"].ToString());
            }
            DataView dvPayoutCoagent = new DataView(frmMain.memoryDB.Tables["Coagent"]) {
                Sort = "CoagentShort",
                RowFilter = "IsCustomerCustoms=1 OR IsCarrier=1 OR IsBranch=1 OR IsSpecial=1 OR IsOther=1"
            };
            ValueList vlPayoutCoagent = vlcPayout.Add("Coagent");
            foreach (DataRowView drv in dvPayoutCoagent)
            {
                vlPayoutCoagent.ValueListItems.Add(drv["CoagentID"].ToString(), drv["CoagentShort"].ToString());
            }
        }

        private void InitUCCoagent()
        {
            // Offers customs customers of the user's branch plus those with no branch, sorted by
            // short name.
            DataView dvCustomer = new DataView {
                Table = frmMain.memoryDB.Tables["Coagent"],
                Sort = "CoagentShort",
                RowFilter = "IsCustomerCustoms=1 AND (BranchID='" + frmMain.branchID + "' OR BranchID IS NULL)"
            };
            this.UCCustomer.Hz2HeadPyDataBind(dvCustomer, "CoagentID", "CoagentShort");
            // Disabled customers are hidden through a grid column filter rather than the
            // RowFilter. Clearing first prevents a repeat call from stacking conditions.
            this.UCCustomer.DisplayLayout.Bands[0].ColumnFilters["CoagentStatusID"].FilterConditions.Clear();
            this.UCCustomer.DisplayLayout.Bands[0].ColumnFilters["CoagentStatusID"].FilterConditions.Add(FilterComparisionOperator.NotEquals, "Disabled");
            // The carrier list takes every IsCarrier row, with no branch or status filter and no
            // sort.
            DataView dvCarrier = new DataView(frmMain.memoryDB.Tables["Coagent"]);
            dvCarrier.RowFilter = "IsCarrier=1";
            this.UCCarrier.Hz2HeadPyDataBind(dvCarrier, "CoagentID", "CoagentShort");
        }

        /// <summary>
        /// Adds "ContainerSize" without clearing the collection, so this runs once per form.
        /// </summary>
        private void InitUGJobGoods()
        {
            Helper.InitUltraGridWithEdit(this.UGJobGoods, "柜列表");
            ValueList vlContainerSize = this.UGJobGoods.DisplayLayout.ValueLists.Add("ContainerSize");
            foreach (DataRow row in frmMain.memoryDB.Tables["ContainerSize"].Rows)
            {
                vlContainerSize.ValueListItems.Add(row["ContainerSizeID"].ToString(), row["ContainerSizeDefCN"].ToString());
            }
        }

        /// <summary>
        /// Uses Helper.InitUltraGrid instead of the edit variant. It is bound to the same CJobGoods
        /// DefaultView as UGJobGoods, so both grids show the same rows.
        /// </summary>
        private void InitUGJobGoods1()
        {
            Helper.InitUltraGrid(this.UGJobGoods1, "柜列表");
            ValueListsCollection valueLists = this.UGJobGoods1.DisplayLayout.ValueLists;
            ValueList vlContainerSize = valueLists.Add("ContainerSize");
            foreach (DataRow row in frmMain.memoryDB.Tables["ContainerSize"].Rows)
            {
                vlContainerSize.ValueListItems.Add(row["ContainerSizeID"].ToString(), row["ContainerSizeDefCN"].ToString());
            }
        }

        private void InitUGJobLog()
        {
            ValueListsCollection valueLists = this.UGJobLog.DisplayLayout.ValueLists;
            // CJobLogType rows use the ID and DefCN columns, not the TableID and TableDefCN
            // pattern of the other code tables.
            ValueList vlCJobLogType = valueLists.Add("CJobLogType");
            foreach (DataRow row in frmMain.memoryDB.Tables["CJobLogType"].Rows)
            {
                vlCJobLogType.ValueListItems.Add(row["ID"].ToString(), row["DefCN"].ToString());
            }
            ValueList vlOperator = valueLists.Add("Operator");
            foreach (DataRow row in frmMain.memoryDB.Tables["Operator"].Rows)
            {
                vlOperator.ValueListItems.Add(row["OperatorID"].ToString(), row["OperatorName"].ToString());
            }
        }

        private void LoadUGCJobJoinPage()
        {
            // Binds to the table's DefaultView, so rows added to dsCJobJoinPage appear without
            // rebinding.
            this.UGCJobJoinPage.DataSource = this.dsCJobJoinPage.Tables["CJobJoinPage"].DefaultView;
            this.UGCJobJoinPage.DataBind();
        }

        private void LoadUGDispatch()
        {
            this.UGDispatch.DataSource = this.dsCJobTruck.Tables["CJobTruck"].DefaultView;
            this.UGDispatch.DataBind();
        }

        /// <summary>
        /// Limits both fee grids to rows of the goods row active in UGJobGoods1. For example, an
        /// active CJobGoodsID of "G1" gives "BalanceDirectionID='Income' AND CJobGoodsID='G1'".
        /// With no active row, " AND 1=2" leaves both grids empty. At load, SetDefaultValue calls
        /// this before LoadUGJobGoods1, so the fee grids start empty.
        /// </summary>
        private void LoadUGFee()
        {
            string str = "";
            if (this.UGJobGoods1.ActiveRow != null)
            {
                str = this.UGJobGoods1.ActiveRow.Cells["CJobGoodsID"].Text;
            }
            string strGoodsFilter = "";
            if (str != "")
            {
                strGoodsFilter = strGoodsFilter + " AND CJobGoodsID='" + str + "'";
            }
            else
            {
                strGoodsFilter = strGoodsFilter + " AND 1=2";
            }
            this.viewBalanceIncome = new DataView();
            this.viewBalanceIncome.Table = this.dsCJobBalanceInfo.Tables["CJobBalanceInfo"];
            this.viewBalanceIncome.RowFilter = "BalanceDirectionID='Income'" + strGoodsFilter;
            this.UGFeeIncome.DataSource = this.viewBalanceIncome;
            this.UGFeeIncome.DataBind();
            this.viewBalancePayout = new DataView();
            this.viewBalancePayout.Table = this.dsCJobBalanceInfo.Tables["CJobBalanceInfo"];
            this.viewBalancePayout.RowFilter = "BalanceDirectionID='Payout'" + strGoodsFilter;
            this.UGFeePayout.DataSource = this.viewBalancePayout;
            this.UGFeePayout.DataBind();
            // A single calculator, keyed on MoneyTypeID, serves the summaries of both grids.
            CustomSummarySum calculator = new CustomSummarySum("MoneyTypeID");
            foreach (UltraGridBand band in this.UGFeeIncome.DisplayLayout.Bands)
            {
                // Summaries are added only to bands that have none yet, so repeated calls do not
                // stack them. That makes Summaries[0] the one just added.
                if ((band.Summaries.Count == 0) && band.Columns.Exists("Amount"))
                {
                    band.Summaries.Add(SummaryType.Custom, calculator, band.Columns["Amount"], SummaryPosition.UseSummaryPositionColumn, null);
                    band.Summaries[0].DisplayFormat = "应收合计:{0:N}";
                }
            }
            foreach (UltraGridBand band in this.UGFeePayout.DisplayLayout.Bands)
            {
                if ((band.Summaries.Count == 0) && band.Columns.Exists("Amount"))
                {
                    band.Summaries.Add(SummaryType.Custom, calculator, band.Columns["Amount"], SummaryPosition.UseSummaryPositionColumn, null);
                    band.Summaries[0].DisplayFormat = "应付合计:{0:N}";
                }
            }
        }

        private void LoadUGJobGoods()
        {
            this.UGJobGoods.DataSource = this.dsCJobGoods.Tables["CJobGoods"].DefaultView;
            this.UGJobGoods.DataBind();
        }

        private void LoadUGJobGoods1()
        {
            this.UGJobGoods1.DataSource = this.dsCJobGoods.Tables["CJobGoods"].DefaultView;
            this.UGJobGoods1.DataBind();
        }

        private void LoadUGJobLog()
        {
            this.UGJobLog.DataSource = this.dsCJobLog.Tables["CJobLog"].DefaultView;
            this.UGJobLog.DataBind();
        }

        private void SetControlsValue()
        {
            // Expects the CJob table to hold at least one row; only row 0 is read.
            DataRow row = this.dsCJob.Tables["CJob"].Rows[0];
            this.UCCustomer.Value = row["CustomerID"];
            this.UDTEClosingDate.Value = Helper.GetDBDateTime(row["ClosingDate"]);
            this.UTECustomerCompany.Text = Helper.GetDBString(row["CustomerCompany"]);
            this.UTECavNumber.Text = Helper.GetDBString(row["CavNumber"]);
            this.UCCustomerPIC.Text = Helper.GetDBString(row["CustomerPIC"]);
            this.UTECustomerEmail.Text = Helper.GetDBString(row["CustomerEmail"]);
            this.UTECustomerFax.Text = Helper.GetDBString(row["CustomerFax"]);
            this.UTECustomerMobile.Text = Helper.GetDBString(row["CustomerMobile"]);
            this.UTECustomerMsn.Text = Helper.GetDBString(row["CustomerMSN"]);
            this.UTECustomerTel.Text = Helper.GetDBString(row["CustomerTel"]);
            this.UCEIsCheck.Checked = Helper.GetDBBool(row["IsCheck"]);
            this.UCEIsData.Checked = Helper.GetDBBool(row["IsData"]);
            this.UCEIsDischarged.Checked = Helper.GetDBBool(row["IsDischarged"]);
            this.UCEIsDrawback.Checked = Helper.GetDBBool(row["IsDrawback"]);
            this.UCEIsInspect.Checked = Helper.GetDBBool(row["IsInspect"]);
            this.UCEIsLicence.Checked = Helper.GetDBBool(row["IsLicence"]);
            this.UCEIsNumber.Checked = Helper.GetDBBool(row["IsNumber"]);
            this.UCEIsQuota.Checked = Helper.GetDBBool(row["IsQuota"]);
            this.UCEIsReturnCustomer.Checked = Helper.GetDBBool(row["IsReturnCustomer"]);
            this.UCEIsReturnDoc.Checked = Helper.GetDBBool(row["IsReturnDoc"]);
            this.UCEIsSubmit.Checked = Helper.GetDBBool(row["IsSubmit"]);
            this.UCEIsAuditing.Checked = Helper.GetDBBool(row["IsAuditing"]);
            // Set while isLoading is true, so UCEIsTruck_CheckedChanged does not overwrite the
            // stored volume and ContainerInfo.
            this.UCEIsTruck.Checked = Helper.GetDBBool(row["IsTruck"]);
            this.UTEContainerVolume.Text = Helper.GetDBString(row["ContainerVolume"]);
            this.UTEJobID.Text = Helper.GetDBString(row["CJobID"]);
            this.UCJobStatus.Value = row["CJobStatusID"];
            this.UCJobType.Value = row["CJobTypeID"];
            this.UCJobSite.Value = Helper.GetDBString(row["CJobSiteID"]);
            this.UTEMemo.Text = Helper.GetDBString(row["Memo"]);
            this.UCCarrier.Value = row["CarrierID"];
            this.UCCarrierPIC.Text = Helper.GetDBString(row["CarrierPIC"]);
            this.UTECarrierEmail.Text = Helper.GetDBString(row["CarrierEmail"]);
            this.UTECarrierFax.Text = Helper.GetDBString(row["CarrierFax"]);
            this.UTECarrierMobile.Text = Helper.GetDBString(row["CarrierMobile"]);
            this.UTECarrierMsn.Text = Helper.GetDBString(row["CarrierMSN"]);
            this.UTECarrierTel.Text = Helper.GetDBString(row["CarrierTel"]);
            this.UTEShippingLine.Text = Helper.GetDBString(row["ShippingLine"]);
            this.UTESO.Text = Helper.GetDBString(row["SO"]);
            this.UTEVesselName.Text = Helper.GetDBString(row["VesselName"]);
            this.UDTECustomDate.Value = Helper.GetDBString(row["CustomDate"]);
            this.UDTESettleFlagDate.Value = Helper.GetDBString(row["SettleFlagDate"]);
            this.UTEGoodsName.Text = Helper.GetDBString(row["GoodsName"]);
            this.UTEPieces.Text = Helper.GetDBString(row["Pieces"]);
            this.UNEGrossProfit.Value = Helper.GetDBDecimal(row["GrossProfit"]);
            this.UCCreator.Value = Helper.GetDBString(row["CreateID"]);
            this.UDTEEntryDate.Value = Helper.GetDBDateTime(row["CreateTime"]);
            // UCBranch_ValueChanged clears UCPrincipal. Assigning the branch first and the stored
            // principal next keeps the saved principal.
            this.UCBranch.Value = Helper.GetDBString(row["BranchID"]);
            this.UCPrincipal.Value = row["Principal"];
            this.UTEExternalNo.Text = Helper.GetDBString(row["ExternalNo"]);
            this.UTECustomBillNo.Text = Helper.GetDBString(row["CustomBillNo"]);
            this.ContainerInfo = Helper.GetDBString(row["ContainerInfo"]);
            this.UCEIsSubjoinPage.Checked = Helper.GetDBBool(row["IsSubjoinPage"]);
            this.UNESubjoinPageAmount.Value = Helper.GetDBDecimal(row["SubjoinPageAmount"]);
            this.UCEIsJoinPage.Checked = Helper.GetDBBool(row["IsJoinPage"]);
            this.UNEJoinPageAmount.Value = Helper.GetDBDecimal(row["JoinPageAmount"]);
            this.UTESequence.Text = Helper.GetDBString(row["Sequence"]);
            this.UTETruckTrademark.Text = Helper.GetDBString(row["TruckTrademark"]);
            this.AddonsJobAcount = Helper.GetDBInt(row["AddonsJobAcount"]);
            this.JoinPageNumInfo = Helper.GetDBString(row["JoinPageNumInfo"]);
        }

        /// <summary>
        /// Mode "N" creates empty typed datasets and adds one blank CJob row, then fills defaults.
        /// The entry, customs and settle-flag dates are set to the current time, and the job id is
        /// fetched for the user's branch. Mode "M" loads the job id through WSLayerC and fills the
        /// controls from it. In both cases every grid is bound at the end.
        /// </summary>
        private void SetDefaultValue()
        {
            if ("N" == mode)
            {
                this.dsCJobTruck = new CJobTruckData();
                this.dsCJob = new CJobData();
                DataRow row = this.dsCJob.Tables["CJob"].NewRow();
                this.dsCJob.Tables["CJob"].Rows.Add(row);
                this.dsCJobGoods = new CJobGoodsData();
                this.dsCJobBalanceInfo = new CJobBalanceInfoData();
                this.dsCJobLog = new CJobLogData();
                this.dsCJobJoinPage = new CJobJoinPageData();
                if (this.UCJobType.SelectedRow == null)
                {
                    // The default job type is used only when no type is selected yet.
                    this.UCJobType.Value = "JT0001";
                }
                this.UCJobStatus.Value = "Normal";
                this.UCPrincipal.Value = frmMain.operatorID;
                this.UDTEClosingDate.Value = null;
                this.UDTEEntryDate.Value = Helper.GetSysTime();
                this.UDTECustomDate.Value = this.UDTEEntryDate.Value;
                this.UDTESettleFlagDate.Value = this.UDTEEntryDate.Value;
                this.UCCreator.Value = frmMain.operatorID;
                this.UCBranch.Value = frmMain.branchID;
                this.UTEJobID.Text = WSLayerC.NewCJobID(this.UCBranch.Value.ToString());
                // Selects the first job site when the list has any rows; otherwise the selection
                // is cleared.
                this.UCJobSite.SelectedRow = (this.UCJobSite.Rows.Count == 0) ? null : this.UCJobSite.Rows[0];
                // id is set to the new job number, so later code that uses id refers to this job.
                id = this.UTEJobID.Text;
            }
            else if ("M" == mode)
            {
                // Each table is copied, because a DataTable can belong to only one DataSet. The
                // copies also stay valid after dsCJobInfo is disposed at the end of the using
                // block.
                using (DataSet dsCJobInfo = WSLayerC.GetCJobInfoByCJobID(id))
                {
                    this.dsCJob = new DataSet(); 
                    this.dsCJob.Tables.Add(dsCJobInfo.Tables["CJob"].Copy());
                    this.dsCJobGoods = new DataSet(); 
                    this.dsCJobGoods.Tables.Add(dsCJobInfo.Tables["CJobGoods"].Copy());
                    this.dsCJobBalanceInfo = new DataSet(); 
                    this.dsCJobBalanceInfo.Tables.Add(dsCJobInfo.Tables["CJobBalanceInfo"].Copy());
                    this.dsCJobLog = new DataSet(); 
                    this.dsCJobLog.Tables.Add(dsCJobInfo.Tables["CJobLog"].Copy());
                    this.dsCJobJoinPage = new DataSet(); 
                    this.dsCJobJoinPage.Tables.Add(dsCJobInfo.Tables["CJobJoinPage"].Copy());
                    this.dsCJobTruck = WSLayerC.GetCJobTruckByCondition("WHERE CJobID='" + (id ?? string.Empty).Replace("'", "''") + "'");
                    // A null truck result is replaced by an empty CJobTruckData, so LoadUGDispatch
                    // always finds a "CJobTruck" table.
                    if (this.dsCJobTruck == null)
                    {
                        this.dsCJobTruck = new CJobTruckData();
                    }
                }
                this.SetControlsValue();
            }
            this.LoadUGFee();
            this.LoadUGJobGoods();
            this.LoadUGJobGoods1();
            this.LoadUGJobLog();
            this.LoadUGCJobJoinPage();
            this.LoadUGDispatch();
        }
    }
}
