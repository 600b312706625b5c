/*
 * Modal picker listing the jobs of customerID whose status is not 'Disabled', newest job ID first,
 * and returning the chosen job ID in cJobID. The caller must set customerID before showing the
 * form, because Load queries by it, and can read UCEIsCopyBalance after it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
	/// <summary>
	/// 客户历史作业：选择一个作业作为复制的来源
	/// </summary>
	public class frmCJobHistory : DormeVan.WinMain.frmBase
	{
		public string customerID;		//客户
		public string cJobID;			//选中的作业号
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCopyBalance;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGCJob;
		private Infragistics.Win.Misc.UltraButton UBOK;
		private Infragistics.Win.Misc.UltraButton UBCancel;
		private System.ComponentModel.Container components = null;

		public frmCJobHistory()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomDate", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCompany", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsName", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
			this.UGCJob = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UCEIsCopyBalance = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UBOK = new Infragistics.Win.Misc.UltraButton();
			this.UBCancel = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.UGCJob)).BeginInit();
			this.SuspendLayout();
			// 
			// UGCJob
			// 
			this.UGCJob.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			ultraGridColumn1.Header.Caption = "作业号";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 90;
			ultraGridColumn2.Format = "yyyy-MM-dd";
			ultraGridColumn2.Header.Caption = "报关日期";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 80;
			ultraGridColumn3.Header.Caption = "经营单位";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 130;
			ultraGridColumn4.Header.Caption = "货名";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 90;
			ultraGridColumn5.Header.Caption = "柜号";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 130;
			ultraGridColumn6.Header.Caption = "船名";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 80;
			ultraGridColumn7.Header.Caption = "备注";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
			this.UGCJob.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGCJob.Location = new System.Drawing.Point(8, 8);
			this.UGCJob.Name = "UGCJob";
			this.UGCJob.Size = new System.Drawing.Size(664, 340);
			this.UGCJob.TabIndex = 0;
			this.UGCJob.Text = "历史作业";
			// 
			// UCEIsCopyBalance
			// 
			this.UCEIsCopyBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.UCEIsCopyBalance.Location = new System.Drawing.Point(8, 360);
			this.UCEIsCopyBalance.Name = "UCEIsCopyBalance";
			this.UCEIsCopyBalance.Size = new System.Drawing.Size(120, 20);
			this.UCEIsCopyBalance.TabIndex = 1;
			this.UCEIsCopyBalance.Text = "同时复制费用";
			// 
			// UBOK
			// 
			this.UBOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.UBOK.Location = new System.Drawing.Point(520, 356);
			this.UBOK.Name = "UBOK";
			this.UBOK.Size = new System.Drawing.Size(72, 24);
			this.UBOK.TabIndex = 2;
			this.UBOK.Text = "确定";
			this.UBOK.Click += new System.EventHandler(this.UBOK_Click);
			// 
			// UBCancel
			// 
			this.UBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.UBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.UBCancel.Location = new System.Drawing.Point(600, 356);
			this.UBCancel.Name = "UBCancel";
			this.UBCancel.Size = new System.Drawing.Size(72, 24);
			this.UBCancel.TabIndex = 3;
			this.UBCancel.Text = "取消";
			// 
			// frmCJobHistory
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(680, 388);
			this.Controls.Add(this.UGCJob);
			this.Controls.Add(this.UCEIsCopyBalance);
			this.Controls.Add(this.UBOK);
			this.Controls.Add(this.UBCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCJobHistory";
			this.Text = "历史作业";
			this.Load += new System.EventHandler(this.frmCJobHistory_Load);
			((System.ComponentModel.ISupportInitialize)(this.UGCJob)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmCJobHistory_Load(object sender, System.EventArgs e)
		{
			try
			{
				Helper.InitUltraGrid(this.UGCJob, "历史作业");
				DataSet ds = WSLayerC.GetCJobByCondition(" WHERE CustomerID=@p0 AND CJobStatusID<>'Disabled'", customerID);
				// Sorts by CJobID descending; ToTable then keeps only the seven columns the
				// designer band defines, so other columns of the CJob table stay out of the grid.
				DataView view = new DataView(ds.Tables["CJob"], "", "CJobID DESC", DataViewRowState.CurrentRows);
				this.UGCJob.DataSource = view.ToTable(false, "CJobID", "CustomDate", "CustomerCompany", "GoodsName", "ContainerInfo", "VesselName", "Memo").DefaultView;
				this.UGCJob.DataBind();
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UBOK_Click(object sender, System.EventArgs e)
		{
			if (this.UGCJob.ActiveRow == null)
			{
				Helper.MsgInformation("请先选择作业！");
				return;
			}
			this.cJobID = this.UGCJob.ActiveRow.Cells["CJobID"].Text;
			// Setting DialogResult closes the modal form; Cancel closes it without setting cJobID.
			this.DialogResult = DialogResult.OK;
		}
	}
}
