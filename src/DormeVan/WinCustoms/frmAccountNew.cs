/*
 * Builds a new customs account from job balance rows that do not yet belong to any account. On
 * load, the lookup combos are bound, the grid's ID-to-text value lists are filled from the cached
 * tables in frmMain.memoryDB, and a provisional account ID is fetched. The query button builds a
 * WHERE clause from the chosen filters and loads matching rows. CalcSum then nets the checked rows
 * into a direction and an amount. Saving sends a header row plus the IDs of the checked rows to
 * WSLayerC.AccountNew. Export and printing then fetch file data by the account ID the server
 * returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DormeVan.WinMain;
using DormeVan.Common;
using DormeVan.Common.Data;
namespace DormeVan.WinCustoms
{
	public partial class frmAccountNew : DormeVan.WinMain.frmBasePrint
	{
		/// <summary>
		/// InitControl runs first so the grid's value lists exist before SetDefaultValue binds the
		/// first, empty dataset.
		/// </summary>
		private void frmAccountNew_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();
		}

		/// <summary>
		/// UCMoneyType and UCAccountMoneyType are bound to the same money type list, because
		/// CalcSum copies the query currency into the account currency.
		/// </summary>
		private void InitControl()
		{
			this.TemplateType = "Account";
			InitUGVBalance();

			HelperCustoms.BindUCCoagent(this.UCCoagent);
			HelperCustoms.BindUCMoneyType(this.UCMoneyType);
			Helper.BindUCCode(UCBalanceDirection, "BalanceDirection");

			HelperCustoms.BindUCBranch(this.UCBranch);
			HelperCustoms.BindUCMoneyType(this.UCAccountMoneyType);
		}

		/// <summary>
		/// Each value list maps a stored ID to its display text. The keys ("Coagent",
		/// "BalanceDirection", "CFeeType", "MoneyType", "Operator", "BalanceStatus", "JobStatus")
		/// are looked up by name in UGBalance_InitializeLayout, so renaming one here needs the same
		/// change there.
		/// </summary>
		private void InitUGVBalance()
		{
			Helper.InitUltraGridWithEdit(UGVJobBalance, "费用列表", false);
			ValueListsCollection vlc = UGVJobBalance.DisplayLayout.ValueLists;

			ValueList vlCoagent = vlc.Add("Coagent");
			DataTable dtCoagent = frmMain.memoryDB.Tables["Coagent"];
			foreach(DataRow dr in dtCoagent.Rows)
			{
				vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
			}

			ValueList vlBalanceDirection = vlc.Add("BalanceDirection");
			DataTable dtBalanceDirection = frmMain.memoryDB.Tables["BalanceDirection"];
			foreach(DataRow dr in dtBalanceDirection.Rows)
			{
				vlBalanceDirection.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
			}
		
			ValueList vlCFeeType = vlc.Add("CFeeType");
			DataTable dtCFeeType = frmMain.memoryDB.Tables["CFeeType"];
			foreach(DataRow dr in dtCFeeType.Rows)
			{
				vlCFeeType.ValueListItems.Add(dr["CFeeTypeID"].ToString(),dr["CFeeTypeDefCN"].ToString());
			}

			ValueList vlMoneyType = vlc.Add("MoneyType");
			DataTable dtMoneyType =	frmMain.memoryDB.Tables["MoneyType"];
			foreach(DataRow dr in dtMoneyType.Rows)
			{
				vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());
			}

			// This one list serves both the CreateID and UpdateID columns.
			ValueList vlOperator = vlc.Add("Operator");
			DataTable dtOperator = frmMain.memoryDB.Tables["Operator"];
			foreach(DataRow dr in dtOperator.Rows)
			{
				vlOperator.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
			}

			ValueList vlBalanceStatus = vlc.Add("BalanceStatus");
			DataTable dtBalanceStatus =	frmMain.memoryDB.Tables["BalanceStatus"];
			foreach(DataRow dr in dtBalanceStatus.Rows)
			{
				vlBalanceStatus.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
			}

			ValueList vlCJobStatusID = vlc.Add("JobStatus");
			DataTable dtCJobStatusID =	frmMain.memoryDB.Tables["JobStatus"];
			foreach(DataRow dr in dtCJobStatusID.Rows)
			{
				vlCJobStatusID.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
			}
		}
		
		/// <summary>
		/// The account ID shown here is only provisional: UBAccount_Click overwrites it with the ID
		/// the server assigns on save. Binding an empty VJobBalanceData makes CalcSum start at
		/// Income with an amount of 0.
		/// </summary>
		private void SetDefaultValue()
		{
			this.UTEAccountID.Text=WSLayerC.NewAccountID();

			dsVJobBalance = new VJobBalanceData();
			LoadUGVBalance();
		}
		
		/// <summary>
		/// The grid is bound to the table's DefaultView. Totals are recalculated after every rebind
		/// so the header amount always matches the rows now shown.
		/// </summary>
		private void LoadUGVBalance()
		{
			this.UGVJobBalance.DataSource = dsVJobBalance.Tables["VJobBalance"].DefaultView;
			this.UGVJobBalance.DataBind();

			CalcSum();
		}

		/// <summary>
		/// Sums only checked data rows, adding Income amounts and subtracting Payout amounts; rows
		/// with any other direction ID are ignored. For example, checked Income 500, checked Payout
		/// 800 and an unchecked Income 100 give -300, which yields Payout with an amount of 300.
		/// </summary>
		private void CalcSum()
		{
			//Account Money as balance money
			this.UCAccountMoneyType.Value =this.UCMoneyType.Value;
			
			decimal amountTotal=0;
			bool blnChecked=false;
			string strBalanceDirectionID=string.Empty;
			decimal decAmount=0;
			
			// GetAllNonGroupByRows reaches the data rows even when the grid is grouped, so group
			// headers are never counted.
			foreach(UltraGridRow ugr in this.UGVJobBalance.Rows.GetAllNonGroupByRows())
			{
				blnChecked = System.Convert.ToBoolean(ugr.Cells["Checked"].Value);
				strBalanceDirectionID=System.Convert.ToString(ugr.Cells["BalanceDirectionID"].Value);
				decAmount=System.Convert.ToDecimal(ugr.Cells["Amount"].Value);

				if(blnChecked)
				{
					if(strBalanceDirectionID=="Income")	amountTotal+=decAmount;
					if(strBalanceDirectionID=="Payout") amountTotal-=decAmount;
					
				}
			}
			// A total of exactly 0 is shown as Income. Both branches store the absolute value
			// because the sign is carried by the direction.
			if(amountTotal>=0)
			{
				this.UCBalanceDirection.Value="Income";
				this.UNEAccountAmount.Value=System.Math.Abs(amountTotal);
			}
			else
			{
				this.UCBalanceDirection.Value="Payout";
				this.UNEAccountAmount.Value=System.Math.Abs(amountTotal);
			}
		}

		/// <summary>
		/// Returns early when Helper.IsEmpty reports a missing company or currency. Each filter
		/// that is not used becomes "1=1", so the clause always keeps its four terms plus the
		/// AccountID IS NULL test. That test limits results to balances not yet in an account.
		/// </summary>
		private void UBQuery_Click(object sender, System.EventArgs e)
		{
			if(Helper.IsEmpty(this.UCCoagent,"请输入单位名称")
				|| Helper.IsEmpty(this.UCMoneyType,"请选择币种"))
				return;

			string m_condition=string.Empty;
			string strCoagentID=string.Empty;
			string strMoneyTypeID=string.Empty;
			string strDate=string.Empty;
			string strBranchID =string.Empty;

			if(this.UCCoagent.Value == System.DBNull.Value || this.UCCoagent.Value ==null)
				strCoagentID="1=1";
			else
				strCoagentID=string.Format("{0} = '{1}'","CoagentID",System.Convert.ToString(this.UCCoagent.Value).Replace("'","''"));

			if(this.UCMoneyType.Value == System.DBNull.Value || this.UCMoneyType.Value ==null)
				strMoneyTypeID="1=1";
			else
				strMoneyTypeID=string.Format("{0} = '{1}'","MoneyTypeID",System.Convert.ToString(this.UCMoneyType.Value).Replace("'","''"));

			string sTimeManner=System.Convert.ToString(this.UOSTimeManner.Value);
			
			// "All" drops the date filter. Any other choice requires both dates, compared on
			// SettleFlagDate with an inclusive BETWEEN on yyyy-MM-dd text.
			if(sTimeManner=="All")
				strDate="1=1";
			else
			{
				if(Helper.IsEmpty(this.UDTEBeginDate,"请选择开始时间")
					||Helper.IsEmpty(this.UDTEEndDate,"请选择结束时间"))
					return;
				
				DateTime begin=System.Convert.ToDateTime(this.UDTEBeginDate.Value);
				DateTime end=System.Convert.ToDateTime(this.UDTEEndDate.Value);
				
				strDate=string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}'","SettleFlagDate",begin,end);
			}
			
			// The branch filter is skipped when no combo row is selected, even if text was typed.
			if(this.UCBranch.SelectedRow == null)
				strBranchID = "1=1";
				
			else
				strBranchID=string.Format("{0} = '{1}'","BranchID",System.Convert.ToString(this.UCBranch.Value).Replace("'","''"));

			m_condition = "WHERE ({0}) AND ({1}) AND {2} AND {3} AND AccountID IS NULL";
			m_condition=string.Format(m_condition,strCoagentID,strMoneyTypeID,strDate,strBranchID);

			// The dataset is replaced, so any checks made on the previous result are lost.
			dsVJobBalance=WSLayerC.GetVJobBalanceByCondition(m_condition);

			LoadUGVBalance();
		}

		/// <summary>
		/// The header takes its direction and amount from CalcSum and its currency from the query
		/// currency, so it reflects the check state at the moment of saving.
		/// </summary>
		private void UBAccount_Click(object sender, System.EventArgs e)
		{
			//Verify
			if(Helper.IsEmpty(this.UCCoagent,"请输入单位名称")
				|| Helper.IsEmpty(this.UTEAccountDesc,"请输入帐单描述"))
				return;
			
			//Header
			dsAccount = new AccountData();
			DataRow drAccount;
			drAccount = dsAccount.Tables["Account"].NewRow();

			drAccount["CoagentID"] = this.UCCoagent.Value;
			drAccount["BusiTypeID"] = "Customs";
			drAccount["AccountDesc"] = this.UTEAccountDesc.Text;
			drAccount["BalanceDirectionID"] = this.UCBalanceDirection.Value;

			drAccount["AccountMoneyTypeID"] = this.UCAccountMoneyType.Value;
			drAccount["AccountAmount"] = this.UNEAccountAmount.Value;

			drAccount["Creator"] = frmMain.operatorID;
			drAccount["CreateTime"] = Helper.GetSysTime();
			drAccount["AccountStatusID"] = "Normal";
			drAccount["BranchID"] = frmMain.branchID;	//帐单属于操作员的分公司（否则按分公司查不到）
			
			dsAccount.Tables["Account"].Rows.Add(drAccount);
			
			//Detail
			dsID = new IDData();
			
			// Only the top-level rows are iterated here; ProcessUltraGridRow descends into
			// group-by rows itself.
			foreach(UltraGridRow ugr in this.UGVJobBalance.Rows)
			{
				ProcessUltraGridRow(ugr);
			}
			
			// dsAccount is passed by ref so the server's AccountID can be read back from it. On
			// success, saving is disabled so the same rows cannot be submitted twice, and print
			// and export are enabled now that a real ID exists.
			if(WSLayerC.AccountNew(ref dsAccount,dsID))
			{
				Helper.MsgInformation("Message.Save.OK");
				this.UTEAccountID.Text=System.Convert.ToString(dsAccount.Tables["Account"].Rows[0]["AccountID"]);	//服务器给的帐单号（其间别人建了帐单时与打开时显示的不同），导出和打印用它
				this.UBAccount.Enabled=false;
				this.UDDBPrint.Enabled=true;
				this.UBExport.Enabled=true;
			}
			else
				Helper.MsgInformation("Message.Save.Error");
		}
		
		/// <summary>
		/// Recurses through group-by rows at any depth and adds the CJobBalanceID of each checked
		/// data row to dsID. dsID must be created before the first call.
		/// </summary>
		private void ProcessUltraGridRow(UltraGridRow ugr)
		{
			if(ugr.IsGroupByRow)
			{
				UltraGridGroupByRow ugGroupBy=(UltraGridGroupByRow)ugr;             
     
				foreach(UltraGridRow row in ugGroupBy.Rows)
				{      
					ProcessUltraGridRow(row);
				}
			}
			else
			{
				if(System.Convert.ToBoolean(ugr.Cells["Checked"].Value))
				{
					DataRow dr=dsID.Tables["ID"].NewRow();
					dr["ID"]=ugr.Cells["CJobBalanceID"].Value;
					dsID.Tables["ID"].Rows.Add(dr);
				}
			}
		}


		/// <summary>
		/// Attaches the value lists by key so ID columns show text. Each column name must exist in
		/// the bound band.
		/// </summary>
		private void UGBalance_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["CoagentID"].ValueList =e.Layout.ValueLists["Coagent"];
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList =e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["CFeeTypeID"].ValueList =e.Layout.ValueLists["CFeeType"];
			e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList =e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["CreateID"].ValueList =e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["UpdateID"].ValueList =e.Layout.ValueLists["Operator"];
			e.Layout.Bands[0].Columns["BalanceStatusID"].ValueList =e.Layout.ValueLists["BalanceStatus"];
			e.Layout.Bands[0].Columns["CJobStatusID"].ValueList=e.Layout.ValueLists["JobStatus"];
		}
		/// <summary>
		/// Any cell edit, including toggling Checked, refreshes the header total.
		/// </summary>
		private void UGVJobBalance_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			CalcSum();
		}

		/// <summary>
		/// Sets Checked on every data row, then UpdateData commits the grid's pending edits to the
		/// bound data.
		/// </summary>
		private void UCESelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.UCESelectAll.Checked)
			{
				foreach(UltraGridRow ugr in this.UGVJobBalance.Rows.GetAllNonGroupByRows())
					ugr.Cells["Checked"].Value=true;
				
				this.UGVJobBalance.UpdateData();
				
			}
			else
			{
				foreach(UltraGridRow ugr in this.UGVJobBalance.Rows.GetAllNonGroupByRows())
					ugr.Cells["Checked"].Value=false;

				this.UGVJobBalance.UpdateData();
			}
		}

		/// <summary>
		/// Uses whatever ID the text box holds, which is the server's ID after a successful save.
		/// The data is bound to UGStatAccount and exported from there; the file name defaults to
		/// the account ID.
		/// </summary>
		private void UBExport_Click(object sender, System.EventArgs e)
		{
			string accountid=this.UTEAccountID.Text;
			
			DataSet dsExport = WSLayerC.GetFileAccount(accountid);
			this.UGStatAccount.DataSource = dsExport.Tables["File"];
			this.UGStatAccount.DataBind();

			this.SFDExportFile.Filter ="Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
			this.SFDExportFile.FileName = this.UTEAccountID.Text;
			if(System.Windows.Forms.DialogResult.OK == this.SFDExportFile.ShowDialog(this))
			{
				try
				{
					this.ultraGridExcelExport.Export(this.UGStatAccount,this.SFDExportFile.FileName);
					Helper.MsgInformation("导出成功！");
				}
				catch(Exception ex)
				{
					Helper.MsgInformation("分组之后暂时不支持导出，请取消分组！"+Environment.NewLine+ex.Message);	//也给出导出失败的原因（文件被占用、没有权限等）
				}
			}
		}
		

		/// <summary>
		/// Supplies the print data to the base class through dsFile, keyed by the same account ID
		/// as the export.
		/// </summary>
		public override void BuildFileData()
		{
			dsFileAccount = new FileAccountData();
			dsFileAccount = WSLayerC.GetFileAccount(this.UTEAccountID.Text);
			this.dsFile = dsFileAccount;
		}

		/// <summary>
		/// Keeps the date editors enabled only when UBQuery_Click will actually use them. Any
		/// exception is reported along with the operator ID and then rethrown.
		/// </summary>
		private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				string sTimeManner=System.Convert.ToString(this.UOSTimeManner.Value);
			
				if(sTimeManner=="All")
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
			catch(Exception oe)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID +oe.ToString());
				throw oe;
			}
		}
	}
}
