/*
 * A form for finishing jobs in batches: the user filters jobs, ticks rows in a grid, and marks the
 * ticked jobs finished in one save. On load, the filter combos are bound and grid value lists are
 * built from the tables in frmMain.memoryDB. Query builds a WHERE clause of nine ANDed conditions
 * plus a security condition, loads the results into the shared dsCJob field through WSLayerC and
 * binds its CJob table to UGList. Save changes the status of the ticked rows in that same dsCJob
 * and sends the whole dataset back, so it works on whatever the last query loaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DormeVan.Common;
using DormeVan.WinMain;
using LHHComLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace DormeVan.WinCustoms
{
	public partial class frmCJobBatchFinish : DormeVan.WinMain.frmBase
	{
		private void frmCJobBatchFinish_Load(object sender, System.EventArgs e)
		{
			// InitControl runs first because it creates the value lists that
			// UGList_InitializeLayout looks up by name once data is bound.
			this.InitControl();
			this.SetDefaultValue();
		}

		private void InitControl()
		{
			try
			{
                Helper.InitUltraGridWithEdit(this.UGList, "理单列表", false);

                Helper.BindUCCode(this.UCJobSite, "CJobSite");
                Helper.BindUCCode(this.UCJobType, "CJobType");
				Helper.BindUCOPPrincipal(this.UCPrincipal);
				HelperCustoms.BindUCBranch(this.UCBranch);    
				HelperCustoms.BindUCCoagent(this.UCCoagent,"IsCustomerCustoms");
			
				this.InitUGList();
			}
			catch(Exception ex)
			{
				// The error is logged with the operator ID prefixed, then rethrown so the failure
				// still reaches the caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw(ex);			
			}
		}

		private void InitUGList()
		{
			this.UGList.Text = "作业列表";

			// Each value list maps a stored ID to its display text, and its name must match the
			// key used in UGList_InitializeLayout.
			ValueListsCollection vls = this.UGList.DisplayLayout.ValueLists;
			ValueList vl;

			vl = vls.Add("CJobStatus");
			foreach(DataRow dr in frmMain.memoryDB.Tables["JobStatus"].Rows)
				vl.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

			vl = vls.Add("CJobSite");
			foreach(DataRow dr in frmMain.memoryDB.Tables["CJobSite"].Rows)
				vl.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

			vl = vls.Add("CJobType");
			foreach(DataRow dr in frmMain.memoryDB.Tables["CJobType"].Rows)
				vl.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

			vl = vls.Add("Operator");
			foreach(DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
				vl.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());

			vl = vls.Add("Branch");
			foreach(DataRow dr in frmMain.memoryDB.Tables["Branch"].Rows)
				vl.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchName"].ToString());

			vl = vls.Add("Coagent");
			foreach(DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
				vl.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
		}

		/// <summary>
		/// Intentionally empty, so the filters start with whatever the designer set.
		/// </summary>
		private void SetDefaultValue()
		{
			
		}


		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strWhere = string.Empty;
				string strCJobStatusID = string.Empty;
				string strCJobSiteID = string.Empty;
				string strCJobTypeID = string.Empty;
				string strDate = string.Empty;
				string strNumber = string.Empty;
				string strBranchID = string.Empty;
				string strPrincipal = string.Empty;
				string strCustomerID = string.Empty;
				string strCustomerCompany = string.Empty;
				string strTimeManner;
				string strNumberManner;
				DateTime dtmBeginDate;
				DateTime dtmEndDate;

				// The status condition always restricts results to Normal jobs, so jobs already
				// finished drop out of later queries.
				strCJobStatusID = String.Format("{0}='{1}'", "CJobStatusID", "Normal");

				// Each optional filter becomes "1=1" when unset, so every slot of the nine-part
				// format string stays a valid condition.
				if (this.UCJobSite.SelectedRow == null)
					strCJobSiteID = "1=1";
				else
				{
					string siteID = GHelper.GetDBString(UCJobSite.Value);
					strCJobSiteID = String.Format("{0}='{1}'", "CJobSiteID", siteID);
				}
				
				if (this.UCJobType.SelectedRow == null)
					strCJobTypeID = "1=1";
				else
				{
					string typeID = GHelper.GetDBString(UCJobType.Value);
					strCJobTypeID = String.Format("{0}='{1}'", "CJobTypeID", typeID);
				}
				// SettleFlagDate

				strTimeManner = Convert.ToString(this.UOSTimeManner.Value);
				// Apart from "All", the date condition is an inclusive BETWEEN on SettleFlagDate,
				// with both ends formatted as yyyy-MM-dd strings.
				if (strTimeManner == "All")
					strDate = "1=1";
				else 
				{
					// If Helper.IsEmpty flags either date editor, the handler returns without
					// querying.
					if (Helper.IsEmpty(this.UDTEBeginDate,"请选择开始时间") || Helper.IsEmpty(this.UDTEEndDate,"请选择结束时间")) return;
					dtmBeginDate = Convert.ToDateTime(this.UDTEBeginDate.Value);
					dtmEndDate = Convert.ToDateTime(this.UDTEEndDate.Value);

					strDate = String.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}'", "SettleFlagDate", dtmBeginDate, dtmEndDate);
				}

				// The option set's value is used as the column name, so it decides which column
				// the LIKE searches; single quotes in the text are doubled, e.g. O'Neil becomes
				// '%O''Neil%'.
				strNumberManner = GHelper.GetDBString(this.UOSNumberManner.Value);
				if (this.UTENumber.Text == string.Empty)
					strNumber = "1=1";
				else
					strNumber = String.Format("{0} LIKE '%{1}%'", strNumberManner, (UTENumber.Text ?? string.Empty).Replace("'", "''"));
				
				if (this.UCBranch.SelectedRow == null)
					strBranchID = "1=1";
				else 
					strBranchID = string.Format("{0} = '{1}'", "BranchID", Convert.ToString(UCBranch.Value));


				if (this.UCPrincipal.SelectedRow == null)
					strPrincipal = "1=1";
				else 
					strPrincipal = string.Format("{0} = '{1}'", "Principal", Convert.ToString(UCPrincipal.Value));

				if (this.UCCoagent.SelectedRow == null)
					strCustomerID = "1=1";
				else 
					strCustomerID = string.Format("{0} = '{1}'", "CustomerID", GHelper.GetDBString(UCCoagent.Value));

				if (this.UTECustomerCompany.Text == null || this.UTECustomerCompany.Text == "")
					strCustomerCompany = "1=1";
				else
					strCustomerCompany = string.Format("{0} like '%{1}%'", "CustomerCompany", this.UTECustomerCompany.Text.Replace("'", "''"));
					
				// With only a job type chosen, this gives WHERE (CJobStatusID='Normal') AND (1=1)
				// AND (CJobTypeID='id') AND (1=1) and so on for the remaining slots.
				string filter = "WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5}) AND ({6}) AND ({7}) AND ({8})";
				strWhere = string.Format(filter, strCJobStatusID, strCJobSiteID, strCJobTypeID, strDate, strNumber, strBranchID, strPrincipal, strCustomerID, strCustomerCompany);


				// The security condition is looked up by form name, and an empty one means no
				// query permission, so the query is abandoned after a message.
				string strSecu = Helper.GetSecuString(this.Name);
				if (strSecu == "")
				{
					Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了查询权限！");
					return;
				}
				strWhere = strWhere + " AND (" + strSecu + ")";

				// The query replaces dsCJob entirely, so any ticks or changes not yet saved are
				// discarded.
				dsCJob = WSLayerC.GetCJobByCondition(strWhere);
					
                // Null receipt flags are set to false so their checkbox columns show unticked;
                // these assignments also mark the affected rows as modified in the DataSet.
                foreach (DataRow dr in dsCJob.Tables["CJob"].Rows)
                {
                    if (dr["IsRecvBGCCL"] == System.DBNull.Value) dr["IsRecvBGCCL"] = false;
                    if (dr["IsRecvCav"] == System.DBNull.Value) dr["IsRecvCav"] = false;
                    if (dr["IsRecvFHL"] == System.DBNull.Value) dr["IsRecvFHL"] = false;
                    if (dr["IsRecvHXL"] == System.DBNull.Value) dr["IsRecvHXL"] = false;
                    if (dr["IsRecvTSL"] == System.DBNull.Value) dr["IsRecvTSL"] = false;
                    if (dr["IsRecvZGGHCCL"] == System.DBNull.Value) dr["IsRecvZGGHCCL"] = false;
                }
				
                LoadUGList();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw(ex);			
			}
		}

		private void LoadUGList()
		{
            // Binding the table's DefaultView raises UGList_InitializeLayout, which attaches the
            // value lists.
            this.UGList.DataSource = this.dsCJob.Tables["CJob"].DefaultView;
            this.UGList.DataBind();
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.Yes != Helper.MsgConfirm("确定要完成选定的作业吗?")) return;

			// Ticks are read from the grid cells, and each ticked row is matched back to its data
			// row by CJobID.
			foreach (UltraGridRow ugr in UGList.Rows)
			{
				if(GHelper.GetDBBool(ugr.Cells["Checked"].Value)) 
				{
					string strCJobid = ugr.Cells["CJobID"].Text;
					// Only the first data row whose CJobID matches is set to Finish.
					DataRow[] drs = dsCJob.Tables["CJob"].Select("CJobID='" + strCJobid + "'");
				
					if(drs.Length > 0)
						drs[0]["CJobStatusID"] = "Finish";
				}
			}
				
			// The whole dataset is sent. On success, AcceptChanges resets the row states before
			// rebinding; on failure the changes stay pending in dsCJob, so another save resends
			// them.
			if(WSLayerC.SaveCJob1(dsCJob))
			{
				Helper.MsgInformation("保存成功！");
				this.dsCJob.AcceptChanges();
				LoadUGList();
			}
			else
				Helper.MsgError("保存失败！");
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			Helper.DoUGExport(this.UGList);
		}

		private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				string strTimeManner;
				strTimeManner = Convert.ToString(this.UOSTimeManner.Value);
				// "All" disables the date editors, matching the query, which then ignores them.
				if (strTimeManner == "All")
				{
					this.UDTEBeginDate.Enabled = false;
					this.UDTEEndDate.Enabled = false;
				}
				else 
				{
					this.UDTEBeginDate.Enabled = true;
					this.UDTEEndDate.Enabled = true;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw(ex);			
			}


		}

		private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The saved layout is restored first, then the Checked default and the value lists are
			// applied on top; CustomerID and CarrierID both use the Coagent list.
			Helper.DoUGLayoutLoad(UGList);
			e.Layout.Bands[0].Columns["Checked"].DefaultCellValue = false;
			e.Layout.Bands[0].Columns["CJobStatusID"].ValueList = e.Layout.ValueLists["CJobStatus"];			
			e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["CJobTypeID"].ValueList = e.Layout.ValueLists["CJobType"];
			e.Layout.Bands[0].Columns["CustomerID"].ValueList = e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["CJobSiteID"].ValueList = e.Layout.ValueLists["CJobSite"];
			e.Layout.Bands[0].Columns["CarrierID"].ValueList = e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
		}

		private void UBSet_Click(object sender, System.EventArgs e)
		{
			// An empty Hashtable is passed to the grid settings helper.
			Hashtable htControl = new Hashtable();
			Helper.DoUGSet(this.UGList, htControl);
		}

		private void UGList_Leave(object sender, System.EventArgs e)
		{
			// The layout is saved whenever the grid loses focus and is restored in
			// UGList_InitializeLayout.
			Helper.DoUGLayoutSave(UGList);	
		}

		private void UCESelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Every grid row's Checked cell is set to the select-all state, and UpdateData
				// then commits those cell edits to the bound table.
				foreach (UltraGridRow ugr in UGList.Rows)
					ugr.Cells["Checked"].Value = UCESelectAll.Checked;

				UGList.UpdateData();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw(ex);			
			}
		}
	}
}
