using System;
using System.Configuration;
using System.IO;
using DormeVan.WinMain;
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
			if (started) return;
			//程序在 frmMain.Main 中接住界面事件里的异常；测试也接住（Mono 没有处理者时 Application.Exit 关闭所有窗口）
			System.Windows.Forms.Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
			string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db3");
			File.Delete(db);	//每次运行从演示数据开始
			DormeVan.Server.WebService.DatabasePath = db;
			frmMain.LoadMemoryDB(ConfiguredOperatorID);
			started = true;
		}
	}
}
