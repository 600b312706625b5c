/*
 * Tests the customs job screen and its dialogs: saving, reopening, fee input and fee building,
 * copying, dispatch, printing and mail, and the screen's rules, reading results back through the
 * web service layer. Modal dialogs would block a test, so OnDialog queues an action for the next
 * dialog of a given type, and the timer override runs that action when the dialog appears.
 * Registrations for the same type are used up in the order they were added, one per dialog. Each
 * action must therefore be queued before the click that opens its dialog. Jobs start from the N
 * mode (new) or the M mode with a job number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinCustoms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace DormeVan.Tests
{
	/// <summary>
	/// 报关作业界面（frmCJobMng 及其对话框）：各功能按用户的操作走一遍，结果经 Web 服务层读回；然后是界面上的规则
	/// </summary>
	public class CJobMngTests : ScreenTest
	{
		/// <summary>
		/// The pending dialog actions, keyed by form type. An entry is removed as soon as it is
		/// used, so it handles exactly one dialog.
		/// </summary>
		readonly List<KeyValuePair<Type, Action<Form>>> dialogs = new List<KeyValuePair<Type, Action<Form>>>();

		/// <summary>计时器：以模式窗口打开的窗体由 OnDialog 为它的类型登记的操作处理</summary>
		protected override void OnTimer()
		{
			// Works on a copy of the open forms, because an action or a Close can change
			// Application.OpenForms during the loop.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				// FindIndex takes the earliest registration for this type, so queued actions run
				// in order.
				int i = dialogs.FindIndex(d => d.Key == f.GetType());
				// Forms that are hidden, not modal, or have no registration are left alone, so the
				// main screen itself is never touched.
				if (!f.Visible || !f.Modal || i < 0) continue;
				Action<Form> act = dialogs[i].Value;
				// The entry is removed before the action runs, so a later tick cannot run the same
				// action a second time.
				dialogs.RemoveAt(i);
				// If the action leaves the dialog open, or throws, it is closed anyway so that the
				// blocked ShowDialog call returns.
				try { act(f); } finally { if (f.Visible) f.Close(); }
			}
		}

		#region 工具：表格、对话框、作业
		static UltraGridRow AddRow(UltraGrid grid, params object[] keyValues)
		{
			// The grid's add button must add exactly one row. The row it leaves active is treated
			// as the new row.
			int n = grid.Rows.Count;
			GridButton(grid, "新增");
			Assert.Equal(n + 1, grid.Rows.Count);
			UltraGridRow row = grid.ActiveRow;
			// keyValues alternates column name and value. An odd count throws when the last name
			// has no value after it.
			for (int i = 0; i < keyValues.Length; i += 2) row.Cells[(string)keyValues[i]].Value = keyValues[i + 1];
			// Commits the cell values to the bound data so later reads and saves see them.
			grid.UpdateData();
			return row;
		}

		/// <summary>下一个以模式窗口打开的 T 由 act 操作（act 结束后仍开着就关闭）</summary>
		void OnDialog<T>(Action<T> act) where T : Form { dialogs.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f))); }

		static frmCJobMng Show(string mode, string id = null)
		{
			// The form reads mode and id when it loads, so both are set before Show.
			frmCJobMng frm = new frmCJobMng { mode = mode, id = id };
			frm.Show();
			frm.Activate();
			Pump();
			return frm;
		}

		/// <summary>主窗口“打开作业...”，输入作业号</summary>
		static frmCJobMng OpenByNumber(string cjobID)
		{
			// The hook answers the job-number prompt that the menu handler asks, so no input box
			// appears.
			Helper.InputHook = (prompt, value) => cjobID;
			using (frmMain main = new frmMain())
				Call(main, "TSMICJobOpen_Click", null, EventArgs.Empty);
			Pump();
			// The form opened by the handler is taken to be the last frmCJobMng in the open-forms
			// list.
			return Application.OpenForms.OfType<frmCJobMng>().Last();
		}

		static void SelectTab(frmCJobMng frm, string key)
		{
			UltraTabControl tabs = F<UltraTabControl>(frm, "UTCMain");
			tabs.SelectedTab = tabs.Tabs[key];
			Pump();
		}

		static DataSet JobInfo(string cjobID) { return WSLayerC.GetCJobInfoByCJobID(cjobID); }

		/// <summary>新作业：客户、承运人，两个柜</summary>
		static frmCJobMng NewJobWithContainers()
		{
			// The test in this file that reads the customer's default contact depends on the
			// customer set here.
			frmCJobMng frm = Show("N");
			F<UltraCombo>(frm, "UCCustomer").Value = "C0001";
			F<UltraCombo>(frm, "UCCarrier").Value = "C0101";
			UltraGrid goods = F<UltraGrid>(frm, "UGJobGoods");
			AddRow(goods, "ContainerNum", "CSQU3054383", "ContainerSizeID", "20'");
			AddRow(goods, "ContainerNum", "TGHU1234567", "ContainerSizeID", "40HQ");
			return frm;
		}
		#endregion

		#region 用户操作
		[Fact]
		public void NewJobSavedThenReopenedByNumberAndChanged()
		{
			frmCJobMng frm = NewJobWithContainers();
			Assert.Equal("王经理", F<Control>(frm, "UCCustomerPIC").Text);		//客户的默认联系人
			UltraGridRow first = F<UltraGrid>(frm, "UGJobGoods").Rows[0];
			first.Cells["ContainerNum"].Value = "CSQU3054384";
			Assert.Equal(new[] { "柜号有误！" }, msgs);						//校验码不对（对的柜号没有提示）
			first.Cells["ContainerNum"].Value = "CSQU3054383";
			F<UltraCheckEditor>(frm, "UCEIsData").Checked = true;
			F<UltraCheckEditor>(frm, "UCEIsNumber").Checked = true;
			Click(frm, "UBSave");
			string id = frm.id;
			Assert.Contains("保存成功", msgs);
			frm.Close();

			DataSet ds = JobInfo(id);
			DataRow job = ds.Tables["CJob"].Rows[0];
			Assert.Equal("C0001", job["CustomerID"]);
			Assert.Equal("C0101", job["CarrierID"]);
			// The volume string counts each container as count × size, separated by commas.
			Assert.Equal("1X20GP,1X40HQ", job["ContainerVolume"]);
			Assert.Equal(new[] { "CSQU3054383", "TGHU1234567" }, ds.Tables["CJobGoods"].Select("", "ContainerNum").Select(r => (string)r["ContainerNum"]));
			// Saving writes one log entry for each of the two steps ticked before the save.
			Assert.Equal(new[] { "JLT001", "JLT002" }, ds.Tables["CJobLog"].Select("", "CJobLogTypeID").Select(r => (string)r["CJobLogTypeID"]));

			frm = OpenByNumber(id);
			Assert.Equal("C0001", F<UltraCombo>(frm, "UCCustomer").Value);
			Assert.Equal(2, F<UltraGrid>(frm, "UGJobGoods").Rows.Count);
			F<Control>(frm, "UTEVesselName").Text = "COSCO STAR";
			// Changing one size changes the volume string on the next save.
			F<UltraGrid>(frm, "UGJobGoods").Rows.Cast<UltraGridRow>().First(r => r.Cells["ContainerNum"].Text == "TGHU1234567").Cells["ContainerSizeID"].Value = "40'";
			Click(frm, "UBSave");

			job = JobInfo(id).Tables["CJob"].Rows[0];
			Assert.Equal("COSCO STAR", job["VesselName"]);
			Assert.Equal("1X20GP,1X40GP", job["ContainerVolume"]);
			Assert.Equal(DBNull.Value, job["ClosingDate"]);			//没有截关日期的作业保存后仍没有
		}

		[Fact]
		public void FeeInputDialogAddsFeesToTheActiveContainer()
		{
			// A new job has no containers, so fee input is refused before any dialog opens.
			frmCJobMng frm = Show("N");							//没有柜的作业：先要选柜
			SelectTab(frm, "FeeInfo");
			Click(frm, "UBFeeInput");
			Assert.Equal("请先选择柜！", msgs.Last());

			frm = NewJobWithContainers();
			SelectTab(frm, "FeeInfo");							//切到费用页先保存作业
			UltraGrid containers = F<UltraGrid>(frm, "UGJobGoods1");
			// The second container is made active so the test can check that the dialog picks up
			// the active one and not the first.
			containers.ActiveRow = containers.Rows[1];
			string goodsID = containers.Rows[1].Cells["CJobGoodsID"].Text;
			// Queued before the click below, which opens the fee input dialog modally.
			OnDialog<frmCJobMngFeeInput>(d =>
			{
				Assert.Equal("C0001", d.UCCoagent.Value);		//作业的客户
				Assert.Equal(goodsID, d.UCJobGoods.Value);		//当前的柜
				d.UCFeeType1.Value = "FT0005";
				d.UNEAmount1.Value = 50m;
				Click(d, "UBSave");
			});
			Click(frm, "UBFeeInput");
			// One saved dialog line adds exactly one income fee to the screen.
			Assert.Single(F<UltraGrid>(frm, "UGFeeIncome").Rows);
			Click(frm, "UBSave");

			DataRow fee = JobInfo(frm.id).Tables["CJobBalanceInfo"].Rows.Cast<DataRow>().Single();
			Assert.Equal(goodsID, fee["CJobGoodsID"]);
			Assert.Equal("C0001", fee["CoagentID"]);
			Assert.Equal("FT0005", fee["FeeTypeID"]);
			Assert.Equal("Income", fee["BalanceDirectionID"]);
			Assert.Equal(50m, Convert.ToDecimal(fee["Amount"]));
		}

		[Fact]
		public void FeesBuiltFromConfigurationReplaceCustomerAndCarrier()
		{
			// The WHERE clause matches no row, which gives an empty table with the right schema to
			// add a configuration row to.
			DataSet config = WSLayerC.GetCJobFeeConfigByCondition(" WHERE 1=2");
			DataRow c = config.Tables["CJobFeeConfig"].NewRow();
			// The coagent is a placeholder. The asserts below show that it becomes the job's
			// carrier in the built fees.
			c["BranchID"] = "SH"; c["BalanceDirectionID"] = "Payout"; c["CFeeTypeID"] = "FT0004"; c["CoagentID"] = "^Carrier^"; c["Amount"] = 200m;
			config.Tables["CJobFeeConfig"].Rows.Add(c);
			WSLayerC.SaveCJobFeeConfig(ref config);

			// The count is taken after the insert, so it includes the new row.
			int configs = WSLayerC.GetCJobFeeConfigByCondition(" WHERE BranchID='SH'").Tables["CJobFeeConfig"].Rows.Count;
			frmCJobMng frm = NewJobWithContainers();
			SelectTab(frm, "FeeInfo");							//切到费用页先保存作业
			Click(frm, "UBFeeBuild");
			Click(frm, "UBFeeBuild");							//未保存时再生成一次：先清除刚生成的
			Click(frm, "UBSave");

			DataSet ds = JobInfo(frm.id);
			DataTable fees = ds.Tables["CJobBalanceInfo"];
			// With two containers, building makes 2 × configs fees. Building twice before saving
			// must not double that.
			Assert.Equal(2 * configs, fees.Rows.Count);			//每个柜每条配置一条
			string[] goods = ds.Tables["CJobGoods"].Rows.Cast<DataRow>().Select(r => (string)r["CJobGoodsID"]).ToArray();
			Assert.All(fees.Select(), r => Assert.Contains((string)r["CJobGoodsID"], goods));
			Assert.All(fees.Select("FeeTypeID='FT0001' OR FeeTypeID='FT0005'"), r => Assert.Equal("C0001", r["CoagentID"]));
			Assert.All(fees.Select("FeeTypeID='FT0004'"), r => Assert.Equal("C0101", r["CoagentID"]));
			Assert.All(fees.Select("FeeTypeID='FT0003'"), r => Assert.Equal("C0201", r["CoagentID"]));
		}

		[Fact]
		public void JobCopiedFromCustomerHistoryWithFees()
		{
			// Only fees that are not disabled on the source job are expected to be copied.
			int sourceFees = JobInfo("SH000001").Tables["CJobBalanceInfo"].Select("BalanceStatusID<>'Disabled'").Length;
			frmCJobMng frm = Show("N");
			F<UltraCombo>(frm, "UCCustomer").Value = "C0001";
			// In the history dialog, the test picks the source job and asks for its fees to be
			// copied as well.
			OnDialog<frmCJobHistory>(d =>
			{
				UltraGrid g = F<UltraGrid>(d, "UGCJob");
				g.ActiveRow = g.Rows.Cast<UltraGridRow>().First(r => r.Cells["CJobID"].Text == "SH000001");
				d.UCEIsCopyBalance.Checked = true;
				Click(d, "UBOK");
			});
			Click(frm, "UBCopyCJob");
			Click(frm, "UBSave");

			DataSet ds = JobInfo(frm.id);
			Assert.Equal("COSCO TAURUS", ds.Tables["CJob"].Rows[0]["VesselName"]);
			Assert.Equal("C0101", ds.Tables["CJob"].Rows[0]["CarrierID"]);
			Assert.Equal(sourceFees, ds.Tables["CJobBalanceInfo"].Rows.Count);
		}

		[Fact]
		public void DispatchMadeChangedAndDisabled()
		{
			// The job is opened in M mode, so changes are saved against the existing job.
			frmCJobMng frm = Show("M", "SH000003");
			SelectTab(frm, "Dispatch");
			// The first queued dispatch action handles the New click below. The second, added
			// after it, handles Modify.
			OnDialog<frmCJobMngDispatch>(d =>
			{
				F<UltraCombo>(d, "UCTrucker").Value = "C0201";
				F<Control>(d, "UTERemark").Text = "上午装箱";
				AddRow(F<UltraGrid>(d, "UGPickInfo"), "ContainerNum", "CSQU3054383", "Address", "浦东仓库");
				Click(d, "UBSave");
			});
			Click(frm, "UBDispatchNew");
			UltraGrid grid = F<UltraGrid>(frm, "UGDispatch");
			Assert.Single(grid.Rows);

			grid.ActiveRow = grid.Rows[0];
			OnDialog<frmCJobMngDispatch>(d =>
			{
				Assert.Equal("上午装箱", F<Control>(d, "UTERemark").Text);
				F<Control>(d, "UTERemark").Text = "下午装箱";
				Click(d, "UBSave");
			});
			Click(frm, "UBDispatchModify");
			grid.ActiveRow = grid.Rows[0];
			// Disabling keeps the row and changes its status; the asserts below read back a single
			// truck row.
			Click(frm, "UBDispatchDisable");

			DataSet ds = WSLayerC.GetCJobTruckByCondition("WHERE CJobID=@p0", "SH000003");
			DataRow truck = ds.Tables["CJobTruck"].Rows.Cast<DataRow>().Single();
			Assert.Equal("C0201", truck["TruckerID"]);
			Assert.Equal("下午装箱", truck["Remark"]);
			Assert.Equal("Disable", truck["JobTruckStatusID"]);
			Assert.Equal("浦东仓库", ds.Tables["CJobTruckPickInfo"].Rows.Cast<DataRow>().Single()["Address"]);
		}

		[Fact]
		public void BalanceSheetPreviewedAndEmailedAsTiff()
		{
			string mail = Path.Combine(frmMain.startupPath, "mail");
			// The mail folder is cleared so the two files counted below can only come from this
			// test.
			if (Directory.Exists(mail)) Directory.Delete(mail, true);
			// The hook supplies the recipient when the mail step asks for one.
			Helper.InputHook = (prompt, value) => "boss@huatong.example.com";
			frmCJobMng frm = Show("M", "SH000001");
			SelectTab(frm, "FeeInfo");
			UltraToolbarsManager tm = F<UltraToolbarsManager>(frm, "ultraToolbarsManager1");
			Assert.Equal("CBalance", ((ComboBoxTool)tm.Tools["CBTemplate"]).Value);
			((StateButtonTool)tm.Tools["Preview"]).Checked = true;
			int pages = 0;
			// In preview mode the report opens in a modal viewer. The action counts its pages and
			// then mails from the viewer.
			OnDialog<frmRPTFile>(d =>
			{
				pages = F<ActiveReports.Viewer.Viewer>(d, "viewer1").Document.Pages.Count;
				Click(d, "TSBEmail");
			});
			Click(frm, "UDDBBalance");
			Assert.True(pages > 0);
			((StateButtonTool)tm.Tools["Email"]).Checked = true;		//不预览，直接发邮件
			Click(frm, "UDDBBalance");

			string[] mails = Directory.GetFiles(mail);
			Assert.Equal(2, mails.Length);
			// Each mail file must name the recipient and the TIFF attachment named after the job.
			foreach (string m in mails)
			{
				string text = File.ReadAllText(m);
				Assert.Contains("boss@huatong.example.com", text);
				Assert.Contains("SH000001-Balance.tiff", text);
			}
		}

		[Fact]
		public void DeclarationNumberOfAnotherJobIsWarned()
		{
			frmCJobMng frm = Show("N");
			Control billNo = F<Control>(frm, "UTECustomBillNo");
			// The check runs when the box loses focus, so the box is focused first and focus is
			// then moved away.
			billNo.Focus();
			billNo.Text = "220120250000001";
			F<Control>(frm, "UTEMemo").Focus();		//离开报关单号
			Pump();
			Assert.Contains("该报关单号已在作业号为:SH000001的作业中使用！", msgs);
		}

		[Fact]
		public void UnknownCustomerTypedIsCreated()
		{
			frmCJobMng frm = Show("N");
			UltraCombo customer = F<UltraCombo>(frm, "UCCustomer");
			// Queued before the focus change, which is what opens the new-coagent dialog.
			OnDialog<frmCoagentMng>(d =>
			{
				// The dialog arrives filled with the typed short name and the customs-customer
				// flag.
				Assert.Equal("新星贸易", F<Control>(d, "UTECoagentShort").Text);
				Assert.True(F<UltraCheckEditor>(d, "UCEIsCustomerCustoms").Checked);
				F<Control>(d, "UTECoagentNameCN").Text = "上海新星贸易有限公司";
				Click(d, "UBSave");
			});
			customer.Focus();
			customer.Text = "新星贸易";
			F<Control>(frm, "UTEMemo").Focus();		//离开客户框
			Pump();

			Assert.Contains("客户 新星贸易 在系统中不存在，要新增吗？", msgs);
			// After saving the dialog, the combo selects the new coagent. Its number is used below
			// to find the row in the in-memory table.
			Assert.NotNull(customer.SelectedRow);
			DataRow row = WebServicesLayer.GetMemoryDBTable("Coagent").Select("CoagentID='" + customer.Value + "'").Single();
			Assert.Equal("上海新星贸易有限公司", row["CoagentNameCN"]);
			Assert.True(Convert.ToBoolean(row["IsCustomerCustoms"]));
		}
		#endregion

		#region 规则
		[Fact]
		public void StatusChangeRefusedWhenRulesAreNotMet()
		{
			frmCJobMng frm = Show("M", "SH000001");		//有费用的作业不能作废
			F<UltraCombo>(frm, "UCJobStatus").Value = "Disabled";
			Click(frm, "UBSave");
			Assert.Contains("该作业中有费用，不能作废！清除作业中的费用才能作废！", msgs);
			// The refused status change is not saved: the job read back still has its old status.
			Assert.Equal("Normal", JobInfo("SH000001").Tables["CJob"].Rows[0]["CJobStatusID"]);

			frm = Show("N");							//完成作业需要客户和核算日期
			F<UltraCombo>(frm, "UCJobStatus").Value = "Finish";
			Click(frm, "UBSave");
			Assert.Contains("要完成作业客户不能为空！", msgs);
			F<UltraCombo>(frm, "UCCustomer").Value = "C0002";
			// The settle date is cleared so that the second rule is reached once the customer is
			// set.
			F<UltraDateTimeEditor>(frm, "UDTESettleFlagDate").Value = null;
			Click(frm, "UBSave");
			Assert.Contains("要完成作业核算时间不能为空！", msgs);
			// Neither refused save created the job.
			Assert.Equal(0, JobInfo(frm.id).Tables["CJob"].Rows.Count);
			Click(frm, "UBClose");						//关闭时要保存却保存不了：不关闭
			Assert.False(frm.IsDisposed);
		}

		[Fact]
		public void FeeOnAccountCannotBeChangedOrDeleted()
		{
			frmCJobMng frm = Show("M", "SH000002");		//收入费用已在帐单 A000001 上
			SelectTab(frm, "FeeInfo");
			UltraGrid income = F<UltraGrid>(frm, "UGFeeIncome");
			int rows = income.Rows.Count;
			Assert.True(rows > 0);
			// The edit is refused at once, and the cell goes back to its saved amount of 350.
			income.Rows[0].Cells["Amount"].Value = 999m;
			Assert.Equal(350m, Convert.ToDecimal(income.Rows[0].Cells["Amount"].Value));
			income.ActiveRow = income.Rows[0];
			// Deleting is refused too: the row count does not change.
			GridButton(income, "删除");
			Assert.Equal(rows, income.Rows.Count);
			Assert.Contains("该费用已生成帐单，不能修改！", msgs);
			Assert.Contains("该费用已生成帐单，不能删除！", msgs);
		}

		[Fact]
		public void FeeTypePickedInTheSortedGridStaysInItsRow()
		{
			frmCJobMng frm = Show("M", "SH000001");
			SelectTab(frm, "FeeInfo");
			UltraGrid income = F<UltraGrid>(frm, "UGFeeIncome");		//按费用类型排序
			// The inner DataGridView is used so the test can open the editor and press Tab the way
			// a user would.
			DataGridView dgv = All(income).OfType<DataGridView>().Single();
			foreach (string fee in new[] { "商检费", "拖车费" })
			{
				GridButton(income, "新增");
				// The new row's index is read after adding, because the grid's sort may place the
				// row somewhere other than the end.
				int i = income.ActiveRow.Index;
				dgv.CurrentCell = dgv.Rows[i].Cells["FeeTypeID"];
				dgv.BeginEdit(true);
				((ComboBox)dgv.EditingControl).SelectedItem = fee;
				// Three Tabs move from the fee type cell to the amount cell.
				for (int t = 0; t < 3; t++) Call(dgv, "ProcessTabKey", Keys.Tab);		//Tab 键到金额
				dgv.BeginEdit(true);
				dgv.EditingControl.Text = "250";
			}
			income.UpdateData();
			// Each new row keeps the fee type picked in it and has amount 250, with the existing
			// fees unchanged.
			Assert.Equal(new[] { "报关费 300", "商检费 250", "查柜费 1200", "拖车费 250" },
				income.Rows.OrderBy(r => r.Cells["FeeTypeID"].Value).Select(r => r.Cells["FeeTypeID"].Text + " " + Convert.ToDecimal(r.Cells["Amount"].Value).ToString("0")));
		}

		[Fact]
		public void StepCheckBoxLogsAndTickingAgainUndoes()
		{
			frmCJobMng frm = Show("M", "SH000001");
			DataTable log = F<DataSet>(frm, "dsCJobLog").Tables["CJobLog"];
			int rows = log.Rows.Count;
			UltraCheckEditor check = F<UltraCheckEditor>(frm, "UCEIsCheck");
			// Ticking the step adds one log row to the form's unsaved log set.
			check.Checked = true;
			DataRow added = log.Select("CJobLogTypeID='JLT004'").Single();
			Assert.Equal("完成查货", added["OperateContent"]);
			Assert.Equal(frmMain.operatorID, added["OperateID"]);
			check.Checked = false;
			// Unticking removes that row again. The count is back to where it was and the set has
			// no pending changes, so nothing is logged.
			Assert.Equal(rows, log.Rows.Count);
			Assert.False(F<DataSet>(frm, "dsCJobLog").HasChanges());
		}

		[Fact]
		public void GrossProfitWithAndWithoutDoForFees()
		{
			frmCJobMng frm = Show("M", "SH000001");
			SelectTab(frm, "FeeInfo");
			//收入 300+1200+5000(产地证，代垫)+100 美元x7.2，支出 1000+60 美元x7.2，再录支出 100
			AddRow(F<UltraGrid>(frm, "UGFeePayout"), "FeeTypeID", "FT0003", "CoagentID", "C0201", "Amount", 100m);
			// Income is 300 + 1200 + 5000 + 100 × 7.2 = 7220. Payout is 1000 + 60 × 7.2 + 100 =
			// 1532. The difference is 7220 − 1532 = 5688.
			Assert.Equal(5688m, Convert.ToDecimal(F<UltraNumericEditor>(frm, "UNEGrossProfit").Value));
			// The second figure leaves out the 5000 fee the job pays on the customer's behalf:
			// 5688 − 5000 = 688.
			Assert.Equal(688m, Convert.ToDecimal(F<UltraNumericEditor>(frm, "UNEGrossProfit1").Value));
		}
		#endregion
	}
}
