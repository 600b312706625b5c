/*
 * Prepares the shared environment for the screen tests. TestSetup starts it once: it deletes the
 * database file, points the server at that path and loads the code tables for the operator
 * configured for DormeVan.exe. ScreenTest's constructor calls that start and hooks message boxes,
 * recording their text and answering them. A timer hands the next modal window to onDialog, and
 * Dispose undoes the hooks and closes every form except frmMain. The remaining helpers reach
 * private fields and non-public methods by reflection and pump messages after each click or Show.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinGrid;
using Xunit;

// 各测试共用 frmMain 的静态变量（代码表、操作员），不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DormeVan.Tests
{
	/// <summary>
	/// 测试的启动：服务器指向测试目录下每次新建的数据库文件，以程序配置的操作员载入代码表（只做一次）
	/// </summary>
	public static class TestSetup
	{
		static bool started;

		/// <summary>
		/// Settings["OperatorID"] is null when the key is absent, so reading Value then throws.
		/// </summary>
		public static string ConfiguredOperatorID
		{
			get
			{
				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DormeVan.exe");
				return ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings["OperatorID"].Value;
			}
		}

		public static void Start()
		{
			// No lock is needed because test parallelization is disabled for the assembly.
			if (started) return;
			//程序在 frmMain.Main 中接住界面事件里的异常；测试也接住（Mono 没有处理者时 Application.Exit 关闭所有窗口）
			Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
			string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db3");
			File.Delete(db);	//每次运行从演示数据开始
			DormeVan.Server.WebService.DatabasePath = db;
			frmMain.LoadMemoryDB(ConfiguredOperatorID);
			started = true;
		}
	}

	/// <summary>
	/// 界面测试的底子：消息框记入 msgs 并回答“确定/是”，计时器处理出现的模式窗口，结束时关闭打开的窗口；读私有成员、按按钮的工具
	/// </summary>
	public abstract class ScreenTest : IDisposable
	{
		protected readonly List<string> msgs = new List<string>();
		protected Action<Form> onDialog;	//模式窗口出现时对它做的事
		/// <summary>
		/// A Windows Forms timer ticks on the UI thread only while messages are pumped, as in a
		/// modal loop or Pump.
		/// </summary>
		readonly Timer timer = new Timer { Interval = 100 };
		readonly bool lastModal;

		/// <param name="lastModal">有几个模式窗口时交给 onDialog 最后一个（否则第一个）</param>
		protected ScreenTest(bool lastModal = false)
		{
			this.lastModal = lastModal;
			TestSetup.Start();
			// OK-only boxes get OK; every other button set gets Yes.
			Helper.MessageHook = (text, buttons, icon) => { msgs.Add(text); return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes; };
			timer.Tick += (s, e) => OnTimer();
			timer.Start();
		}

		/// <summary>计时器：模式窗口出现时由 onDialog 操作（一次）</summary>
		protected virtual void OnTimer()
		{
			// Only visible modal forms count. lastModal picks the last of them, otherwise the
			// first.
			IEnumerable<Form> modal = Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal);
			Form f = lastModal ? modal.LastOrDefault() : modal.FirstOrDefault();
			if (f == null || onDialog == null) return;
			Action<Form> act = onDialog;
			// Cleared before running, so one action handles one window; the action may set a new
			// one for a following dialog.
			onDialog = null;
			act(f);
		}

		public void Dispose()
		{
			timer.Dispose();
			Helper.MessageHook = null;
			Helper.InputHook = null;
			// ToList first, because closing forms changes OpenForms while it is being enumerated.
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMain)).ToList()) f.Close();
		}

		/// <summary>
		/// Walks up the base types because GetField does not return a base class's private fields.
		/// </summary>
		protected static object F(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (fi != null) return fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		protected static T F<T>(object o, string name) { return (T)F(o, name); }

		protected static object Call(object o, string method, params object[] args)
		{
			// Finds only non-public instance methods by name; an overloaded name makes GetMethod
			// throw.
			return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
		}

		/// <summary>
		/// Five DoEvents passes let queued layout, binding and click handling finish.
		/// </summary>
		protected static void Pump() { for (int i = 0; i < 5; i++) Application.DoEvents(); }

		/// <summary>按下窗体上的按钮（UltraButton 或 ToolStripButton）</summary>
		protected static void Click(object form, string button)
		{
			object b = F(form, button);
			// PerformClick is looked up by name with no parameters, so it works for either button
			// type.
			b.GetType().GetMethod("PerformClick", Type.EmptyTypes).Invoke(b, null);
			Pump();
		}

		/// <summary>按下表格下方的“新增”/“删除”按钮</summary>
		protected static void GridButton(UltraGrid grid, string text)
		{
			// Takes the first descendant button with that text.
			All(grid).OfType<Button>().First(c => c.Text == text).PerformClick();
			Pump();
		}

		/// <summary>
		/// Yields every descendant control, depth first.
		/// </summary>
		protected static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

		protected static Form Show(Type screen)
		{
			// The screen type needs a public parameterless constructor.
			Form frm = (Form)Activator.CreateInstance(screen);
			frm.Show();
			Pump();
			return frm;
		}

		protected static T Show<T>() where T : Form, new() { return (T)Show(typeof(T)); }

		protected static IEnumerable<UltraGridRow> Rows(Form frm, string grid = "UGList") { return F<UltraGrid>(frm, grid).Rows.Cast<UltraGridRow>(); }
	}
}
