/*
 * Preview window for a finished report. SetReport runs the report against the File table and shows
 * it, and SetEmail stores the mail details. The toolbar then prints the rendered document or mails
 * it as a TIFF. SetReport must be called before Print or Email, because both use the stored
 * report.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DataDynamics.ActiveReports;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 报表预览：打印、以 TIFF 附件发送邮件
	/// </summary>
	public class frmRPTFile : frmBase
	{
		private ActiveReport report;
		private string emailTo = "";
		private string emailTitle = "";
		private string emailBody = "";
		private string fileName = "Report";

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton TSBPrint;
		private System.Windows.Forms.ToolStripButton TSBEmail;
		private System.Windows.Forms.ToolStripButton TSBClose;
		private ActiveReports.Viewer.Viewer viewer1;

		public frmRPTFile()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.TSBPrint = new System.Windows.Forms.ToolStripButton();
			this.TSBEmail = new System.Windows.Forms.ToolStripButton();
			this.TSBClose = new System.Windows.Forms.ToolStripButton();
			this.viewer1 = new ActiveReports.Viewer.Viewer();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSBPrint, this.TSBEmail, this.TSBClose });
			this.toolStrip1.Name = "toolStrip1";
			// 
			// TSBPrint
			// 
			this.TSBPrint.Name = "TSBPrint";
			this.TSBPrint.Text = "打印";
			this.TSBPrint.Click += new System.EventHandler(this.TSBPrint_Click);
			// 
			// TSBEmail
			// 
			this.TSBEmail.Name = "TSBEmail";
			this.TSBEmail.Text = "发送邮件";
			this.TSBEmail.Click += new System.EventHandler(this.TSBEmail_Click);
			// 
			// TSBClose
			// 
			this.TSBClose.Name = "TSBClose";
			this.TSBClose.Text = "关闭";
			this.TSBClose.Click += new System.EventHandler(this.TSBClose_Click);
			// 
			// viewer1
			// 
			this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewer1.Name = "viewer1";
			// 
			// frmRPTFile
			// 
			this.ClientSize = new System.Drawing.Size(640, 560);
			this.Controls.Add(this.viewer1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "frmRPTFile";
			this.Text = "打印预览";
			this.toolStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// 生成报表并显示（hasBack 为 false 时只保留第一页，不打印背面）
		/// </summary>
		public void SetReport(ActiveReport report, DataSet data, bool hasBack)
		{
			this.report = report;
			report.DataSource = data;
			report.DataMember = "File";
			report.Run();
			// When hasBack is false, only the page at index 1 (the second page) is removed, once;
			// for example, a three-page report keeps pages 1 and 3. frmBasePrint always passes
			// true.
			if (!hasBack && report.Document.Pages.Count > 1)
				report.Document.Pages.Remove(report.Document.Pages[1]);
			this.viewer1.Document = report.Document;
		}

		/// <summary>
		/// 邮件的收件人、标题、正文和附件文件名（不含扩展名）
		/// </summary>
		public void SetEmail(string to, string title, string body, string fileName)
		{
			this.emailTo = to;
			this.emailTitle = title;
			this.emailBody = body;
			this.fileName = fileName;
		}

		private void TSBPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				report.Document.Print();
				Helper.MsgInformation("打印完成！");
			}
			catch (Exception e1)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e1.ToString());
				throw e1;
			}
		}

		// 报表导出为 TIFF 后作为附件发送
		private void TSBEmail_Click(object sender, System.EventArgs e)
		{
			try
			{
				string tempPath = Path.Combine(frmMain.startupPath, "temp");
				// CreateDirectory does nothing when the folder already exists, so it can run on
				// every send.
				Directory.CreateDirectory(tempPath);
				// The name comes from SetEmail; frmBasePrint passes its form Name, giving
				// temp\<Name>.tiff. Without a SetEmail call, the file is Report.tiff.
				string filePath = Path.Combine(tempPath, fileName + ".tiff");
				new DataDynamics.ActiveReports.Export.Tiff.TiffExport().Export(report.Document, filePath);
				Helper.SendEmail(emailTo, emailTitle, emailBody, filePath);
			}
			catch (Exception e1)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e1.ToString());
				throw e1;
			}
		}

		private void TSBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
