/*
 * Builds the data for a printable settlement sheet and handles the fee-entry parts of the
 * customs-job form. The sheet data goes into a new one-row "File" table: branch and operator
 * details, the loaded job's header fields, numbered income and payout fee lines, and per-currency
 * and converted totals. The handlers keep the income and payout grids tied to the active goods row
 * in UGJobGoods1, and they can replace every fee row with rows generated from configured
 * templates. They share dsCJob, dsCJobGoods and dsCJobBalanceInfo with the rest of the form. Each
 * handler that checks isLoading does nothing while the form is loading, and LoadUGFee redraws the
 * fee grids after changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ActiveReports.Viewer;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using LHHComLib;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using Infragistics.Win.Misc;


namespace DormeVan.WinCustoms
{
	public partial class frmCJobMng : frmBaseMng
	{
		/// <summary>
		/// Fills dsFileCJobBalance and returns the larger of the income and payout line counts, so
		/// 3 income lines and 5 payout lines return 5. Fee lines are written into numbered columns
		/// (IFeeType1, PFeeType1, and so on), so the File table must define at least as many
		/// numbered columns as each direction has lines. A missing column name makes the DataRow
		/// indexer throw.
		/// </summary>
		private int BuildFileBalanceData()
		{
			try
			{
                // A fresh dataset is created on every call, which drops any sheet built before.
                dsFileCJobBalance = new FileCJobBalanceData();
                DataRow rowFile = dsFileCJobBalance.Tables["File"].NewRow();
                #region 取数据
                rowFile["CompanyName"] = frmMain.companyName;
                rowFile["BranchShort"] = frmMain.rowBranch["BranchShort"];
                rowFile["BranchName"] = frmMain.rowBranch["BranchName"];
                rowFile["BranchNameEN"] = frmMain.rowBranch["BranchNameEN"];
                rowFile["BranchAddress"] = frmMain.rowBranch["Address"];
                rowFile["BranchAddressEN"] = frmMain.rowBranch["AddressEN"];
                rowFile["BranchManager"] = frmMain.rowBranch["BranchManager"];
                rowFile["BranchTel"] = frmMain.rowBranch["TEL"];
                rowFile["BranchFax"] = frmMain.rowBranch["FAX"];
                rowFile["BranchMobile"] = frmMain.rowBranch["Mobile"];
                rowFile["BranchEmail"] = frmMain.rowBranch["Email"];
                rowFile["OperatorID"] = frmMain.rowOperator["OperatorID"];
                rowFile["OperatorName"] = frmMain.rowOperator["OperatorName"];
                rowFile["OperatorTel"] = frmMain.rowOperator["Phone"];
                rowFile["OperatorFax"] = frmMain.rowOperator["Fax"];
                rowFile["OperatorMobile"] = frmMain.rowOperator["Mobile"];
                rowFile["OperatorEmail"] = frmMain.rowOperator["EMail"];
                rowFile["OperatorMsn"] = frmMain.rowOperator["Msn"];
                rowFile["PrintDate"] =Helper.GetSysTime().ToString("yyyy-MM-dd");

                // Takes the first row of the CJob table, so a job must be loaded first; an empty
                // table throws here.
                DataRow rowJob = dsCJob.Tables["CJob"].Rows[0];
                rowFile["CJobID"] = rowJob["CJobID"];
                rowFile["CJobSite"] = Helper.GetCodeTableDefCN("CJobSite", GHelper.GetDBString(rowJob["CJobSiteID"]));
                rowFile["CJobType"] = Helper.GetCodeTableDefCN("CJobType", GHelper.GetDBString(rowJob["CJobTypeID"]));
                rowFile["Customer"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["CustomerID"]));
                rowFile["CustomerCompany"] = rowJob["CustomerCompany"];                
                rowFile["ExternalNo"] = rowJob["ExternalNo"];
                rowFile["CavNumber"] = rowJob["CavNumber"];
                rowFile["CustomBillNo"] = rowJob["CustomBillNo"];
                rowFile["GoodsName"] = rowJob["GoodsName"];
                rowFile["Pieces"] = rowJob["Pieces"];

                rowFile["Carrier"] = Helper.GetCoagentNameCN(GHelper.GetDBString(rowJob["CarrierID"]));
                rowFile["VesselName"] = rowJob["VesselName"];
                rowFile["ShippingLine"] = rowJob["ShippingLine"];
                rowFile["SO"] = rowJob["SO"];
                
                rowFile["ClosingDate"] = rowJob["ClosingDate"];
                rowFile["Sequence"] = rowJob["Sequence"];
                rowFile["AddonsJobAcount"] = rowJob["AddonsJobAcount"];
                rowFile["ContainerInfo"] = rowJob["ContainerInfo"];
                rowFile["ContainerVolume"] = rowJob["ContainerVolume"];
                rowFile["TruckTrademark"] = rowJob["TruckTrademark"];
               
                rowFile["CustomDate"] = rowJob["CustomDate"];                
                rowFile["FinishDate"] = rowJob["FinishDate"];
                rowFile["SettleFlagDate"] = rowJob["SettleFlagDate"];
                rowFile["GrossProfit"] = rowJob["GrossProfit"];
                rowFile["JoinPageNumInfo"] = rowJob["JoinPageNumInfo"];
                rowFile["PrintBillDate"] = rowJob["PrintBillDate"];
                rowFile["ReturnDocDate"] = rowJob["ReturnDocDate"];

                rowFile["Branch"] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJob["BranchID"]),"BranchID","BranchName","Branch");
                rowFile["Principal"] = Helper.GetMemoryDBValueByID(GHelper.GetDBString(rowJob["Principal"]),"OperatorID","OperatorName","Operator");
                rowFile["JobMemo"] = rowJob["Memo"];

                // i and j count income and payout lines separately and are incremented before use,
                // so numbering starts at 1.
                int i = 0;
                string IFeeIdStr = "IFeeType";//费用项目
                string ICNStr = "ICoagentNameCN";//客户名称
                string IMoney = "IMoneyType";//币种
                string IAmountStr = "IAmount";//金额
                string IMemoStr = "IMemo";//备注
                int j = 0;
                string PFeeIdStr = "PFeeType";//费用项目
                string PCNStr = "PCoagentNameCN";//客户名称
                string PMoney = "PMoneyType";//币种
                string PAmountStr = "PAmount";//金额
                string PMemoStr = "PMemo";//备注
                // Every exchange rate below is looked up for the job's settle-flag date, so all
                // conversions use the same day's rates.
                DateTime settleFlagDate = GHelper.GetDBDateTime(rowJob["SettleFlagDate"]);
                // Each table maps a MoneyTypeID to a decimal running total. htSum holds the net
                // amount, income minus payout.
                Hashtable htIncome = new Hashtable();//收入明细，按价格分类
                Hashtable htPayout = new Hashtable();//支出明细，按价格分类
                Hashtable htSum = new Hashtable();//合计，按价格分类
                decimal RMBIncome = 0;//人民币收入总计
                decimal RMBPayout = 0;//人民币支出总计
                decimal RMBSum = 0; //人民币合计
                decimal USDSum = 0; //美元合计
                DataView dvBalance = new DataView();
                dvBalance.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"];
                // The sort groups lines by coagent, then currency, then fee type, and this order
                // decides which number each line gets.
                dvBalance.Sort = "CoagentID,MoneyTypeID,FeeTypeID";
                foreach (DataRowView drvBalance in dvBalance)
                {
                    string BalanceDirectionID = Helper.GetDBString(drvBalance["BalanceDirectionID"]);
                    string FeeTypeID = Helper.GetDBString(drvBalance["FeeTypeID"]);
                    string CoagentID = Helper.GetDBString(drvBalance["CoagentID"]);
                    string MoneyTypeID = Helper.GetDBString(drvBalance["MoneyTypeID"]);
                    decimal Amount = Helper.GetDBDecimal(drvBalance["Amount"]);
                    string Memo = Helper.GetDBString(drvBalance["Memo"]);
                    // A row whose direction is neither "Income" nor "Payout" is skipped: it is not
                    // numbered and not totalled.
                    if (BalanceDirectionID == "Income")
                    {
                        // The RMB value is the amount times its currency's rate, so 100 in a
                        // currency with rate 7 adds 700.
                        RMBIncome += Amount * Helper.GetExchangeRate(MoneyTypeID, settleFlagDate);
                        RMBSum += Amount * Helper.GetExchangeRate(MoneyTypeID, settleFlagDate);
                        // Dollar amounts count as they are. Other currencies are converted to RMB,
                        // divided by the Dollar rate and rounded to 2 places. With a currency rate
                        // of 1 and a Dollar rate of 7, 700 adds 100.00.
                        USDSum += (MoneyTypeID == "Dollar" ? Amount : (GHelper.Round(Amount * Helper.GetExchangeRate(MoneyTypeID, settleFlagDate) / Helper.GetExchangeRate("Dollar", settleFlagDate), 2)));
                        i++;

                        // A non-empty memo is added in parentheses after the fee type name, and it
                        // is also stored on its own in the IMemo column.
                        string memo = "";
                        if (GHelper.GetDBString(drvBalance["Memo"]) != "")
                            memo = "    (" + GHelper.GetDBString(drvBalance["Memo"]) + ")";
                        
                        rowFile[IFeeIdStr + i.ToString()] = HelperCustoms.GetCFeeTypeDefCN(FeeTypeID) +memo;
                        rowFile[ICNStr + i.ToString()] = Helper.GetCoagentNameCN(CoagentID);
                        rowFile[IMoney + i.ToString()] = HelperCustoms.GetMoneyTypeDefCN(MoneyTypeID);
                        rowFile[IAmountStr + i.ToString()] = Amount;
                        rowFile[IMemoStr + i.ToString()] = Memo;
                        // The first amount in a currency creates its key; later amounts in that
                        // currency add to it.
                        if (htIncome.Contains(MoneyTypeID))
                        {
                            htIncome[MoneyTypeID] = Convert.ToDecimal(htIncome[MoneyTypeID]) + Amount;
                        }
                        else
                        {
                            htIncome.Add(MoneyTypeID, Amount);
                        }
                        // 合计
                        if (htSum.Contains(MoneyTypeID))
                        {
                            htSum[MoneyTypeID] = Convert.ToDecimal(htSum[MoneyTypeID]) + Amount;
                        }
                        else
                        {
                            htSum.Add(MoneyTypeID, Amount);
                        }
                    }
                    // Payout mirrors income but subtracts from the net sums, so the net can go
                    // negative. For example, 500 RMB income and 800 RMB payout leave -300 in htSum
                    // and RMBSum.
                    if (BalanceDirectionID == "Payout")
                    {
                        RMBPayout += Amount * Helper.GetExchangeRate(MoneyTypeID, settleFlagDate);
                        RMBSum -= Amount * Helper.GetExchangeRate(MoneyTypeID, settleFlagDate);
                        USDSum -= (MoneyTypeID == "Dollar" ? Amount : (GHelper.Round(Amount * Helper.GetExchangeRate(MoneyTypeID, settleFlagDate) / Helper.GetExchangeRate("Dollar", settleFlagDate), 2)));
                        j++;

                        string memo = "";
                        if (GHelper.GetDBString(drvBalance["Memo"]) != "")
                            memo = "    (" + GHelper.GetDBString(drvBalance["Memo"]) + ")";
                      
                        rowFile[PFeeIdStr + j.ToString()] = HelperCustoms.GetCFeeTypeDefCN(FeeTypeID) + memo;
                        rowFile[PCNStr + j.ToString()] = Helper.GetCoagentNameCN(CoagentID);
                        rowFile[PMoney + j.ToString()] = HelperCustoms.GetMoneyTypeDefCN(MoneyTypeID);
                        rowFile[PAmountStr + j.ToString()] = Amount;
                        rowFile[PMemoStr + j.ToString()] = Memo;
                        if (htPayout.Contains(MoneyTypeID))
                        {
                            htPayout[MoneyTypeID] = Convert.ToDecimal(htPayout[MoneyTypeID]) + Amount;
                        }
                        else
                        {
                            htPayout.Add(MoneyTypeID, Amount);
                        }
                        // 合计
                        if (htSum.Contains(MoneyTypeID))
                        {
                            // Subtracts the payout from the currency's net total.
                            htSum[MoneyTypeID] = Convert.ToDecimal(htSum[MoneyTypeID]) - Amount;
                        }
                        else
                        {
                            // A currency seen first as a payout starts its net total at the
                            // negated amount.
                            htSum.Add(MoneyTypeID, -Amount);
                        }
                    }
                }
                // Each currency becomes one text line followed by a blank line. Hashtable
                // enumeration order is not defined, so the order of currencies in these texts can
                // vary.
                string strSum = string.Empty;//合计
                foreach (string priceType in htSum.Keys)
                {
                    string MoneyType = HelperCustoms.GetMoneyTypeDefCN(priceType);
                    decimal Amount = Convert.ToDecimal(htSum[priceType]);
                    strSum += MoneyType+" "+Amount+"\r\n\r\n";
                }
                string strIncome = string.Empty;//收入合计
                foreach (string priceType in htIncome.Keys)
                {
                   string MoneyType = HelperCustoms.GetMoneyTypeDefCN(priceType);
                    decimal Amount = Convert.ToDecimal(htIncome[priceType]);
                    strIncome += MoneyType + " " + Amount+"\r\n\r\n"; 
                }
                string strPayout = string.Empty;//支出合计
                foreach (string priceType in htPayout.Keys)
                {
                    string MoneyType = HelperCustoms.GetMoneyTypeDefCN(priceType);
                    decimal Amount = Convert.ToDecimal(htPayout[priceType]);
                    strPayout += MoneyType + " " + Amount + "\r\n\r\n"; 
                }
                rowFile["ISum"] = strIncome;//收入合计
                rowFile["PSum"] = strPayout;//支出合计
                rowFile["Sum"] = strSum;//合计
                // The "N" format uses the current culture's group separator and two decimals.
                rowFile["ISumRMB"] = RMBIncome.ToString("N");//收入合计
                rowFile["PSumRMB"] = RMBPayout.ToString("N");//支出合计
                rowFile["SumRMB"] = RMBSum.ToString("N");//合计
                rowFile["SumUSD"] = USDSum.ToString("N");//合计                  
                #endregion //取数据
                // The row is attached only after every field is set, so a failure part way leaves
                // the File table empty.
                dsFileCJobBalance.Tables["File"].Rows.Add(rowFile);
				return Math.Max(i, j);
			}
			catch (Exception e)
			{
				// Logs the error with the operator ID, then passes the exception on to the caller.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
				throw e;
			}
		}

		/// <summary>
		/// Opens the job-history dialog for the chosen customer and copies the job picked there.
		/// </summary>
		private void UBCopyCJob_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (UCCustomer.SelectedRow != null)
				{
					// Single quotes in the customer value are doubled so that it fits inside the
					// quoted filter.
					System.Data.DataSet dsTemp = WSLayerC.GetCJobByCondition(string.Format(" WHERE {0}='{1}'",
                        "CustomerID", UCCustomer.Value.ToString().Replace("'", "''")));
					// If the customer has no jobs, the handler returns without any message.
					if (dsTemp.Tables["CJob"].Rows.Count > 0)
					{
						frmCJobHistory fm = new frmCJobHistory();
						fm.customerID = UCCustomer.Value.ToString();                        
						// The dialog's checkbox state goes to CopyCJobFrom as its second argument;
						// a cancelled dialog copies nothing.
						if (DialogResult.OK == fm.ShowDialog(this))
							CopyCJobFrom(fm.cJobID, fm.UCEIsCopyBalance.Checked);
					}
				}
				else
				{
					Helper.MsgInformation("请先选择客户！");
				}
			}
			catch (Exception ex)
			{   
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
	
				throw ex;
			}
		}

		/// <summary>
		/// Reloads the fee grids whenever a different goods row becomes active, so the grids follow
		/// that row.
		/// </summary>
		private void UGJobGoods1_AfterRowActivate(object sender, System.EventArgs e)
		{
			if (!isLoading)
				if (UGJobGoods1.ActiveRow != null)
					LoadUGFee();
		}

		/// <summary>
		/// Links a new income row to the active goods row's CJobGoodsID and marks it unsettled.
		/// </summary>
		private void UGFeeIncome_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			if (!isLoading)
				if (UGJobGoods1.ActiveRow != null)
				{
					string id = UGJobGoods1.ActiveRow.Cells["CJobGoodsID"].Text;
					e.Row.Cells["CJobGoodsID"].Value = id;
					e.Row.Cells["IsSettled"].Value = false;
				}
				else
				{
					Helper.MsgInformation("请先选择柜！");
				}
		}

		/// <summary>
		/// Same as the income handler: links a new payout row to the active goods row and marks it
		/// unsettled.
		/// </summary>
		private void UGFeePayout_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			if (!isLoading)
				if (UGJobGoods1.ActiveRow != null)
				{
					string id = UGJobGoods1.ActiveRow.Cells["CJobGoodsID"].Text;
					e.Row.Cells["CJobGoodsID"].Value = id;
					e.Row.Cells["IsSettled"].Value = false;
				}
				else
				{
					Helper.MsgInformation("请先选择柜！");
				}
		}

		/// <summary>
		/// Cancels the insert when no goods row is active, so an income row is never created
		/// without a goods row to link to.
		/// </summary>
		private void UGFeeIncome_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			if (!isLoading)
			{
				if (UGJobGoods1.ActiveRow == null)
				{
					Helper.MsgInformation("请先选择柜！");
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Cancels a payout insert when no goods row is active, as the income grid does.
		/// </summary>
		private void UGFeePayout_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			if (!isLoading)
			{
				if (UGJobGoods1.ActiveRow == null)
				{
					Helper.MsgInformation("请先选择柜！");
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Replaces all fee rows with one row per goods row per fee template.
		/// </summary>
		private void UBFeeBuild_Click(object sender, System.EventArgs e)
		{
            // Asks for confirmation only when fee rows already exist; if the user does not answer
            // Yes, nothing is changed.
            if (dsCJobBalanceInfo.Tables["CJobBalanceInfo"].Rows.Count > 0)
                if (System.Windows.Forms.DialogResult.Yes != Helper.MsgConfirm("生成操作将清除已录的费用，确定要继续吗？"))
                    return;

            // Rows loaded from the database are only marked Deleted and stay in the table until
            // changes are accepted.
            foreach(DataRow row in dsCJobBalanceInfo.Tables["CJobBalanceInfo"].Select())   //用 Select() 的副本：删除新增的行会把它从 Rows 中移除
                row.Delete();

            // Fetches the templates for the current branch together with those whose BranchID is
            // null.
            DataSet dsFeeConfig = WSLayerC.GetCJobFeeConfigByCondition(" WHERE BranchID='"+("" + frmMain.branchID).Replace("'", "''")+"' OR BranchID IS NULL") ;
            // Templates for the branch take priority: if branch B has 2 templates and 3 have no
            // branch, only the 2 are used. The full result set is used only when the branch has
            // none.
            DataRow[] rowFeeConfis = dsFeeConfig.Tables["CJobFeeConfig"].Select("BranchID='" + frmMain.branchID + "'");
            if (rowFeeConfis.Length == 0)
                rowFeeConfis = dsFeeConfig.Tables["CJobFeeConfig"].Select() ;
            if (rowFeeConfis.Length > 0)
            {
                // The number of generated rows is goods rows times templates, for example 2 × 3 =
                // 6.
                foreach (DataRow rowGoods in dsCJobGoods.Tables["CJobGoods"].Rows)
                {
                    string cJobGoodsID = GHelper.GetDBString(rowGoods["CJobGoodsID"]);
                    foreach (DataRow rowFeeConfig in rowFeeConfis)
                    {
                        DataRow rowBalance = dsCJobBalanceInfo.Tables["CJobBalanceInfo"].NewRow();
                        // The row is added to the table first and then filled in field by field.
                        dsCJobBalanceInfo.Tables["CJobBalanceInfo"].Rows.Add(rowBalance);

                        rowBalance["Amount"] = rowFeeConfig["Amount"];
                        rowBalance["BalanceDirectionID"] = rowFeeConfig["BalanceDirectionID"];
                        rowBalance["BalanceStatusID"] = "Normal";
                        rowBalance["BranchID"] = frmMain.branchID;
                        rowBalance["CJobGoodsID"] = cJobGoodsID;
                        rowBalance["CJobID"] = UTEJobID.Value;
                        
                        // "^Customer^" and "^Carrier^" take the coagent from the form's customer
                        // and carrier boxes. An empty value leaves CoagentID unset.
                        string str = GHelper.GetDBString(rowFeeConfig["CoagentID"]);
                        if (str == "^Customer^")
                            rowBalance["CoagentID"] = UCCustomer.Value;
                        else if (str == "^Carrier^")
                            rowBalance["CoagentID"] = UCCarrier.Value;
                        else if (str != "")
                            rowBalance["CoagentID"] = str;
                        rowBalance["CreateID"] = frmMain.operatorID;
                        rowBalance["CreateTime"] = Helper.GetSysTime();
                        rowBalance["FeeTypeID"] = rowFeeConfig["CFeeTypeID"];
                        // Generated fees always use RMB, whatever currency the template has.
                        rowBalance["MoneyTypeID"] = "RMB";
                        rowBalance["UpdateID"] = frmMain.operatorID;
                        rowBalance["UpdateTime"] = Helper.GetSysTime();
                        rowBalance["IsSettled"] = false;
                    }
                }

                // Redraws the grids so that the generated rows appear under the active goods row.
                LoadUGFee();
            }
		}
	}
}
