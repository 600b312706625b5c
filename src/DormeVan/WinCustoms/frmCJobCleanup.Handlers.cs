/*
 * A customs job cleanup form that filters jobs, shows them in an editable grid, saves the edits
 * and exports the grid. On load, the grid and the lookup combos are bound. The query handler
 * builds a SQL WHERE clause from nine filter slots plus a role access filter, then fetches the
 * jobs into the shared dsCJob field. It then sets null receipt flags to false and binds the grid
 * to that table's default view. The layout handler swaps code columns for display text from
 * frmMain.memoryDB. Save and the grid binding both work on whatever dsCJob the last successful
 * query stored.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;

namespace DormeVan.WinCustoms
{
	public partial class frmCJobCleanup : DormeVan.WinMain.frmBase
	{
		//载入事件
		private void frmCJobCleanup_Load(object sender, System.EventArgs e)
		{
			//初始化画面各控件
			InitControl();
			//设置控件的值
			SetDefaultValue();
		}
		#region 初始化

		//初始化画面各控件
		private void InitControl()
		{
			// A binding failure is reported with the operator ID and then rethrown, so the form's
			// Load fails instead of opening half set up.
			try
			{
				//UGList
				Helper.InitUltraGridWithEdit(UGList,"理单列表",false);
				//UCJobSite
				Helper.BindUCCode(UCJobSite,"CJobSite");
				//UCJobType
				Helper.BindUCCode(UCJobType,"CJobType");
				//UCPrincipal
				Helper.BindUCOPPrincipal(UCPrincipal);
				//UCBranch
				HelperCustoms.BindUCBranch(UCBranch);
				//UCCoagent
				HelperCustoms.BindUCCoagent(UCCoagent,"IsCustomerCustoms");
			}
			catch(Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		//设置控件的初始值
		private void SetDefaultValue()
		{
		}
		#endregion

		//查询按钮处理
		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each unused filter becomes "1=1". That keeps the fixed nine-slot template below
				// a valid chain of ANDs whichever filters are set.
				string CWhere=string.Empty;
				string tmpJobStatus=string.Empty;
				string tmpJobSite=string.Empty;
				string tmpJobType=string.Empty;
				string tmpBetweenTime=string.Empty;
				string tmpNumber=string.Empty;
				string tmpBranch=string.Empty;
				string tmpPrincipal=string.Empty;
				string tmpCoagent=string.Empty;
				string tmpCustomerCompany=string.Empty;

				//作业状态
				string tmpJobStauts=Convert.ToString(this.UOSJobStatus.Value);
				// "All" turns off the status filter. Any other option value is compared with
				// CJobStatusID as a quoted literal.
				if(tmpJobStauts=="All")
					tmpJobStatus="1=1";
				else
					tmpJobStatus=string.Format("{0}='{1}'","CJobStatusID",tmpJobStauts);

				//作业地点
				if(this.UCJobSite.SelectedRow==null)tmpJobSite="1=1";
				else
				{
					// A combo counts only when a row is selected; its value is passed through
					// GHelper.GetDBString before it is quoted.
					string value=GHelper.GetDBString(UCJobSite.Value);
					tmpJobSite=string.Format("{0}='{1}'","CJobSiteID",value);
				}
				
				//作业类别
				if(this.UCJobType.SelectedRow==null)tmpJobType="1=1";
				else
				{
					string value=GHelper.GetDBString(UCJobType.Value);
					tmpJobType=string.Format("{0}='{1}'","CJobTypeID",value);
				}
				//开单时间
				string tmpTimeManner=Convert.ToString(this.UOSTimeManner.Value);
				if(tmpTimeManner=="All")
					tmpBetweenTime="1=1";
				else
				{
					// If either date editor is empty, the handler returns early and the grid and
					// dsCJob are left as they were.
					if(Helper.IsEmpty(UDTEBeginDate,"请选择开始时间")||Helper.IsEmpty(UDTEEndDate,"请选择结束时间"))return;
					System.DateTime beginDate=Convert.ToDateTime(UDTEBeginDate.Value);
					System.DateTime endDate=Convert.ToDateTime(UDTEEndDate.Value);
					// Dates are formatted as yyyy-MM-dd, so the inclusive BETWEEN on
					// SettleFlagDate compares whole days only.
					tmpBetweenTime=string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}'","SettleFlagDate",beginDate,endDate);
				}
				//开单编号
				string tmpNumberManner=GHelper.GetDBString(UOSNumberManner.Value);
				// UOSNumberManner's value is used as the column name. Single quotes in the typed
				// text are doubled, so O'K becomes LIKE '%O''K%'.
				if(this.UTENumber.Text==string.Empty)tmpNumber="1=1";
				else
					tmpNumber=string.Format("{0} LIKE '%{1}%'",tmpNumberManner,this.UTENumber.Text.Replace("'","''"));
				//分公司
				if(this.UCBranch.SelectedRow==null)tmpBranch="1=1";
				else
					tmpBranch=string.Format("{0} = '{1}'","BranchID",Convert.ToString(this.UCBranch.Value));
				//主理人
				if(this.UCPrincipal.SelectedRow==null)tmpPrincipal="1=1";
				else
					tmpPrincipal=string.Format("{0} = '{1}'","Principal",Convert.ToString(this.UCPrincipal.Value));
				//代理
				if(this.UCCoagent.SelectedRow==null)tmpCoagent="1=1";
				else
					tmpCoagent=string.Format("{0} = '{1}'","CustomerID",GHelper.GetDBString(this.UCCoagent.Value));
				//客户公司
				if(this.UTECustomerCompany.Text==null||this.UTECustomerCompany.Text=="")tmpCustomerCompany="1=1";
				else
					tmpCustomerCompany=string.Format("{0} like '%{1}%'","CustomerCompany",this.UTECustomerCompany.Text.Replace("'","''"));
				
				//sql语句
				string SQL="WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5}) AND ({6}) AND ({7}) AND ({8})";
				// With only status "A" chosen, this gives WHERE (CJobStatusID='A') AND (1=1) ...
				// with the other seven slots all "1=1".
				CWhere = string.Format(SQL,tmpJobStatus,tmpJobSite,tmpJobType,tmpBetweenTime,
					tmpNumber,tmpBranch,tmpPrincipal,tmpCoagent,tmpCustomerCompany);

				// The access filter is looked up by this form's name. An empty result means no
				// query permission is configured, so nothing is fetched.
				string strAccessFilter=Helper.GetSecuString(this.Name);
				if(strAccessFilter=="")
				{
					WinMain.Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！");
					return;
				}
				CWhere=CWhere+" AND ("+strAccessFilter+")";
				// This replaces dsCJob as a whole, so unsaved edits from the previous query are
				// dropped.
				this.dsCJob=WSLayerC.GetCJobByCondition(CWhere);
				foreach(System.Data.DataRow dr in dsCJob.Tables["CJob"].Rows)
				{
                    // Null receipt flags become false. In ADO.NET, assigning to an unchanged row
                    // marks it Modified, so these rows take part in a later save.
                    if (dr["IsRecvBGCCL"] == System.DBNull.Value) dr["IsRecvBGCCL"] = false;
                    if (dr["IsRecvCav"] == System.DBNull.Value) dr["IsRecvCav"] = false;
                    if (dr["IsRecvFHL"] == System.DBNull.Value) dr["IsRecvFHL"] = false;
                    if (dr["IsRecvHXL"] == System.DBNull.Value) dr["IsRecvHXL"] = false;
                    if (dr["IsRecvTSL"] == System.DBNull.Value) dr["IsRecvTSL"] = false;
                    if (dr["IsRecvZGGHCCL"] == System.DBNull.Value) dr["IsRecvZGGHCCL"] = false;
				}

				LoadUGList();
			}
			catch(Exception except)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+except.ToString());
				throw except;
			}
		}
		//加载列表数据
		private void LoadUGList()
		{
			//UGList
			this.UGList.DataSource=dsCJob.Tables["CJob"].DefaultView;
			// The grid is bound to the CJob DefaultView, so edits in the grid go straight into
			// dsCJob.
			this.UGList.DataBind();
		}

		//列表的代码列显示名称（同批量完成作业）
		private void UGList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Code columns show names from the memoryDB lookup tables. CustomerID and CarrierID
			// both take their names from Coagent.
			SetValueList(e, "CJobStatusID", "JobStatus", "ID", "DefCN");
			SetValueList(e, "CJobSiteID", "CJobSite", "ID", "DefCN");
			SetValueList(e, "CJobTypeID", "CJobType", "ID", "DefCN");
			SetValueList(e, "Principal", "Operator", "OperatorID", "OperatorName");
			SetValueList(e, "BranchID", "Branch", "BranchID", "BranchName");
			SetValueList(e, "CustomerID", "Coagent", "CoagentID", "CoagentShort");
			SetValueList(e, "CarrierID", "Coagent", "CoagentID", "CoagentShort");
		}

		/// <summary>
		/// Builds an id-to-text value list for one column of band 0. The lookup table and both of
		/// its columns must exist in memoryDB.
		/// </summary>
		private static void SetValueList(InitializeLayoutEventArgs e, string column, string table, string id, string text)
		{
			Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
			foreach(DataRow dr in frmMain.memoryDB.Tables[table].Rows)
				vl.ValueListItems.Add(dr[id].ToString(), dr[text].ToString());
			e.Layout.Bands[0].Columns[column].ValueList = vl;
		}

		//关闭按钮
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//保存按钮
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			// On success, AcceptChanges resets every row to Unchanged so a later save won't send
			// the same edits again. On failure, the pending changes stay so the user can retry.
			if(WSLayerC.SaveCJob1(dsCJob))
			{
				Helper.MsgInformation("保存成功！");
				dsCJob.AcceptChanges();
			}
			else Helper.MsgError("保存失败！");
		}

        private void UBExport_Click(object sender, System.EventArgs e)
        {
            // The export works from the grid control, so it uses the grid's current rows.
            Helper.DoUGExport(this.UGList);
        }

		private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The date editors are enabled on the same "All" test that the query handler uses
				// to skip the date range.
				string tmpTimeManner=Convert.ToString(this.UOSTimeManner.Value);
				if(tmpTimeManner=="All")
				{
					this.UDTEBeginDate.Enabled=false;
					this.UDTEEndDate.Enabled=false;
				}
				else
				{
					this.UDTEBeginDate.Enabled=true;
					this.UDTEEndDate.Enabled=true;
				}
			}
			catch(Exception except)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+except.ToString());
				throw except;
			}
		}
	}
}
