/*
 * Edits the customs-job fee configuration for each branch. On load, the form binds the branch
 * combo and builds grid value lists from the in-memory tables. It then fetches all configuration
 * rows once into dsCJobFeeConfig and shows only the selected branch's rows through a filtered
 * DataView. New grid rows take the current branch, and Save sends the whole dataset through
 * WSLayerC. The isLoading flag keeps the branch combo's ValueChanged from reloading the grid while
 * the form is still loading.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace DormeVan.WinCustoms
{
	public class frmCJobFeeConfig : DormeVan.WinMain.frmBaseMng
	{
		/// <summary>
		/// Holds the configuration rows for every branch, fetched with one unfiltered query, so
		/// edits made under different branch selections are saved together.
		/// </summary>
		private System.Data.DataSet dsCJobFeeConfig;
		public LHHComLib.ComboBoxHz2Py UCBranch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGFeeConfig;
		private System.ComponentModel.Container components = null;

		public frmCJobFeeConfig()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobFeeConfigID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 2);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CFeeTypeID", 3);
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 4);
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 5);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			this.UGFeeConfig = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UGFeeConfig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(424, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.TabIndex = 2;
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(504, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.TabIndex = 3;
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UGFeeConfig
			// 
			this.UGFeeConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn3.CellAppearance = appearance14;
			ultraGridColumn3.Header.Caption = "收付";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 74;
			appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn4.CellAppearance = appearance15;
			ultraGridColumn4.Header.Caption = "费用类型";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 79;
			appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn5.CellAppearance = appearance16;
			ultraGridColumn5.Header.Caption = "收付单位";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 119;
			appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn6.CellAppearance = appearance17;
			ultraGridColumn6.Format = "N";
			ultraGridColumn6.Header.Caption = "金额";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 85;
			appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn7.CellAppearance = appearance18;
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
			this.UGFeeConfig.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGFeeConfig.Location = new System.Drawing.Point(8, 40);
			this.UGFeeConfig.Name = "UGFeeConfig";
			this.UGFeeConfig.Size = new System.Drawing.Size(564, 312);
			this.UGFeeConfig.TabIndex = 1;
			this.UGFeeConfig.Text = "费用列表";
			this.UGFeeConfig.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGFeeConfig_InitializeLayout);
			this.UGFeeConfig.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGFeeConfig_AfterRowInsert);
			// 
			// UCBranch
			// 
			appearance19.FontData.Name = "Microsoft Sans Serif";
			this.UCBranch.Appearance = appearance19;
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn8.Header.VisiblePosition = 0;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Width = 192;
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.Width = 208;
			ultraGridColumn11.Header.VisiblePosition = 2;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 3;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 4;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 5;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 6;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 7;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 8;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.VisiblePosition = 12;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 10;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 11;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 13;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 14;
			ultraGridColumn22.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
			this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UCBranch.DisplayMember = "";
			this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCBranch.Location = new System.Drawing.Point(60, 10);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(108, 21);
			this.UCBranch.TabIndex = 0;
			this.UCBranch.ValueMember = "BranchID";
			this.UCBranch.ValueChanged += new System.EventHandler(this.UCBranch_ValueChanged);
			// 
			// ultraLabel24
			// 
			appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel24.Appearance = appearance20;
			this.ultraLabel24.Location = new System.Drawing.Point(12, 10);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel24.TabIndex = 87;
			this.ultraLabel24.Text = "分公司：";
			// 
			// frmCJobFeeConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(578, 359);
			this.Controls.Add(this.UCBranch);
			this.Controls.Add(this.ultraLabel24);
			this.Controls.Add(this.UGFeeConfig);
			this.Name = "frmCJobFeeConfig";
			this.Text = "报关费用配置";
			this.Load += new System.EventHandler(this.frmCJobFeeConfig_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UGFeeConfig, 0);
			this.Controls.SetChildIndex(this.ultraLabel24, 0);
			this.Controls.SetChildIndex(this.UCBranch, 0);
			((System.ComponentModel.ISupportInitialize)(this.UGFeeConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmCJobFeeConfig_Load(object sender, System.EventArgs e)
		{
			// The flag is raised before InitControl so that binding the branch combo does not call
			// LoadUGFeeConfig before dsCJobFeeConfig has been fetched.
			this.isLoading = true;
			InitControl();
			SetDefaultValue();
			this.isLoading = false;
		}

		private void InitControl()
		{
			//UCBranch
			HelperCustoms.BindUCBranch(this.UCBranch);

			//UGFeeConfig
			InitUGFeeConfig();
		}

		private void InitUGFeeConfig()
		{
			DormeVan.WinMain.Helper.InitUltraGridWithEdit(this.UGFeeConfig,"费用列表");

			Infragistics.Win.ValueListsCollection valueLists=this.UGFeeConfig.DisplayLayout.ValueLists;
			valueLists.Clear();
			//ValueLists["CFeeType"]
			Infragistics.Win.ValueList CFeeType=valueLists.Add("CFeeType");
			foreach(System.Data.DataRow drTmp in DormeVan.WinMain.frmMain.memoryDB.Tables["CFeeType"].Rows)
			{
				// Only fee types whose IsUsed flag reads true are offered, keyed by CFeeTypeID and
				// shown by their CN definition.
				if(DormeVan.Common.GHelper.GetDBBool(drTmp["IsUsed"]))
					CFeeType.ValueListItems.Add(drTmp["CFeeTypeID"].ToString(),drTmp["CFeeTypeDefCN"].ToString());
			}

			//ValueLists["BalanceDirection"]
			Infragistics.Win.ValueList BalanceDirection=valueLists.Add("BalanceDirection");
			foreach(System.Data.DataRow drTmp in DormeVan.WinMain.frmMain.memoryDB.Tables["BalanceDirection"].Rows)
			{
				BalanceDirection.ValueListItems.Add(drTmp["ID"].ToString(),drTmp["DefCN"].ToString());
			}

			//ValueLists["Coagent"]
			DataView dvTmp=new System.Data.DataView(DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"]);
			dvTmp.Sort="CoagentShort";
			dvTmp.RowFilter="IsCustomerCustoms=1 OR IsCarrier=1 OR IsBranch=1 OR IsSpecial=1 OR IsOther=1";
			Infragistics.Win.ValueList Coagent=valueLists.Add("Coagent");
			// The two placeholder keys come first, ahead of the real coagents, which are filtered
			// by role flags and sorted by short name.
			Coagent.ValueListItems.Add("^Customer^","作业相关客户");
			Coagent.ValueListItems.Add("^Carrier^","作业相关船公司");
			foreach(DataRowView draTmp in dvTmp)
			{
				Coagent.ValueListItems.Add(draTmp["CoagentID"].ToString(),draTmp["CoagentShort"].ToString());
			}
		}

		private void SetDefaultValue()
		{
			dsCJobFeeConfig=WSLayerC.GetCJobFeeConfigByCondition(" WHERE 1=1");
			LoadUGFeeConfig();
		}

		private void UGFeeConfig_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["BalanceDirectionID"].ValueList=e.Layout.ValueLists["BalanceDirection"];
			e.Layout.Bands[0].Columns["CFeeTypeID"].ValueList=e.Layout.ValueLists["CFeeType"];
			e.Layout.Bands[0].Columns["CoagentID"].ValueList=e.Layout.ValueLists["Coagent"];
		}

		private void LoadUGFeeConfig()
		{
			DataView dvCJobFeeConfig=new System.Data.DataView();
			dvCJobFeeConfig.Table=dsCJobFeeConfig.Tables["CJobFeeConfig"];
			// With no branch selected, only rows with a null BranchID appear. For example,
			// choosing a branch whose value is "B1" gives the filter BranchID='B1'.
			if(this.UCBranch.SelectedRow==null)dvCJobFeeConfig.RowFilter="BranchID IS NULL";
			else dvCJobFeeConfig.RowFilter="BranchID='"+DormeVan.Common.GHelper.GetDBString(this.UCBranch.Value)+"'";
			this.UGFeeConfig.DataSource=dvCJobFeeConfig;
			this.UGFeeConfig.DataBind();
		}

		private void UGFeeConfig_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// A new row gets the same branch as the current filter, so it stays visible in the
			// filtered view after it is inserted.
			e.Row.Cells["BranchID"].Value=this.UCBranch.SelectedRow==null?DBNull.Value:this.UCBranch.Value;
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			// Commits any pending cell edit into the dataset, so the save includes it.
			this.UGFeeConfig.UpdateData();
			// The success message appears only when the save call returns true.
			if(WSLayerC.SaveCJobFeeConfig(ref dsCJobFeeConfig))
				DormeVan.WinMain.Helper.MsgInformation("保存成功！");
		}

		private void UCBranch_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading) LoadUGFeeConfig();
		}
	}
}
