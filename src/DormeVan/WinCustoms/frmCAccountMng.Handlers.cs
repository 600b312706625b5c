/*
 * Runs the bill list screen. At load, InitControl fills the branch and partner pickers and
 * registers grid value lists from the in-memory data set, so that ID columns show short text.
 * UGVAccount_InitializeLayout later attaches those lists to columns by name. The query button
 * builds a parameterized WHERE clause from the filter controls and adds the form's access filter.
 * It then fetches the matching rows through WebServicesLayer and binds them to the grid. After the
 * new, batch and detail dialogs close, the list is reloaded, but only if a query has already run.
 */
using System;
using System.Collections;
using System.Data;
using DormeVan.Common;
using DormeVan.WinMain;
using Infragistics.Win;

namespace DormeVan.WinCustoms
{
	public partial class frmCAccountMng
	{
		private void frmCAccountMng_Load(object sender, System.EventArgs e)
		{
			InitControl();
		}

		private void InitControl()
		{
			try
			{
				Helper.InitUltraGrid(UGVAccount, "帐单列表");
				HelperCustoms.BindUCBranch(UCBranch);
				HelperCustoms.BindUCCoagent(UCCoagent);

				ValueListsCollection vlc = UGVAccount.DisplayLayout.ValueLists;
				// AddValueList copies every row of the named memoryDB table into the list as an
				// ID/text pair.
				AddValueList(vlc.Add("Coagent"), "Coagent", "CoagentID", "CoagentShort");
				AddValueList(vlc.Add("BalanceDirection"), "BalanceDirection", "ID", "DefCN");
				AddValueList(vlc.Add("MoneyType"), "MoneyType", "MoneyTypeID", "MoneyTypeDefCN");
				AddValueList(vlc.Add("Branch"), "Branch", "BranchID", "BranchShort");
				AddValueList(vlc.Add("Operator"), "Operator", "OperatorID", "OperatorName");
				// Account status has a fixed pair of items instead of being loaded from a table.
				ValueList vlStatus = vlc.Add("AccountStatus");
				vlStatus.ValueListItems.Add("Normal", "正常");
				vlStatus.ValueListItems.Add("Disabled", "作废");
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		private void AddValueList(ValueList vl, string tableName, string idColumn, string textColumn)
		{
			foreach(DataRow dr in frmMain.memoryDB.Tables[tableName].Rows)
				vl.ValueListItems.Add(dr[idColumn].ToString(), dr[textColumn].ToString());
		}

		private void UGVAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			Helper.DoUGLayoutLoad(UGVAccount);
			// Each pair maps a grid column to a registered value list, and both money-type columns
			// share one list. The Exists check skips columns that the result set lacks.
			string[,] lists = {{"CoagentID","Coagent"},{"BalanceDirectionID","BalanceDirection"},{"AccountMoneyTypeID","MoneyType"},
				{"FundMoneyTypeID","MoneyType"},{"BranchID","Branch"},{"Creator","Operator"},{"AccountStatusID","AccountStatus"}};
			for(int i=0;i<lists.GetLength(0);i++)
			{
				if(e.Layout.Bands[0].Columns.Exists(lists[i,0]))
					e.Layout.Bands[0].Columns[lists[i,0]].ValueList=e.Layout.ValueLists[lists[i,1]];
			}
		}

		private void UGVAccount_Leave(object sender, System.EventArgs e)
		{
			// Saves the layout when the grid loses focus; DoUGLayoutLoad restores it in
			// InitializeLayout.
			Helper.DoUGLayoutSave(UGVAccount);
		}

		private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
		{
			// Any option other than "All" is used as the name of the date column to filter on; see
			// the tmpTime format below.
			bool byDate=Convert.ToString(UOSTimeManner.Value)!="All";
			UDTEBeginDate.Enabled=byDate;
			UDTEEndDate.Enabled=byDate;
		}

		//查询按钮
		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				string tmpStatus, tmpDirection, tmpTime, tmpBranch, tmpCoagent, tmpDesc;
				// ArrayList.Add returns the new index, which becomes the placeholder number. With
				// status and direction both chosen they get @p0 and @p1, so the Adds must run in
				// the same order as the placeholders.
				ArrayList parms=new ArrayList();	//条件中 @p0、@p1… 的值

				//帐单状态
				string status=Convert.ToString(UOSAccountStatus.Value);
				// "1=1" keeps the fixed six-part WHERE clause valid when a filter is off.
				if(status=="All") tmpStatus="1=1";
				else tmpStatus=string.Format("{0}=@p{1}","AccountStatusID",parms.Add(status));
				//收支
				string direction=Convert.ToString(UOSBalanceDirection.Value);
				if(direction=="All") tmpDirection="1=1";
				else tmpDirection=string.Format("{0}=@p{1}","BalanceDirectionID",parms.Add(direction));
				//制单时间(结束日期当天包含在内)
				string timeManner=Convert.ToString(UOSTimeManner.Value);
				if(timeManner=="All") tmpTime="1=1";
				else
				{
					// Stops the query without fetching when either date is empty.
					if(Helper.IsEmpty(UDTEBeginDate,"请选择开始时间")||Helper.IsEmpty(UDTEEndDate,"请选择结束时间")) return;
					DateTime beginDate=Convert.ToDateTime(UDTEBeginDate.Value).Date;
					DateTime endDate=Convert.ToDateTime(UDTEEndDate.Value).Date;
					// Adding one day and comparing with < includes the whole end day. For example,
					// begin 3 Jan and end 5 Jan gives >= 3 Jan and < 6 Jan 00:00.
					tmpTime=string.Format("{0} >= @p{1} AND {0} < @p{2}",timeManner,parms.Add(beginDate),parms.Add(endDate.AddDays(1)));
				}
				//分公司
				if(UCBranch.SelectedRow==null) tmpBranch="1=1";
				else tmpBranch=string.Format("{0} = @p{1}","BranchID",parms.Add(GHelper.GetDBString(UCBranch.Value)));
				//单位
				if(UCCoagent.SelectedRow==null) tmpCoagent="1=1";
				else tmpCoagent=string.Format("{0} = @p{1}","CoagentID",parms.Add(GHelper.GetDBString(UCCoagent.Value)));
				//帐单描述
				if(UTEAccountDesc.Text==null||UTEAccountDesc.Text=="") tmpDesc="1=1";
				else tmpDesc=string.Format("{0} LIKE @p{1}","AccountDesc",parms.Add("%"+UTEAccountDesc.Text+"%"));

				string CWhere=string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4}) AND ({5})",
					tmpStatus,tmpDirection,tmpTime,tmpBranch,tmpCoagent,tmpDesc);

				// The access filter is looked up by this form's Name. An empty result means no
				// query right is configured, so the service is never called.
				string strAccessFilter=Helper.GetSecuString(this.Name);
				if(strAccessFilter=="")
				{
					Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了帐单管理的查询权限！");
					return;
				}
				// The access filter is appended as SQL text, not as a parameter.
				CWhere=CWhere+" AND ("+strAccessFilter+")";

				dsVAccount=WebServicesLayer.GetVAccountByCondition(CWhere,parms.ToArray());
				UGVAccount.DataSource=dsVAccount.Tables["VAccount"].DefaultView;
				UGVAccount.DataBind();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		//关闭打开的帐单画面后刷新列表
		private void RefreshQuery()
		{
			// A non-null DataSource means a query has already run. Null sender and args are passed
			// because UBQuery_Click does not read them.
			if(UGVAccount.DataSource!=null) UBQuery_Click(null,null);
		}

		private void UBAccountNew_Click(object sender, System.EventArgs e)
		{
			new frmAccountNew().ShowDialog(this);
			RefreshQuery();
		}

		private void UBAccountNewBatch_Click(object sender, System.EventArgs e)
		{
			new frmCAccountNewBatch().ShowDialog(this);
			RefreshQuery();
		}

		private void UBAccountDetail_Click(object sender, System.EventArgs e)
		{
			// Group-by rows have no AccountID cell, so they are refused along with having no row
			// selected.
			if(UGVAccount.ActiveRow==null||UGVAccount.ActiveRow.IsGroupByRow)
			{
				Helper.MsgInformation("请先选择一张帐单！");
				return;
			}
			frmAccountDetail frm=new frmAccountDetail();
			frm.id=GHelper.GetDBString(UGVAccount.ActiveRow.Cells["AccountID"].Value);
			frm.ShowDialog(this);
			RefreshQuery();
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			Helper.DoUGExport(UGVAccount);
		}

		private void UBSet_Click(object sender, System.EventArgs e)
		{
			Helper.DoUGSet(UGVAccount, new Hashtable());
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
