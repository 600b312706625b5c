/*
 * Drives the job cleanup, batch finish, fee configuration and western-platform import screens the
 * way a user would, using ScreenTest's reflection helpers, and reads the results back through
 * WSLayerC rather than from the screens. Each test seeds its own data with a distinctive
 * ExternalNo, SO or Memo prefix, and its queries filter on that prefix. Message box text collects
 * in msgs. onDialog is set just before the click that opens a modal window. Temporary files and
 * fee rows are removed in finally blocks, so a failed assertion leaves nothing behind.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.Common.Data;
using DormeVan.WinCustoms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DormeVan.Tests
{
	/// <summary>
	/// 理单、批量完成、费用配置、西部平台导入：按用户的操作走一遍，结果经 Web 服务层读回；然后是查询条件与导入的规则
	/// </summary>
	public class OpsTests : ScreenTest
	{
		#region 工具
		/// <summary>经 Web 服务层存一个上海的作业，返回作业号</summary>
		static string NewJob(string status, DateTime settle, string externalNo)
		{
			// SaveCJob takes all five sets by ref, so the extra sets go along empty with the
			// single job row. The saved job comes back in the same job set with its CJobID filled
			// in.
			DataSet job = new CJobData(), goods = new CJobGoodsData(), fees = new CJobBalanceInfoData(), log = new CJobLogData(), pages = new CJobJoinPageData();
			DataRow r = job.Tables["CJob"].NewRow();
			r["BranchID"] = "SH";
			r["CJobStatusID"] = status;
			r["SettleFlagDate"] = settle;
			r["ExternalNo"] = externalNo;
			job.Tables["CJob"].Rows.Add(r);
			Assert.True(WSLayerC.SaveCJob(ref job, ref goods, ref fees, ref log, ref pages));
			return (string)job.Tables["CJob"].Rows[0]["CJobID"];
		}

		/// <summary>
		/// Reads the job again from the service layer, so assertions see what was stored, not what
		/// a screen holds.
		/// </summary>
		static DataRow Job(string cjobID) { return WSLayerC.GetCJobInfoByCJobID(cjobID).Tables["CJob"].Rows[0]; }

		/// <summary>理单或批量完成的查询：按编号方式和编号（及日期）查</summary>
		static Form Query(Type screen, string status, DateTime? begin, DateTime? end, string numberManner, string number)
		{
			Form frm = Show(screen);
			// A null status leaves the screen's default status choice untouched.
			if (status != null) F<UltraOptionSet>(frm, "UOSJobStatus").Value = status;
			// Setting either date switches the search to SettleFlagDate; with both null, every
			// date is searched.
			F<UltraOptionSet>(frm, "UOSTimeManner").Value = begin == null && end == null ? "All" : "SettleFlagDate";
			F<UltraDateTimeEditor>(frm, "UDTEBeginDate").Value = begin;
			F<UltraDateTimeEditor>(frm, "UDTEEndDate").Value = end;
			F<UltraOptionSet>(frm, "UOSNumberManner").Value = numberManner;
			F<Control>(frm, "UTENumber").Text = number;
			Click(frm, "UBQuery");
			return frm;
		}
		#endregion

		#region 用户操作
		[Fact]
		public void CleanupTicksReceivedPapersAndSaves()
		{
			string id = NewJob("Normal", new DateTime(2021, 5, 6), "OPSC-1");
			// Status All and no dates, so the ExternalNo alone picks the job; Single then requires
			// exactly one row.
			Form frm = Query(typeof(frmCJobCleanup), "All", null, null, "ExternalNo", "OPSC-1");
			UltraGridRow row = Rows(frm).Single();
			row.Cells["IsRecvCav"].Value = true;
			row.Cells["IsRecvHXL"].Value = true;
			Click(frm, "UBSave");
			Assert.Contains("保存成功！", msgs);

			DataRow job = Job(id);
			// Only the two ticked paper flags are stored as true. The other four stay false,
			// listed in alphabetical column order.
			Assert.Equal(new object[] { false, true, false, true, false, false },
				new[] { "IsRecvBGCCL", "IsRecvCav", "IsRecvFHL", "IsRecvHXL", "IsRecvTSL", "IsRecvZGGHCCL" }.Select(c => (object)Convert.ToBoolean(job[c])));
		}

		[Fact]
		public void BatchFinishChangesOnlyTickedJobsAndKeepsHiddenColumn()
		{
			string[] ids = { NewJob("Normal", DateTime.Today, "OPSB-1"), NewJob("Normal", DateTime.Today, "OPSB-2"), NewJob("Normal", DateTime.Today, "OPSB-3") };
			// Only the prefix is typed, and all three jobs are expected back.
			Form frm = Query(typeof(frmCJobBatchFinish), null, null, null, "ExternalNo", "OPSB-");
			Assert.Equal(3, Rows(frm).Count());
			// Ticks every row except the second job's, which must stay Normal.
			foreach (UltraGridRow r in Rows(frm).Where(r => r.Cells["CJobID"].Text != ids[1])) r.Cells["Checked"].Value = true;
			Click(frm, "UBSave");
			// MessageHook answers this confirmation with Yes, so the finish goes ahead.
			Assert.Contains("确定要完成选定的作业吗?", msgs);
			Assert.Equal(new[] { "Finish", "Normal", "Finish" }, ids.Select(i => (string)Job(i)["CJobStatusID"]));

			// The grid layout is saved per operator in this file. It is deleted in finally so the
			// hidden column does not carry into later runs.
			string layout = Path.Combine(frmMain.startupPath, "Layout", frmMain.operatorID + ".frmCJobBatchFinish.UGList.txt");
			try
			{
				// The settings window is modal, so Click blocks inside its message loop. The timer
				// fires there and runs this action, which unticks the column and presses OK.
				onDialog = d =>											//设置：不显示“经营单位”
				{
					CheckedListBox list = d.Controls.OfType<CheckedListBox>().Single();
					list.SetItemChecked(list.Items.IndexOf("经营单位"), false);
					d.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
				};
				Click(frm, "UBSet");
				Assert.True(F<UltraGrid>(frm, "UGList").DisplayLayout.Bands[0].Columns["CustomerCompany"].Hidden);
				frm.Close();

				// Reopening proves the hidden column came back from the saved layout and that
				// finished jobs drop out of the query.
				frm = Query(typeof(frmCJobBatchFinish), null, null, null, "ExternalNo", "OPSB-");
				Assert.Equal(new[] { ids[1] }, Rows(frm).Select(r => r.Cells["CJobID"].Text));	//完成的作业不再查到
				Assert.True(F<UltraGrid>(frm, "UGList").DisplayLayout.Bands[0].Columns["CustomerCompany"].Hidden);
			}
			finally
			{
				File.Delete(layout);
			}
		}

		[Fact]
		public void FeeConfigForBranchAndForNoneSavedAndReloaded()
		{
			try
			{
				frmCJobFeeConfig frm = Show<frmCJobFeeConfig>();
				UltraGrid grid = F<UltraGrid>(frm, "UGFeeConfig");
				// With no branch chosen, only the general configuration is listed.
				Assert.All(Rows(frm, "UGFeeConfig"), r => Assert.Equal(DBNull.Value, r.Cells["BranchID"].Value));	//没有选分公司：通用的配置
				AddFee(grid, "Income", "FT0005", "^Customer^", 66m, "OPS-通用");
				// Choosing a branch switches the grid to that branch's rows, and there are none
				// yet.
				F<UltraCombo>(frm, "UCBranch").Value = "NB";
				Assert.Empty(Rows(frm, "UGFeeConfig"));
				AddFee(grid, "Payout", "FT0003", "C0101", 500m, "OPS-宁波");
				GridButton(grid, "新增");								//金额填错的行保存后，点行头选中并删除
				int i = grid.ActiveRow.Index;
				grid.ActiveRow.Cells["Memo"].Value = "OPS-错";
				// The grid holds exactly one DataGridView. Typing "abc" into its editing control
				// produces an amount that a typed cell value could not hold.
				DataGridView dgv = All(grid).OfType<DataGridView>().Single();
				dgv.CurrentCell = dgv.Rows[i].Cells["Amount"];
				dgv.BeginEdit(true);
				dgv.EditingControl.Text = "abc";
				Click(frm, "UBSave");
				// A left mouse-down at x=5, 5 pixels below the bad row's top, lands on its row
				// header and selects it. OnMouseDown is protected, so Call reaches it by
				// reflection.
				Call(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, dgv.GetRowDisplayRectangle(i, false).Top + 5, 0));
				// The delete confirmation is a modal form, not a MessageHook message, so onDialog
				// answers it.
				onDialog = d => d.DialogResult = DialogResult.Yes;					//删除的确认框
				GridButton(grid, "删除");
				Click(frm, "UBSave");
				Assert.Contains("保存成功！", msgs);
				frm.Close();

				DataTable saved = WSLayerC.GetCJobFeeConfigByCondition(" WHERE Memo LIKE 'OPS-%'").Tables["CJobFeeConfig"];
				// Sorting by BranchID puts the general row first. Its DBNull BranchID concatenates
				// as an empty string, and the amount 66m formats as "66". Only two rows prove the
				// bad row was deleted.
				Assert.Equal(new[] { "|FT0005|^Customer^|66", "NB|FT0003|C0101|500" },
					saved.Select("", "BranchID").Select(r => r["BranchID"] + "|" + r["CFeeTypeID"] + "|" + r["CoagentID"] + "|" + Convert.ToDecimal(r["Amount"]).ToString("0")));

				frm = Show<frmCJobFeeConfig>();						//再打开：两种各自显示
				Assert.Contains(Rows(frm, "UGFeeConfig"), r => r.Cells["Memo"].Text == "OPS-通用");
				F<UltraCombo>(frm, "UCBranch").Value = "NB";
				Assert.Equal(new[] { "OPS-宁波" }, Rows(frm, "UGFeeConfig").Select(r => r.Cells["Memo"].Text));
			}
			finally
			{
				// Deletes every OPS- fee row, including any left by a failed assertion.
				DataSet ds = WSLayerC.GetCJobFeeConfigByCondition(" WHERE Memo LIKE 'OPS-%'");
				foreach (DataRow r in ds.Tables["CJobFeeConfig"].Select()) r.Delete();
				WSLayerC.SaveCJobFeeConfig(ref ds);
			}
		}

		/// <summary>
		/// Adds a row with the grid's add button and fills it. UpdateData commits the cell edits to
		/// the bound data before the caller switches branch or saves.
		/// </summary>
		static void AddFee(UltraGrid grid, string direction, string feeType, string coagent, decimal amount, string memo)
		{
			GridButton(grid, "新增");
			UltraGridRow row = grid.ActiveRow;
			row.Cells["BalanceDirectionID"].Value = direction;
			row.Cells["CFeeTypeID"].Value = feeType;
			row.Cells["CoagentID"].Value = coagent;
			row.Cells["Amount"].Value = amount;
			row.Cells["Memo"].Value = memo;
			grid.UpdateData();
		}

		/// <summary>
		/// Writes string rows to a one-sheet xls. Empty strings create no cell. A row is created
		/// only at its first nonempty cell, so an all-empty row stays absent.
		/// </summary>
		static void WriteSheet(string file, string[][] sheet)
		{
			HSSFWorkbook book = new HSSFWorkbook();
			NPOI.SS.UserModel.ISheet s = book.CreateSheet("Sheet1");
			for (int r = 0; r < sheet.Length; r++)
				for (int c = 0; c < sheet[r].Length; c++)
					if (sheet[r][c] != "") (s.GetRow(r) ?? s.CreateRow(r)).CreateCell(c).SetCellValue(sheet[r][c]);
			// File.Create overwrites, so the same path can be rewritten later in the test.
			using (FileStream fs = File.Create(file)) book.Write(fs);
		}

		[Fact]
		public void ImportMarksUnknownCarrierAndBuildsJobsWithContainers()
		{
			string file = Path.Combine(Path.GetTempPath(), "ops-west-" + Guid.NewGuid().ToString("N") + ".xls");
			// A title row, a header row with an empty first column, then three data rows. The
			// third row's carrier is not a known one.
			string[][] sheet =
			{
				new[] { "西部平台订舱清单" },
				new[] { "", "船代", "英文船名", "航次", "发货人", "订舱号", "箱型", "箱号" },
				new[] { "1", "中远海运", "COSCO ASIA", "V.101E", "上海华通贸易有限公司", "OPSSO-1", "20GP", "CSQU3054383" },
				new[] { "2", "马士基", "MAERSK KOBE", "V.202W", "宁波海天机械有限公司", "OPSSO-2", "40HQ", "MSKU7654328" },
				new[] { "3", "未知船代", "UNKNOWN STAR", "V.303", "上海华通贸易有限公司", "OPSSO-3", "40GP", "TGHU1234567" },
			};
			WriteSheet(file, sheet);
			try
			{
				frmWestPlatformImport frm = Show<frmWestPlatformImport>();
				Click(frm, "UBBuild");								//还没导入：不生成
				Call(frm, "ImportExcel", file);						//“导入”选好文件之后的三步
				Call(frm, "PreProcessData");
				Call(frm, "LoadUGList");
				// Only the third row's carrier cell is marked red; the shipper and container type
				// cells are recognised in every row.
				Assert.Equal(new[] { false, false, true }, Rows(frm).Select(r => r.Cells["船代"].Appearance.BackColor == Color.Red));
				Assert.DoesNotContain(Rows(frm), r => r.Cells["发货人"].Appearance.BackColor == Color.Red || r.Cells["箱型"].Appearance.BackColor == Color.Red);

				Click(frm, "UBBuild");
				Assert.Contains("生成成功！", msgs);
				DataTable jobs = WSLayerC.GetCJobByCondition("WHERE SO LIKE 'OPSSO-%' ORDER BY SO").Tables["CJob"];
				// The unknown carrier leaves CarrierID null. The first and third rows share a
				// shipper and therefore the same CustomerID.
				Assert.Equal(new object[] { "C0101", "C0102", DBNull.Value }, jobs.Rows.Cast<DataRow>().Select(r => r["CarrierID"]));
				Assert.Equal(new object[] { "C0001", "C0003", "C0001" }, jobs.Rows.Cast<DataRow>().Select(r => r["CustomerID"]));
				Assert.All(jobs.Rows.Cast<DataRow>(), r => Assert.Equal("Normal", r["CJobStatusID"]));
				// Each job has exactly one goods row. 20GP maps to 20', 40GP to 40', and 40HQ
				// stays 40HQ.
				Assert.Equal(new[] { "CSQU3054383/20'", "MSKU7654328/40HQ", "TGHU1234567/40'" }, jobs.Rows.Cast<DataRow>().Select(r =>
				{
					DataRow g = WSLayerC.GetCJobInfoByCJobID((string)r["CJobID"]).Tables["CJobGoods"].Rows.Cast<DataRow>().Single();
					return g["ContainerNum"] + "/" + g["ContainerSizeID"];
				}));

				// With the header's first cell named, preprocessing must still keep exactly the
				// three data rows.
				sheet[1][0] = "序号";								//序号列有列名
				WriteSheet(file, sheet);
				Call(frm, "ImportExcel", file);
				Call(frm, "PreProcessData");
				Assert.Equal(3, F<DataSet>(frm, "dsExcel").Tables[0].Rows.Count);
			}
			finally
			{
				File.Delete(file);
			}
		}
		#endregion

		#region 规则
		/// <summary>
		/// Static because xUnit builds a new instance for each theory case. The OPSW jobs are
		/// therefore created once and shared by both cases.
		/// </summary>
		static bool whereJobs;

		/// <summary>理单的查询条件（上面理单的测试查全部状态、不按日期）：某一作业状态；核算日期范围</summary>
		[Theory]
		[InlineData("Finish", null, "OPSW-2")]
		[InlineData("All", "2020-03-01", "OPSW-1,OPSW-2")]
		public void CleanupQueryByStatusOrDate(string status, string begin, string expected)
		{
			if (!whereJobs)
			{
				NewJob("Normal", new DateTime(2020, 3, 1), "OPSW-1");
				NewJob("Finish", new DateTime(2020, 3, 30), "OPSW-2");
				NewJob("Disabled", new DateTime(2020, 4, 1), "OPSW-3");
				whereJobs = true;
			}
			DateTime? date = begin == null ? (DateTime?)null : DateTime.Parse(begin);
			// The end date is 30 days after the begin date. In the second case that window reaches
			// OPSW-2 but stops one day short of OPSW-3. The first case filters by the Finish
			// status only.
			Form frm = Query(typeof(frmCJobCleanup), status, date, date?.AddDays(30), "ExternalNo", "OPSW-");
			Assert.Empty(msgs);
			Assert.Equal(expected, string.Join(",", Rows(frm).Select(r => r.Cells["ExternalNo"].Text).OrderBy(x => x)));
		}

		/// <summary>查询前的检查：操作员没有该界面的数据权限；按日期查却没有日期</summary>
		[Theory]
		[InlineData(typeof(frmCJobBatchFinish), "OP002", false, "没有配置查询权限，请在角色管理中检查是否配置了查询权限！")]
		[InlineData(typeof(frmCJobCleanup), "OP001", true, "请选择开始时间")]
		public void QueryStopsWithMessage(Type screen, string op, bool byDate, string message)
		{
			// frmMain.secuObjData is static and shared by every test, so the given operator's
			// security data is swapped in and restored in finally.
			DataSet secu = frmMain.secuObjData;
			frmMain.secuObjData = WebServicesLayer.GetSecuObjData(op);
			try
			{
				Form frm = Show(screen);
				F<UltraOptionSet>(frm, "UOSTimeManner").Value = byDate ? "SettleFlagDate" : "All";
				Click(frm, "UBQuery");
				// Exactly one message is shown, and the grid is never bound.
				Assert.Equal(new[] { message }, msgs);
				Assert.Null(F<UltraGrid>(frm, "UGList").DataSource);
			}
			finally
			{
				frmMain.secuObjData = secu;
			}
		}

		/// <summary>导入的箱型（20GP、40GP、含 HQ 的见上面导入的测试）：其余按箱型表的中文名，认不出的为空</summary>
		[Theory]
		[InlineData("20OT", "OT20")]
		[InlineData("53FT", null)]
		public void ImportContainerTypeMapping(string name, string expected)
		{
			// Adds a type to the shared in-memory ContainerSize table and removes it in finally,
			// so other tests see the table unchanged.
			DataTable sizes = frmMain.memoryDB.Tables["ContainerSize"];
			DataRow extra = sizes.NewRow();							//箱型表中的一种
			extra["ContainerSizeID"] = "OT20";
			extra["ContainerSizeDefCN"] = "20OT";
			sizes.Rows.Add(extra);
			try
			{
				// The form is built but not shown. A null expectation is compared as DBNull, which
				// is what the lookup returns for an unknown name.
				using (frmWestPlatformImport frm = new frmWestPlatformImport())
					Assert.Equal((object)expected ?? DBNull.Value, Call(frm, "GetContainerSizeByName", name));
			}
			finally
			{
				sizes.Rows.Remove(extra);
			}
		}
		#endregion
	}
}
