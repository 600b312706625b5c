/*
 * Base for data-maintenance forms: it builds the Save and Close buttons and an Infragistics
 * toolbar manager, and gives derived forms shared fields for edit mode, record key and caller
 * parameters. A derived form wires its own Save handler. After saving, it calls RaiseDataChanged
 * so that whoever opened the form receives the saved key through DataChanged.
 */
using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 数据维护界面的基类（保存、关闭按钮，工具栏）
	/// </summary>
	public class frmBaseMng : frmBase
	{
		#region 变量定义
		protected bool isLoading = false;	//界面正在载入
		public string mode;					//编辑模式：N 新增，M 修改
		public string id;					//数据主键
		public object parm1;				//调用者传入的参数
		public object parm2;

		public delegate void DataChangedEventHandler(string id);
		/// <summary>
		/// 数据保存后通知打开本界面的调用者
		/// </summary>
		public event DataChangedEventHandler DataChanged;
		#endregion

		#region 界面控件
		protected Infragistics.Win.Misc.UltraButton UBSave;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UTM;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
		private System.ComponentModel.IContainer components = null;
		#endregion

		public frmBaseMng()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.UBSave = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.UTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.UBSave.Location = new System.Drawing.Point(440, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(68, 24);
			this.UBSave.TabIndex = 0;
			this.UBSave.Text = "保存";
			// 
			// UBClose
			// 
			this.UBClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.UBClose.Location = new System.Drawing.Point(516, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(68, 24);
			this.UBClose.TabIndex = 1;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UTM
			// 
			this.UTM.DockWithinContainer = this;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Left
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmBaseMng_Toolbars_Dock_Area_Left.Name = "_frmBaseMng_Toolbars_Dock_Area_Left";
			this._frmBaseMng_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Right
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmBaseMng_Toolbars_Dock_Area_Right.Name = "_frmBaseMng_Toolbars_Dock_Area_Right";
			this._frmBaseMng_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Top
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmBaseMng_Toolbars_Dock_Area_Top.Name = "_frmBaseMng_Toolbars_Dock_Area_Top";
			this._frmBaseMng_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
			// 
			// _frmBaseMng_Toolbars_Dock_Area_Bottom
			// 
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.Name = "_frmBaseMng_Toolbars_Dock_Area_Bottom";
			this._frmBaseMng_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
			// 
			// frmBaseMng
			// 
			this.ClientSize = new System.Drawing.Size(592, 266);
			this.Controls.Add(this.UBSave);
			this.Controls.Add(this.UBClose);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
			this.Name = "frmBaseMng";
			((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 通知调用者数据已保存
		/// </summary>
		protected void RaiseDataChanged(string id)
		{
			if (DataChanged != null)
				DataChanged(id);
		}

		// 关闭：派生界面自己的关闭处理之后，界面仍在时关闭；自己决定关不关的界面（询问保存，保存不了不关）重写它
		protected virtual void UBClose_Click(object sender, System.EventArgs e)
		{
			// Close is queued through BeginInvoke rather than called directly, so an override's
			// own work in the same click finishes first. BeginInvoke needs a window handle, hence
			// the check.
			if (this.IsHandleCreated)
				this.BeginInvoke(new MethodInvoker(delegate
				{
					// By the time the queued call runs, the form may already be disposed or
					// hidden; in that case nothing is closed.
					if (!this.IsDisposed && this.Visible) this.Close();
				}));
		}
	}
}
