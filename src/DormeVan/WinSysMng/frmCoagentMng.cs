/*
 * Form for entering a partner (coagent) row handed in by the caller. The caller supplies
 * drCoagentP, whose CoagentShort prefills both the short and Chinese name boxes, and coagentTypeP,
 * which ticks the customer or carrier box. Save copies the fields into that row, adds the row to
 * its table if it is still detached, sends the row's whole DataSet to the server and reads the
 * returned CoagentID into id. It then reloads the Coagent lookup table and sets DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 合作伙伴维护：作业界面中输入的客户、承运人不存在时，以 "NP" 模式新增
	/// </summary>
	public class frmCoagentMng : DormeVan.WinMain.frmBaseMng
	{
		public DataRow drCoagentP;		//调用者预填的合作伙伴
		public string coagentTypeP;		//合作伙伴类型：Customer 报关客户，Carrier 承运人
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentShort;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentTel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentNameCN;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentNameEN;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentMobile;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentFax;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentAddressCN;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCustomerCustoms;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCarrier;
		private System.ComponentModel.IContainer components = null;

		public frmCoagentMng()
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
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentShort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentNameCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECoagentAddressCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UCEIsCustomerCustoms = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsCarrier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentShort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameCN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameEN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentAddressCN)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(320, 6);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(72, 24);
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(400, 6);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(72, 24);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.UTECoagentShort);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.UTECoagentTel);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.UTECoagentNameCN);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.UTECoagentNameEN);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.UTECoagentMobile);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.UTECoagentFax);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.UTECoagentAddressCN);
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.UCEIsCustomerCustoms);
			this.groupBox1.Controls.Add(this.UCEIsCarrier);
			this.groupBox1.Location = new System.Drawing.Point(8, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 186);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "合作伙伴";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(10, 23);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "简称：";
			// 
			// UTECoagentShort
			// 
			this.UTECoagentShort.Location = new System.Drawing.Point(76, 20);
			this.UTECoagentShort.Name = "UTECoagentShort";
			this.UTECoagentShort.Size = new System.Drawing.Size(140, 21);
			this.UTECoagentShort.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(234, 23);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "电话：";
			// 
			// UTECoagentTel
			// 
			this.UTECoagentTel.Location = new System.Drawing.Point(300, 20);
			this.UTECoagentTel.Name = "UTECoagentTel";
			this.UTECoagentTel.Size = new System.Drawing.Size(150, 21);
			this.UTECoagentTel.TabIndex = 3;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(10, 49);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "中文名称：";
			// 
			// UTECoagentNameCN
			// 
			this.UTECoagentNameCN.Location = new System.Drawing.Point(76, 46);
			this.UTECoagentNameCN.Name = "UTECoagentNameCN";
			this.UTECoagentNameCN.Size = new System.Drawing.Size(374, 21);
			this.UTECoagentNameCN.TabIndex = 5;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(10, 75);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel4.TabIndex = 6;
			this.ultraLabel4.Text = "英文名称：";
			// 
			// UTECoagentNameEN
			// 
			this.UTECoagentNameEN.Location = new System.Drawing.Point(76, 72);
			this.UTECoagentNameEN.Name = "UTECoagentNameEN";
			this.UTECoagentNameEN.Size = new System.Drawing.Size(374, 21);
			this.UTECoagentNameEN.TabIndex = 7;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(10, 101);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel5.TabIndex = 8;
			this.ultraLabel5.Text = "手机：";
			// 
			// UTECoagentMobile
			// 
			this.UTECoagentMobile.Location = new System.Drawing.Point(76, 98);
			this.UTECoagentMobile.Name = "UTECoagentMobile";
			this.UTECoagentMobile.Size = new System.Drawing.Size(140, 21);
			this.UTECoagentMobile.TabIndex = 9;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(234, 101);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel6.TabIndex = 10;
			this.ultraLabel6.Text = "传真：";
			// 
			// UTECoagentFax
			// 
			this.UTECoagentFax.Location = new System.Drawing.Point(300, 98);
			this.UTECoagentFax.Name = "UTECoagentFax";
			this.UTECoagentFax.Size = new System.Drawing.Size(150, 21);
			this.UTECoagentFax.TabIndex = 11;
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(10, 127);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel7.TabIndex = 12;
			this.ultraLabel7.Text = "地址：";
			// 
			// UTECoagentAddressCN
			// 
			this.UTECoagentAddressCN.Location = new System.Drawing.Point(76, 124);
			this.UTECoagentAddressCN.Name = "UTECoagentAddressCN";
			this.UTECoagentAddressCN.Size = new System.Drawing.Size(374, 21);
			this.UTECoagentAddressCN.TabIndex = 13;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(10, 155);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel8.TabIndex = 14;
			this.ultraLabel8.Text = "类型：";
			// 
			// UCEIsCustomerCustoms
			// 
			this.UCEIsCustomerCustoms.Location = new System.Drawing.Point(76, 154);
			this.UCEIsCustomerCustoms.Name = "UCEIsCustomerCustoms";
			this.UCEIsCustomerCustoms.Size = new System.Drawing.Size(100, 18);
			this.UCEIsCustomerCustoms.TabIndex = 15;
			this.UCEIsCustomerCustoms.Text = "报关客户";
			// 
			// UCEIsCarrier
			// 
			this.UCEIsCarrier.Location = new System.Drawing.Point(190, 154);
			this.UCEIsCarrier.Name = "UCEIsCarrier";
			this.UCEIsCarrier.Size = new System.Drawing.Size(100, 18);
			this.UCEIsCarrier.TabIndex = 16;
			this.UCEIsCarrier.Text = "承运人";
			// 
			// frmCoagentMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(480, 230);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Controls.Add(this.groupBox1);
			this.Name = "frmCoagentMng";
			this.Text = "合作伙伴";
			this.Load += new System.EventHandler(this.frmCoagentMng_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentShort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameCN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameEN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECoagentAddressCN)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmCoagentMng_Load(object sender, System.EventArgs e)
		{
			if (this.drCoagentP != null)
			{
				this.UTECoagentShort.Text = Helper.GetDBString(this.drCoagentP["CoagentShort"]);
				this.UTECoagentNameCN.Text = this.UTECoagentShort.Text;
			}
			// Any other type, including null, leaves both boxes unticked.
			this.UCEIsCustomerCustoms.Checked = (this.coagentTypeP == "Customer");
			this.UCEIsCarrier.Checked = (this.coagentTypeP == "Carrier");
			// Only mode "NP" changes the title; other modes keep the designer title "合作伙伴".
			if ("NP" == mode)
				this.Text = "新增合作伙伴";
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The short name is checked before the Chinese name, and || stops at the first
				// failing check.
				if (Helper.IsEmpty(this.UTECoagentShort, "简称不能为空！") || Helper.IsEmpty(this.UTECoagentNameCN, "中文名称不能为空！"))
					return;
				DataRow dr = this.drCoagentP;
				dr["CoagentShort"] = Helper.GetControlValue(this.UTECoagentShort);
				dr["CoagentNameCN"] = Helper.GetControlValue(this.UTECoagentNameCN);
				dr["CoagentNameEN"] = Helper.GetControlValue(this.UTECoagentNameEN);
				dr["CoagentTel"] = Helper.GetControlValue(this.UTECoagentTel);
				dr["CoagentFax"] = Helper.GetControlValue(this.UTECoagentFax);
				dr["CoagentMobile"] = Helper.GetControlValue(this.UTECoagentMobile);
				dr["CoagentAddressCN"] = Helper.GetControlValue(this.UTECoagentAddressCN);
				dr["IsCustomerCustoms"] = this.UCEIsCustomerCustoms.Checked;
				dr["IsCarrier"] = this.UCEIsCarrier.Checked;
				// Status, branch, creator and create time are always overwritten from the current
				// operator globals and Helper.GetSysTime, whatever the prefilled row held.
				dr["CoagentStatusID"] = "Normal";
				dr["BranchID"] = frmMain.branchID;
				dr["Creator"] = frmMain.operatorID;
				dr["CreateTime"] = Helper.GetSysTime();
				// A row made with NewRow but not yet added is Detached. Adding it puts it into the
				// table, and so into the DataSet sent to the server.
				if (dr.RowState == DataRowState.Detached)
					dr.Table.Rows.Add(dr);
				DataSet ds = dr.Table.DataSet;
				WebServicesLayer.SaveCoagent(ref ds);
				// The DataSet is passed by ref, so the key is read from row 0 of the Coagent table
				// the server returned.
				this.id = Helper.GetDBString(ds.Tables["Coagent"].Rows[0]["CoagentID"]);
				frmMain.omdb.Reload("Coagent");
				// Setting DialogResult closes a form shown with ShowDialog and tells the caller
				// the save succeeded.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
	}
}
