/*
 * Opens the main window for the configured operator, checks its status-bar text, then clicks every
 * item under each top menu except Exit. It compares the open frmBase screens, in opening order,
 * with the expected list. InputHook answers the job-number prompt, so one job screen opens in M
 * mode for that number.
 */
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinCustoms;
using DormeVan.WinMain;
using Xunit;

namespace DormeVan.Tests
{
	/// <summary>
	/// 启动：主窗口以配置的操作员打开，菜单打开各画面
	/// </summary>
	public class WinMainTests : ScreenTest
	{
		[Fact]
		public void MainWindowOfConfiguredOperatorOpensEveryScreenFromItsMenu()
		{
			using (frmMain main = new frmMain())		//Main 载入代码表（TestSetup.Start）后打开的窗口
			{
				main.Show();
				Pump();
				// The text reads the operator name followed by the configured ID in brackets.
				Assert.Equal("操作员：" + frmMain.rowOperator["OperatorName"] + "（" + TestSetup.ConfiguredOperatorID + "）", F<ToolStripStatusLabel>(main, "TSSLOperator").Text);
				Helper.InputHook = (prompt, value) => "SH000001";		//“打开作业...”的作业号
				foreach (ToolStripMenuItem item in main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Where(i => i.Name != "TSMIExit"))
					item.PerformClick();
				Pump();
				// frmCJobMng shows its mode, or its id when the mode is M; every other screen
				// shows only its type name.
				Assert.Equal("frmCJobMng N,frmCJobMng SH000001,frmCJobCleanup,frmCJobBatchFinish,frmCJobFeeConfig,frmWestPlatformImport,frmCAccountMng,frmAccountNew,frmCAccountNewBatch",
					string.Join(",", Application.OpenForms.OfType<frmBase>().Select(f => f.GetType().Name + (f is frmCJobMng j ? " " + (j.mode == "M" ? j.id : j.mode) : ""))));
			}
		}
	}
}
