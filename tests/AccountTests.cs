/*
 * Tests the account (bill) screens by driving them as a user would and reading the results back
 * through the web service layer. The helpers below save a job with fees, query the new-account
 * screen, build accounts directly and read back accounts and fee links. Each test gives its job a
 * settle date that no other test uses, so a query bounded to that one day returns only that test's
 * fees. Tests that depend on several fees use the order returned by NewJob to say which fee is
 * which. The last test runs the report templates on their own against a one-row table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.Common.Data;
using DormeVan.WinCustoms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.Tests
{
	/// <summary>
	/// 帐单：各功能按用户的操作走一遍，结果经 Web 服务层读回；然后是合计与收支、帐单号的规则。
	/// 每个测试用自己的作业（核算日期各不相同），不碰演示数据的费用。
	/// </summary>
	public class AccountTests : ScreenTest
	{
		public AccountTests() : base(lastModal: true) { }

		#region 工具
		/// <summary>勾选（或取消）费用号在 ids 中的行</summary>
		static void Tick(Form frm, string grid, string key, params string[] ids)
		{
			// Every row is set, not only the listed ones: rows whose key is not in ids are
			// unticked, so each call replaces the whole selection.
			foreach (UltraGridRow r in Rows(frm, grid))
				r.Cells["Checked"].Value = ids.Contains(Convert.ToString(r.Cells[key].Value));
			// Commits the cell edits to the bound data so the form reacts to the new ticks before
			// the test reads anything.
			F<UltraGrid>(frm, grid).UpdateData();
		}

		/// <summary>经 Web 服务层存一个上海的作业及其费用（单位, 收支, 币种, 金额），返回费用号</summary>
		static string[] NewJob(DateTime settle, params object[][] fees)
		{
			// Only the job and fee tables get rows; the goods, log and page sets are passed empty
			// because SaveCJob takes all five by reference.
			DataSet job = new CJobData(), goods = new CJobGoodsData(), balances = new CJobBalanceInfoData(), log = new CJobLogData(), pages = new CJobJoinPageData();
			DataRow r = job.Tables["CJob"].NewRow();
			r["BranchID"] = "SH";
			r["CJobStatusID"] = "Normal";
			r["SettleFlagDate"] = settle;
			job.Tables["CJob"].Rows.Add(r);
			// Each fee is an array of coagent, direction, money type and amount, in that order.
			// The amount goes through Convert.ToDecimal, so plain integer literals work.
			foreach (object[] fee in fees)
			{
				DataRow b = balances.Tables["CJobBalanceInfo"].NewRow();
				b["CoagentID"] = fee[0];
				b["BalanceDirectionID"] = fee[1];
				b["MoneyTypeID"] = fee[2];
				b["Amount"] = Convert.ToDecimal(fee[3]);
				b["FeeTypeID"] = "FT0001";
				b["BranchID"] = "SH";
				b["BalanceStatusID"] = "Normal";
				balances.Tables["CJobBalanceInfo"].Rows.Add(b);
			}
			// The sets come back by reference, which is how the generated CJobBalanceID values
			// reach the return line.
			Assert.True(WSLayerC.SaveCJob(ref job, ref goods, ref balances, ref log, ref pages));
			// The IDs come back in the same order as the fee arguments, so callers can use ids[0],
			// ids[1] and so on.
			return balances.Tables["CJobBalanceInfo"].Rows.Cast<DataRow>().Select(b => (string)b["CJobBalanceID"]).ToArray();
		}

		/// <summary>新建帐单画面：按单位、币种和核算日期查出未入帐的费用</summary>
		static frmAccountNew QueryNew(string coagentID, string moneyTypeID, DateTime settle)
		{
			frmAccountNew frm = Show<frmAccountNew>();
			F<UltraCombo>(frm, "UCCoagent").Value = coagentID;
			F<UltraCombo>(frm, "UCMoneyType").Value = moneyTypeID;
			// Searches by settle date, with begin and end set to the same day, so only this test's
			// job matches.
			F<UltraOptionSet>(frm, "UOSTimeManner").Value = "SettleFlagDate";
			F<UltraDateTimeEditor>(frm, "UDTEBeginDate").Value = settle;
			F<UltraDateTimeEditor>(frm, "UDTEEndDate").Value = settle;
			// The query runs here; callers read the grid straight away.
			Click(frm, "UBQuery");
			return frm;
		}

		/// <summary>经 Web 服务层为费用建一张帐单，返回帐单号</summary>
		static string NewAccount(string desc, params string[] fees)
		{
			DataSet account = new AccountData(), ids = new IDData();
			DataRow row = account.Tables["Account"].NewRow();
			// The coagent is always C0102, whatever the fees are. An empty fees list is accepted:
			// the account-management test calls this with none.
			row["CoagentID"] = "C0102";
			row["AccountDesc"] = desc;
			row["AccountStatusID"] = "Normal";
			account.Tables["Account"].Rows.Add(row);
			foreach (string id in fees) ids.Tables["ID"].Rows.Add(id);
			Assert.True(WSLayerC.AccountNew(ref account, ids));
			// The generated account number is read back from the set that was passed by reference.
			return (string)account.Tables["Account"].Rows[0]["AccountID"];
		}

		static DataRow Account(string accountID)
		{
			// Single throws unless exactly one account has this number.
			return WebServicesLayer.GetVAccountByCondition("WHERE AccountID=@p0", accountID).Tables["VAccount"].Rows.Cast<DataRow>().Single();
		}

		static string AccountOf(string cjobBalanceID)
		{
			DataRow b = WSLayerC.GetCJobBalanceByCondition("WHERE CJobBalanceID=@p0", cjobBalanceID).Tables["CJobBalance"].Rows[0];
			// Returns null when the fee is not on any account; tests use this to check both
			// attachment and release.
			return b["AccountID"] == DBNull.Value ? null : (string)b["AccountID"];
		}
		#endregion

		#region 新建帐单
		[Fact]
		public void NewAccountThroughTheScreen()
		{
			DateTime settle = new DateTime(2003, 3, 3);
			// Only the first two fees match the coagent and currency queried below. The Dollar fee
			// and the C0102 payout must be left out of the account.
			string[] ids = NewJob(settle, new object[] { "C0002", "Income", "RMB", 500 }, new object[] { "C0002", "Income", "RMB", 300 },
				new object[] { "C0002", "Income", "Dollar", 10 }, new object[] { "C0102", "Payout", "RMB", 90 });

			frmAccountNew empty = Show<frmAccountNew>();
			// Saving an empty form, before any query, must stop at the missing-coagent message.
			Click(empty, "UBAccount");
			Assert.Equal("请输入单位名称", msgs.Last());	//没有单位：要求输入

			frmAccountNew frm = QueryNew("C0002", "RMB", settle);
			Assert.Equal(new[] { ids[0], ids[1] }, Rows(frm, "UGVJobBalance").Select(r => r.Cells["CJobBalanceID"].Value).ToArray());	//只有该单位该币种的
			Tick(frm, "UGVJobBalance", "CJobBalanceID", ids[0], ids[1]);
			F<Control>(frm, "UTEAccountDesc").Text = "测试帐单";
			Click(frm, "UBAccount");
			Assert.Equal("保存成功！", msgs.Last());

			string accountID = F<Control>(frm, "UTEAccountID").Text;
			DataRow account = Account(accountID);
			// The amount is the sum of the two ticked fees: 500 + 300 = 800.
			Assert.Equal(new object[] { "C0002", "Income", "RMB", 800m, "Normal", frmMain.branchID, "测试帐单" },
				new[] { "CoagentID", "BalanceDirectionID", "AccountMoneyTypeID", "AccountAmount", "AccountStatusID", "BranchID", "AccountDesc" }.Select(c => account[c]));
			// AccountOf runs for all four fees. Only the two ticked ones point at the new account.
			Assert.Equal(new[] { accountID, accountID, null, null }, ids.Select(AccountOf));

			//打印（不预览）：帐单模版的页写入打印目录
			string saved = frmMain.isPreviewBeforePrint;
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
			// Files already in the folder are noted so that Except below finds only the page
			// written by this click. Single then requires exactly one new file.
			string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
			try
			{
				frmMain.isPreviewBeforePrint = "0";
				Click(frm, "UDDBPrint");
			}
			finally
			{
				frmMain.isPreviewBeforePrint = saved;
			}
			string page = File.ReadAllText(Directory.GetFiles(folder).Except(before).Single());
			Assert.Contains("帐单", page);
			Assert.Contains("合计: 800", page);
		}
		#endregion

		#region 规则
		[Fact]
		public void TotalAndDirectionFollowTheTickedFees()
		{
			DateTime settle = new DateTime(2003, 4, 4);
			// The fees are 500 income, 800 payout and 300 income, all for C0002 in RMB.
			string[] ids = NewJob(settle, new object[] { "C0002", "Income", "RMB", 500 }, new object[] { "C0002", "Payout", "RMB", 800 },
				new object[] { "C0002", "Income", "RMB", 300 });
			frmAccountNew frm = QueryNew("C0002", "RMB", settle);
			// Shows the direction and the amount, with trailing zeros trimmed, as one string that
			// is easy to compare.
			Func<string> shown = () => F<UltraCombo>(frm, "UCBalanceDirection").Value + " " + Convert.ToDecimal(F<UltraNumericEditor>(frm, "UNEAccountAmount").Value).ToString("0.##");

			// 500 income against 800 payout gives a net of 300 on the payout side.
			Tick(frm, "UGVJobBalance", "CJobBalanceID", ids[0], ids[1]);
			Assert.Equal("Payout 300", shown());	//支出多于收入：应付差额（只有收入的见新建帐单的测试）
			// With all three ticked: 500 + 300 − 800 = 0, which is shown as Income.
			Tick(frm, "UGVJobBalance", "CJobBalanceID", ids);
			Assert.Equal("Income 0", shown());
		}

		[Fact]
		public void TickReachesTheTotalAtOnce()
		{
			DateTime settle = new DateTime(2003, 8, 8);
			NewJob(settle, new object[] { "C0002", "Income", "RMB", 300 }, new object[] { "C0002", "Income", "RMB", 1200 });
			frmAccountNew frm = QueryNew("C0002", "RMB", settle);
			// Drives the DataGridView inside the UltraGrid so the tick arrives by keyboard, not
			// through Tick, which would commit with UpdateData.
			DataGridView dgv = All(F<UltraGrid>(frm, "UGVJobBalance")).OfType<DataGridView>().Single();
			dgv.CurrentCell = dgv.Rows[0].Cells["Checked"];
			Call(dgv, "ProcessSpaceKey", Keys.Space);		//空格键勾选
			dgv.CurrentCell = dgv.Rows[1].Cells["Checked"];
			Call(dgv, "ProcessSpaceKey", Keys.Space);
			// 300 + 1200 = 1500 must be shown while focus is still in the grid, without any
			// commit.
			Assert.Equal(1500m, Convert.ToDecimal(F<UltraNumericEditor>(frm, "UNEAccountAmount").Value));	//未离开表格
		}

		[Fact]
		public void ShownAccountNumberIsTheSavedOne()
		{
			DateTime settle = new DateTime(2003, 5, 5);
			string[] ids = NewJob(settle, new object[] { "C0002", "Income", "RMB", 100 }, new object[] { "C0102", "Payout", "RMB", 40 });
			frmAccountNew frm = QueryNew("C0002", "RMB", settle);
			string before = F<Control>(frm, "UTEAccountID").Text;
			// The number shown when the form opens is the next free number from the service.
			Assert.Equal(WSLayerC.NewAccountID(), before);	//打开时显示下一个帐单号

			//其间另一帐单用掉了这个号
			Assert.Equal(before, NewAccount("其间", ids[1]));

			Tick(frm, "UGVJobBalance", "CJobBalanceID", ids[0]);
			F<Control>(frm, "UTEAccountDesc").Text = "帐单号";
			Click(frm, "UBAccount");
			// After saving, the form must show the number the fee was actually saved under. The
			// next check proves this is not the stale number.
			Assert.Equal(AccountOf(ids[0]), F<Control>(frm, "UTEAccountID").Text);
			Assert.NotEqual(before, AccountOf(ids[0]));
		}
		#endregion

		#region 帐单明细、帐单管理、批量生成帐单
		[Fact]
		public void AccountDetailShowsItsFeesAndDisablingReleasesThem()
		{
			DateTime settle = new DateTime(2003, 6, 6);
			string[] ids = NewJob(settle, new object[] { "C0102", "Payout", "Dollar", 20 }, new object[] { "C0102", "Payout", "Dollar", 5 });
			string accountID = NewAccount("待作废", ids);
			// The detail form reads the account number from its id field before it is shown.
			frmAccountDetail frm = new frmAccountDetail { id = accountID };	//帐单管理的“帐单明细”这样打开它
			frm.Show();
			// Pump lets the form's load run before the grid is read.
			Pump();
			Assert.Equal(ids, Rows(frm, "UGAccountDetail").Select(r => r.Cells["CJobBalanceID"].Value));
			Click(frm, "UBDisable");
			// msgs must hold exactly these two messages, in order: the confirmation prompt, then
			// the success message.
			Assert.Equal(new[] { "确定要作废吗？", "保存成功！" }, msgs);

			Assert.Equal("Disabled", Account(accountID)["AccountStatusID"]);
			// Disabling the account detaches both fees, and the query below lists them again as
			// not yet on an account.
			Assert.Equal(new string[] { null, null }, ids.Select(AccountOf));
			Assert.Equal(ids, Rows(QueryNew("C0102", "Dollar", settle), "UGVJobBalance").Select(r => r.Cells["CJobBalanceID"].Value));	//可以再入帐
		}

		[Fact]
		public void AccountMngListsTheQueriedAccountsAndOpensTheSelectedOne()
		{
			// The account has no fees. Its description is unique, so a query by description
			// returns only this account.
			string accountID = NewAccount("帐单管理");
			frmCAccountMng frm = Show<frmCAccountMng>();
			F<Control>(frm, "UTEAccountDesc").Text = "帐单管理";
			Click(frm, "UBQuery");
			Assert.Equal(new[] { accountID }, Rows(frm, "UGVAccount").Select(r => r.Cells["AccountID"].Value));	//演示的帐单 A000001 不在内
			F<UltraGrid>(frm, "UGVAccount").ActiveRow = Rows(frm, "UGVAccount").Single();
			string opened = null;
			// onDialog handles the modal detail dialog: it records the dialog's type and the
			// number it shows, then closes it so the click can return.
			onDialog = d => { opened = d.GetType().Name + " " + F<Control>(d, "UTEAccountID").Text; d.Close(); };
			Click(frm, "UBAccountDetail");
			Assert.Equal("frmAccountDetail " + accountID, opened);
		}

		[Fact]
		public void BatchMakesOneAccountPerTickedRow()
		{
			DateTime settle = new DateTime(2003, 7, 7);
			// There are four fees across two coagents, two directions and two currencies.
			string[] ids = NewJob(settle, new object[] { "C0002", "Income", "RMB", 100 }, new object[] { "C0002", "Income", "Dollar", 10 },
				new object[] { "C0102", "Payout", "Dollar", 50 }, new object[] { "C0002", "Payout", "RMB", 30 });
			frmCAccountNewBatch frm = Show<frmCAccountNewBatch>();
			F<UltraDateTimeEditor>(frm, "UDTEBeginDate").Value = settle;
			F<UltraDateTimeEditor>(frm, "UDTEEndDate").Value = settle;
			Click(frm, "UBQuery");
			// Rows group by coagent and direction, and dollars are converted at 7.2. C0002 income
			// is 100 + 10 × 7.2 = 172, and C0102 payout is 50 × 7.2 = 360.
			Assert.Equal(new[] { "C0002 Income 172", "C0002 Payout 30", "C0102 Payout 360" },	//每单位每收支一行，折人民币
				Rows(frm, "UGList").Select(r => r.Cells["CoagentID"].Value + " " + r.Cells["BalanceDirectionID"].Value + " " + Convert.ToDecimal(r.Cells["Amount"].Value)));

			// Ticks the C0002 income row and the C0102 row. The C0002 payout row stays unticked.
			foreach (UltraGridRow r in Rows(frm, "UGList"))
				r.Cells["Checked"].Value = (string)r.Cells["BalanceDirectionID"].Value == "Income" || (string)r.Cells["CoagentID"].Value == "C0102";
			F<UltraGrid>(frm, "UGList").UpdateData();
			F<Control>(frm, "UTEAccountDesc").Text = "批量";
			Click(frm, "UBSave");
			Assert.Equal("保存成功！", msgs.Last());

			string[] accounts = ids.Select(AccountOf).ToArray();
			// Both C0002 income fees, in RMB and in Dollar, land on one account. The C0102 fee
			// gets a different one.
			Assert.Equal(accounts[0], accounts[1]);
			Assert.NotNull(accounts[0]);
			Assert.NotNull(accounts[2]);
			Assert.NotEqual(accounts[0], accounts[2]);
			Assert.Null(accounts[3]);	//没勾的行不入帐
			Assert.Equal(new object[] { "C0002", "Income", "RMB", 172m, "SH", "批量" },
				new[] { "CoagentID", "BalanceDirectionID", "AccountMoneyTypeID", "AccountAmount", "BranchID", "AccountDesc" }.Select(c => Account(accounts[0])[c]));
			Assert.Equal(360m, Account(accounts[2])["AccountAmount"]);
			// Saved rows drop out of the list, so only the unticked row is left.
			Assert.Equal(new[] { "C0002 Payout 30" }, Rows(frm, "UGList").Select(r => r.Cells["CoagentID"].Value + " " + r.Cells["BalanceDirectionID"].Value + " " + Convert.ToDecimal(r.Cells["Amount"].Value)));
		}
		#endregion

		#region 报表模版
		[Fact]
		public void TemplateClassesLoadTheirLayouts()
		{
			// Every column is a string column. The "Sum" value is text, which is what the account
			// template's total line prints.
			DataTable file = new DataTable("File");
			foreach (string c in new[] { "CJobID", "CoagentNameCN", "JobID", "Sum" }) file.Columns.Add(c);
			file.Rows.Add("SH000001", "上海华通贸易有限公司", "SH000001", "800");
			var reports = new Dictionary<DataDynamics.ActiveReports.ActiveReport, string[]>
			{
				{ new global::WinCustoms.Templates.TCStatCJob(), new[] { "报关作业统计", "作业号: SH000001" } },
				{ new global::WinCustoms.Templates.TCStatCoagent(), new[] { "往来单位统计", "单位: 上海华通贸易有限公司" } },
				{ new global::WinUI.Templates.TAccount(), new[] { "帐单", "合计: 800" } },
			};
			foreach (var report in reports)
			{
				report.Key.DataSource = file;
				// Run lays out the pages synchronously, so Document is ready for the checks below.
				report.Key.Run();
				Assert.Equal(report.Value[0], report.Key.Document.Name);
				Assert.Equal(1, report.Key.Document.Pages.Count);
				// The page text is read through a non-public Text property by reflection, because
				// the checks need the rendered text.
				Assert.Contains(report.Value[1], (string)typeof(DataDynamics.ActiveReports.Document.Page).GetProperty("Text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report.Key.Document.Pages[0]));
			}
		}
		#endregion
	}
}
