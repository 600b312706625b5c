/*
 * Adds a Print drop-down button to the maintenance form. It prints the dataset that a derived form
 * fills in BuildFileData, using the report template picked by TemplateType.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 带打印按钮的数据维护界面基类：按模版类型取默认模版打印 dsFile
	/// </summary>
	public class frmBasePrint : frmBaseMng
	{
		public string TemplateType = "";	//模版类型（Template.TemplateTypeID）
		public DataSet dsFile;				//打印数据（表 File）
		protected Infragistics.Win.Misc.UltraDropDownButton UDDBPrint;

		public frmBasePrint()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.UDDBPrint = new Infragistics.Win.Misc.UltraDropDownButton();
			this.SuspendLayout();
			// 
			// UDDBPrint
			// 
			this.UDDBPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.UDDBPrint.Location = new System.Drawing.Point(364, 8);
			this.UDDBPrint.Name = "UDDBPrint";
			this.UDDBPrint.Size = new System.Drawing.Size(68, 24);
			this.UDDBPrint.TabIndex = 2;
			this.UDDBPrint.Text = "打印";
			// 
			// frmBasePrint
			// 
			this.Controls.Add(this.UDDBPrint);
			this.Name = "frmBasePrint";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 准备打印数据（派生界面填写 dsFile）
		/// </summary>
		public virtual void BuildFileData()
		{
		}

		// 打印：默认模版，预览或直接打印
		protected void UDDBPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				BuildFileData();
				// Templates of this type are sorted with IsDefault descending, so the default
				// template comes first and index 0 is taken. Quotes are doubled so that a type
				// containing ' still forms a valid filter.
				DataRow[] drsTemplate = frmMain.memoryDB.Tables["Template"].Select("TemplateTypeID='" + TemplateType.Replace("'", "''") + "'", "IsDefault DESC");
				if (drsTemplate.Length == 0)
				{
					Helper.MsgInformation("请选择模版!");
					return;
				}
				// The template file is Templates\<TemplateID>.rpx under the program folder; for
				// example, TemplateID 12 gives Templates\12.rpx.
				string templates = Path.Combine(Path.Combine(frmMain.startupPath, "Templates"), drsTemplate[0]["TemplateID"].ToString() + ".rpx");
				if (!File.Exists(templates))
				{
					Helper.MsgInformation("指定的模版文件没有找到！");
					return;
				}
				DataDynamics.ActiveReports.ActiveReport tmpReport = new DataDynamics.ActiveReports.ActiveReport();
				tmpReport.LoadLayout(templates);
				// Only the exact string "1" from the IsPreviewBeforePrint system parameter shows
				// the preview; any other value, including null, prints straight away.
				if (frmMain.isPreviewBeforePrint == "1")
				{
					frmRPTFile frmPreview = new frmRPTFile();
					frmPreview.SetReport(tmpReport, dsFile, true);
					frmPreview.SetEmail(string.Empty, this.Text, this.Text, this.Name);
					frmPreview.ShowDialog(this);
				}
				else
				{
					tmpReport.DataSource = dsFile;
					tmpReport.DataMember = "File";
					tmpReport.Run();
					tmpReport.Document.Print();
				}
			}
			catch (Exception e1)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e1.ToString());
				throw e1;
			}
		}
	}
}
