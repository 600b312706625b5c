/*
 * Main window and program entry point. Main loads the shared lookup tables and the configured
 * operator into static fields before any window opens. Other forms then read these fields, such as
 * memoryDB, operatorID, startupPath and isPreviewBeforePrint. If loading throws, Main shows the
 * message and exits without opening the main window. Each menu handler opens a separate non-modal
 * form, while the main window itself only shows the company, operator and branch.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DormeVan.Common;
using DormeVan.WinCustoms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 主窗体：程序入口、内存数据库（代码表）、当前操作员、菜单
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		#region 全局变量
		/// <summary>
		/// Filled once by LoadMemoryDB. Other forms select rows from its tables by name, for
		/// example Template in frmBasePrint.
		/// </summary>
		public static DataSet memoryDB;				//代码表
		public static DataSet secuObjData;			//当前操作员的权限对象
		public static OMemoryDB omdb;				//代码表刷新
		public static string operatorID;			//当前操作员
		public static string branchID;				//当前操作员所属分公司
		public static DataRow rowOperator;
		public static DataRow rowBranch;
		public static string startupPath;			//程序所在目录
		public static string companyName;
		public static string isPreviewBeforePrint;	//"1"：打印前预览
		#endregion

		#region 界面控件
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem TSMICustoms;
		private System.Windows.Forms.ToolStripMenuItem TSMICJobNew;
		private System.Windows.Forms.ToolStripMenuItem TSMICJobOpen;
		private System.Windows.Forms.ToolStripMenuItem TSMICJobCleanup;
		private System.Windows.Forms.ToolStripMenuItem TSMICJobBatchFinish;
		private System.Windows.Forms.ToolStripMenuItem TSMICJobFeeConfig;
		private System.Windows.Forms.ToolStripMenuItem TSMIWestPlatformImport;
		private System.Windows.Forms.ToolStripMenuItem TSMIAccount;
		private System.Windows.Forms.ToolStripMenuItem TSMIAccountMng;
		private System.Windows.Forms.ToolStripMenuItem TSMIAccountNew;
		private System.Windows.Forms.ToolStripMenuItem TSMIAccountNewBatch;
		private System.Windows.Forms.ToolStripMenuItem TSMISystem;
		private System.Windows.Forms.ToolStripMenuItem TSMIExit;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel TSSLOperator;
		private System.Windows.Forms.ToolStripStatusLabel TSSLBranch;
		private System.Windows.Forms.Label LBCompany;
		#endregion

		public frmMain()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.TSMICustoms = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMICJobNew = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMICJobOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMICJobCleanup = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMICJobBatchFinish = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMICJobFeeConfig = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMIWestPlatformImport = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMIAccount = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMIAccountMng = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMIAccountNew = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMIAccountNewBatch = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMISystem = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMIExit = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.TSSLOperator = new System.Windows.Forms.ToolStripStatusLabel();
			this.TSSLBranch = new System.Windows.Forms.ToolStripStatusLabel();
			this.LBCompany = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSMICustoms, this.TSMIAccount, this.TSMISystem });
			this.menuStrip1.Name = "menuStrip1";
			// 
			// TSMICustoms
			// 
			this.TSMICustoms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.TSMICJobNew, this.TSMICJobOpen, new System.Windows.Forms.ToolStripSeparator(),
				this.TSMICJobCleanup, this.TSMICJobBatchFinish, new System.Windows.Forms.ToolStripSeparator(),
				this.TSMICJobFeeConfig, this.TSMIWestPlatformImport });
			this.TSMICustoms.Name = "TSMICustoms";
			this.TSMICustoms.Text = "报关(&C)";
			this.TSMICJobNew.Name = "TSMICJobNew";
			this.TSMICJobNew.Text = "新增作业";
			this.TSMICJobNew.Click += new System.EventHandler(this.TSMICJobNew_Click);
			this.TSMICJobOpen.Name = "TSMICJobOpen";
			this.TSMICJobOpen.Text = "打开作业...";
			this.TSMICJobOpen.Click += new System.EventHandler(this.TSMICJobOpen_Click);
			this.TSMICJobCleanup.Name = "TSMICJobCleanup";
			this.TSMICJobCleanup.Text = "理单";
			this.TSMICJobCleanup.Click += new System.EventHandler(this.TSMICJobCleanup_Click);
			this.TSMICJobBatchFinish.Name = "TSMICJobBatchFinish";
			this.TSMICJobBatchFinish.Text = "批量完成作业";
			this.TSMICJobBatchFinish.Click += new System.EventHandler(this.TSMICJobBatchFinish_Click);
			this.TSMICJobFeeConfig.Name = "TSMICJobFeeConfig";
			this.TSMICJobFeeConfig.Text = "费用配置";
			this.TSMICJobFeeConfig.Click += new System.EventHandler(this.TSMICJobFeeConfig_Click);
			this.TSMIWestPlatformImport.Name = "TSMIWestPlatformImport";
			this.TSMIWestPlatformImport.Text = "西部平台导入";
			this.TSMIWestPlatformImport.Click += new System.EventHandler(this.TSMIWestPlatformImport_Click);
			// 
			// TSMIAccount
			// 
			this.TSMIAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSMIAccountMng, this.TSMIAccountNew, this.TSMIAccountNewBatch });
			this.TSMIAccount.Name = "TSMIAccount";
			this.TSMIAccount.Text = "帐单(&A)";
			this.TSMIAccountMng.Name = "TSMIAccountMng";
			this.TSMIAccountMng.Text = "帐单管理";
			this.TSMIAccountMng.Click += new System.EventHandler(this.TSMIAccountMng_Click);
			this.TSMIAccountNew.Name = "TSMIAccountNew";
			this.TSMIAccountNew.Text = "新建帐单";
			this.TSMIAccountNew.Click += new System.EventHandler(this.TSMIAccountNew_Click);
			this.TSMIAccountNewBatch.Name = "TSMIAccountNewBatch";
			this.TSMIAccountNewBatch.Text = "批量生成帐单";
			this.TSMIAccountNewBatch.Click += new System.EventHandler(this.TSMIAccountNewBatch_Click);
			// 
			// TSMISystem
			// 
			this.TSMISystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSMIExit });
			this.TSMISystem.Name = "TSMISystem";
			this.TSMISystem.Text = "系统(&S)";
			this.TSMIExit.Name = "TSMIExit";
			this.TSMIExit.Text = "退出";
			this.TSMIExit.Click += new System.EventHandler(this.TSMIExit_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSSLOperator, this.TSSLBranch });
			this.statusStrip1.Name = "statusStrip1";
			this.TSSLOperator.Name = "TSSLOperator";
			this.TSSLBranch.Name = "TSSLBranch";
			// 
			// LBCompany
			// 
			this.LBCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LBCompany.Font = new System.Drawing.Font(this.Font.FontFamily, 20F);
			this.LBCompany.Name = "LBCompany";
			this.LBCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmMain
			// 
			this.ClientSize = new System.Drawing.Size(800, 540);
			this.Controls.Add(this.LBCompany);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region 启动
		/// <summary>
		/// 程序入口：以配置文件中的操作员启动
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			try
			{
				// The operator comes from the OperatorID app setting, so the program starts as
				// that operator with no login form.
				LoadMemoryDB(ConfigurationManager.AppSettings["OperatorID"]);
			}
			catch (Exception e)
			{
				MessageBox.Show("启动失败：" + e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// 界面事件中的异常：提示后继续（Mono 没有处理者时会结束整个程序）
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { Helper.MsgError(e.Exception.Message); };
			Application.Run(new frmMain());
		}

		/// <summary>
		/// 载入代码表和操作员的权限，设置当前操作员、分公司等全局变量
		/// </summary>
		public static void LoadMemoryDB(string operatorID)
		{
			// BaseDirectory is the folder the program runs from. The print template path and the
			// temp export folder are both built from it.
			startupPath = AppDomain.CurrentDomain.BaseDirectory;
			memoryDB = WebServicesLayer.GetMemoryDB();
			secuObjData = WebServicesLayer.GetSecuObjData(operatorID);
			omdb = new OMemoryDB();
			// A null setting becomes an empty string, and quotes are doubled so that a value
			// containing ' still forms a valid filter. If no row matches, LoadMemoryDB throws, and
			// Main turns that into the startup failure message.
			DataRow[] drsFind = memoryDB.Tables["Operator"].Select("OperatorID='" + (operatorID ?? "").Replace("'", "''") + "'");
			if (drsFind.Length == 0)
				throw new ApplicationException("操作员 " + operatorID + " 不存在，请检查配置文件中的 OperatorID");
			// operatorID and rowOperator are set only after the operator is found, so a failed
			// lookup leaves them unset.
			frmMain.operatorID = operatorID;
			rowOperator = drsFind[0];
			branchID = GHelper.GetDBString(rowOperator["BranchID"]);
			drsFind = memoryDB.Tables["Branch"].Select("BranchID='" + branchID.Replace("'", "''") + "'");
			// If the operator's BranchID matches no Branch row, rowBranch stays null, and
			// frmMain_Load then shows an empty branch name.
			rowBranch = drsFind.Length == 0 ? null : drsFind[0];
			companyName = HelperCustoms.GetSysParmValue("CompanyName");
			isPreviewBeforePrint = HelperCustoms.GetSysParmValue("IsPreviewBeforePrint");
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// When the program starts through Main, LoadMemoryDB has already succeeded before
			// Application.Run, so rowOperator is set here.
			string operatorName = GHelper.GetDBString(rowOperator["OperatorName"]);
			string branchName = rowBranch == null ? "" : GHelper.GetDBString(rowBranch["BranchName"]);
			// For example, company A and operator B in branch C give the title "报关 - A - B（C）".
			this.Text = "报关 - " + companyName + " - " + operatorName + "（" + branchName + "）";
			this.TSSLOperator.Text = "操作员：" + operatorName + "（" + operatorID + "）";
			this.TSSLBranch.Text = "分公司：" + branchName;
			this.LBCompany.Text = companyName + "\n报关作业";
		}
		#endregion

		#region 菜单
		private void TSMICJobNew_Click(object sender, System.EventArgs e)
		{
			frmCJobMng frm = new frmCJobMng();
			// Mode "N" marks a new job, so no id is set.
			frm.mode = "N";
			frm.Show();
		}

		// 按作业号打开作业
		private void TSMICJobOpen_Click(object sender, System.EventArgs e)
		{
			string cjobID = Helper.InputBox("请输入作业号：", "");
			// Null or empty input ends here without a server call.
			if (cjobID == null || cjobID == "") return;
			DataSet dsCJob = WSLayerC.GetCJobInfoByCJobID(cjobID);
			// The job is looked up on the server first, so an unknown number only gives a message
			// and no form is opened.
			if (dsCJob.Tables["CJob"].Rows.Count == 0)
			{
				Helper.MsgInformation("没有找到作业 " + cjobID + "！");
				return;
			}
			frmCJobMng frm = new frmCJobMng();
			frm.mode = "M";
			frm.id = cjobID;
			frm.Show();
		}

		private void TSMICJobCleanup_Click(object sender, System.EventArgs e)
		{
			new frmCJobCleanup().Show();
		}

		private void TSMICJobBatchFinish_Click(object sender, System.EventArgs e)
		{
			new frmCJobBatchFinish().Show();
		}

		private void TSMICJobFeeConfig_Click(object sender, System.EventArgs e)
		{
			new frmCJobFeeConfig().Show();
		}

		private void TSMIWestPlatformImport_Click(object sender, System.EventArgs e)
		{
			new frmWestPlatformImport().Show();
		}

		private void TSMIAccountMng_Click(object sender, System.EventArgs e)
		{
			new frmCAccountMng().Show();
		}

		private void TSMIAccountNew_Click(object sender, System.EventArgs e)
		{
			new frmAccountNew().Show();
		}

		private void TSMIAccountNewBatch_Click(object sender, System.EventArgs e)
		{
			new frmCAccountNewBatch().Show();
		}

		private void TSMIExit_Click(object sender, System.EventArgs e)
		{
			// Closing the main window ends Application.Run and with it the program.
			this.Close();
		}
		#endregion
	}
}
