/*
 * Loads the first sheet of an Excel workbook into a grid for review, then creates one customs job
 * per grid row. The import button runs ImportExcel, PreProcessData and LoadUGList in that order,
 * and all three share dsExcel. PreProcessData turns the first data row into column names and drops
 * rows whose first column is empty. While rows bind, the grid paints red any carrier, shipper or
 * container-type cell that cannot be resolved against frmMain.memoryDB. The build button reads
 * each row by its header text and saves a job through WSLayerC.SaveCJob, reporting success only if
 * every save returned true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DormeVan.Common;
using DormeVan.Common.Data;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;
namespace DormeVan.WinCustoms
{
	/// <summary>
	/// 西部平台数据导入
	/// </summary>
	public class frmWestPlatformImport : frmBase
	{
		protected Infragistics.Win.Misc.UltraButton UBClose;
        protected Infragistics.Win.Misc.UltraButton UBBuild;
		protected Infragistics.Win.Misc.UltraButton UBImport;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Null until the first import and replaced by each later import; UBBuild_Click does
        /// nothing while it is null.
        /// </summary>
        private System.Data.DataSet dsExcel = null;
        public frmWestPlatformImport()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmWestPlatformImport));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UBBuild = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.UBImport = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
			this.SuspendLayout();
			// 
			// UGList
			// 
			this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.UGList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UGList.Location = new System.Drawing.Point(8, 44);
			this.UGList.Name = "UGList";
			this.UGList.Size = new System.Drawing.Size(777, 444);
			this.UGList.TabIndex = 5;
			this.UGList.Text = "西部平台表格";
			this.UGList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGList_InitializeRow);
			// 
			// UBBuild
			// 
			this.UBBuild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBBuild.Appearance = appearance1;
			this.UBBuild.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.UBBuild.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UBBuild.Location = new System.Drawing.Point(618, 8);
			this.UBBuild.Name = "UBBuild";
			this.UBBuild.Size = new System.Drawing.Size(70, 27);
			this.UBBuild.TabIndex = 6;
			this.UBBuild.Text = "生成";
			this.UBBuild.Click += new System.EventHandler(this.UBBuild_Click);
			// 
			// UBClose
			// 
			this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBClose.Appearance = appearance2;
			this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UBClose.Location = new System.Drawing.Point(714, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(70, 27);
			this.UBClose.TabIndex = 9;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UBImport
			// 
			this.UBImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBImport.Appearance = appearance3;
			this.UBImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.UBImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBImport.Location = new System.Drawing.Point(522, 8);
			this.UBImport.Name = "UBImport";
			this.UBImport.Size = new System.Drawing.Size(70, 27);
			this.UBImport.TabIndex = 103;
			this.UBImport.Text = "导入";
			this.UBImport.Click += new System.EventHandler(this.UBImport_Click);
			// 
			// frmWestPlatformImport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 498);
			this.Controls.Add(this.UBImport);
			this.Controls.Add(this.UBClose);
			this.Controls.Add(this.UBBuild);
			this.Controls.Add(this.UGList);
			this.Name = "frmWestPlatformImport";
			this.Text = "西部平台数据导入";
			this.Load += new System.EventHandler(this.frmWestPlatformImport_Load);
			((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmWestPlatformImport_Load(object sender, System.EventArgs e)
		{

		}
        
        private void UBImport_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.xls|*.xls|*.*|*.*";
            if (DialogResult.OK == ofd.ShowDialog(this))
            {
                string fileName = ofd.FileName;
                // The order matters: the grid and its InitializeRow handler look up cells by
                // header names such as 船代, and those names exist only after PreProcessData has
                // renamed the columns.
                ImportExcel(fileName);
                PreProcessData();
                LoadUGList();
            }
        }

        private void LoadUGList()
        {            
            UGList.DataSource = dsExcel.Tables[0].DefaultView;
            UGList.DataBind();
        }

        private void ImportExcel(string fileName)
        {            
            string strConnection = string.Format(" Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source ={0};Extended Properties=Excel 8.0", fileName);
                                    
            // There is no try/catch here, so a missing file, or a workbook without a sheet named
            // Sheet1, throws out of the click handler.
            using (OleDbConnection conn = new OleDbConnection(strConnection))
            {
                string strQuery = " SELECT * FROM [Sheet1$] ";
                conn.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery, conn);
                dsExcel = new DataSet();
                // The table name is never used again; later code always reads Tables[0].
                adapter.Fill(dsExcel, "[Sheet1$]");
                conn.Close();
            }
        }

        private void PreProcessData()
        {
            // Header promotion needs at least two rows, so a one-row sheet keeps the provider's
            // column names. Example: first-row values "序号", "船代" and blank become column names 序号,
            // 船代 and C (the letter for index 2). A blank header past the 26th column keeps its old
            // name. Two equal header texts make the rename throw DuplicateNameException.
            if (dsExcel.Tables.Count > 0 && dsExcel.Tables[0].Rows.Count > 1)
            {
                string[] tcols = new string[] { "A", "B", 
                    "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N",
                    "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", };

                DataRow row = dsExcel.Tables[0].Rows[0];
                for (int i = 0; i < dsExcel.Tables[0].Columns.Count; i++)
                    dsExcel.Tables[0].Columns[i].ColumnName = GHelper.GetDBString(row[i]) == "" ? (i < tcols.Length ? tcols[i] : dsExcel.Tables[0].Columns[i].ColumnName) : GHelper.GetDBString(row[i]);
                row.Delete();
                
                // AcceptChanges removes the deleted header row from the table; otherwise it would
                // stay in Rows with a Deleted state.
                dsExcel.AcceptChanges();
            }
            // This step runs even when no header was promoted, and it brackets the column name so
            // names with spaces or symbols still parse.
            DataRow[] arr = dsExcel.Tables[0].Select("[" + dsExcel.Tables[0].Columns[0].ColumnName + "] IS NULL");    //第一列（序号）为空的行
            foreach (DataRow tem in arr)
                tem.Delete();
            dsExcel.AcceptChanges();
        }

        private void UBBuild_Click(object sender, System.EventArgs e)
        {
            // Copies pending grid edits into the bound table first, so values the user corrected
            // in the grid are the ones that get saved.
            UGList.UpdateData();
            if (dsExcel == null)    //还没有导入
                return;
            bool result = true;
            foreach (DataRow row in dsExcel.Tables[0].Rows)
            {
                // Rows whose first cell is an empty string are skipped here; the DBNull ones were
                // already removed during import.
                if (GHelper.GetDBString(row[0]) == null || GHelper.GetDBString(row[0]) == "")
                    continue;
                DataSet dsCJob = new CJobData();
                //Main----------------
                DataRow rowCJob = dsCJob.Tables["CJob"].NewRow();
                dsCJob.Tables["CJob"].Rows.Add(rowCJob);
                // Each sheet row gets its own new job ID for the current branch.
                rowCJob["CJobID"] = WSLayerC.NewCJobID(frmMain.branchID);
                rowCJob["BranchID"] = frmMain.branchID;
                rowCJob["CJobStatusID"] = "Normal";
                rowCJob["CreateID"] = frmMain.operatorID;
                rowCJob["CreateTime"] = Helper.GetSysTime();
                rowCJob["SettleFlagDate"] = Helper.GetSysTime();
                rowCJob["Principal"] = frmMain.operatorID;                
                // An unmatched lookup returns DBNull, so the field is saved as null; these are the
                // cells the grid shows in red.
                rowCJob["CarrierID"] = GetCoagentIDByCoagentShort(GHelper.GetDBString(row["船代"]), "IsCarrier");
                rowCJob["VesselName"] = GHelper.GetDBString(row["英文船名"]);
                rowCJob["ShippingLine"] = GHelper.GetDBString(row["航次"]);
                rowCJob["CustomerID"] = GetCoagentIDByCoagentNameCN(GHelper.GetDBString(row["发货人"]), "IsCustomerCustoms");
                rowCJob["SO"] = GHelper.GetDBString(row["订舱号"]);
                rowCJob["CJobTypeID"] = "JT0001";
                rowCJob["CJobSiteID"] = "JS0001";
                rowCJob["IsAuditing"] = false;
                rowCJob["IsCheck"] = false;
                rowCJob["IsData"] = false;
                rowCJob["IsDischarged"] = false;
                rowCJob["IsDrawback"] = false;
                rowCJob["IsInspect"] = false;
                rowCJob["IsJoinPage"] = false;
                rowCJob["IsLicence"] = false;
                rowCJob["IsNumber"] = false;
                rowCJob["IsQuota"] = false;
                rowCJob["IsReturnCustomer"] = false;
                rowCJob["IsReturnDoc"] = false;
                rowCJob["IsSubjoinPage"] = false;
                rowCJob["IsSubmit"] = false;
                rowCJob["IsTruck"] = false;
                DataSet dsCJobGoods = new CJobGoodsData();
                DataRow rowCJobGoods = dsCJobGoods.Tables["CJobGoods"].NewRow();
                dsCJobGoods.Tables["CJobGoods"].Rows.Add(rowCJobGoods);
                rowCJobGoods["CJobID"] = rowCJob["CJobID"];
                rowCJobGoods["ContainerSizeID"] = GetContainerSizeByName(GHelper.GetDBString(row["箱型"]));
                rowCJobGoods["ContainerNum"] = GHelper.GetDBString(row["箱号"]);
                DataSet dsCJobBalanceInfo = new CJobBalanceInfoData();
                DataSet dsCJobLog = new CJobLogData();
                DataSet dsCJobJoinPage = new CJobJoinPageData();
                // With &=, a single failed save makes result false, but the loop still saves the
                // remaining rows, and no message is shown in that case.
                result &= WSLayerC.SaveCJob(ref dsCJob, ref dsCJobGoods, ref dsCJobBalanceInfo, ref dsCJobLog, ref dsCJobJoinPage);
            }
            if(result)
            Helper.MsgInformation("生成成功！");
            
        }

        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so the value stays inside the quoted DataTable.Select literal,
            // e.g. A'B becomes A''B. Null is returned as is, and string concatenation then turns
            // it into an empty string.
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Matches on short name, Normal status, and a flag column set to 1. coagentType is
        /// inserted as a column name without escaping, so callers pass fixed names. The first
        /// matching row wins.
        /// </summary>
        private object GetCoagentIDByCoagentShort(string coagentShort, string coagentType)
        {
            DataTable dt = frmMain.memoryDB.Tables["Coagent"];
            DataRow[] arr = 
                dt.Select("CoagentShort='" + EscapeFilterValue(coagentShort) + "' AND " +
                    "CoagentStatusID='Normal' AND " + coagentType + "=1");
            if (arr.Length > 0)
                return arr[0]["CoagentID"];
            else
                return DBNull.Value;
        }

        private object GetCoagentIDByCoagentNameCN(string coagentNameCN, string coagentType)
        {
            DataTable dt = frmMain.memoryDB.Tables["Coagent"];
            DataRow[] arr = 
                dt.Select("CoagentNameCN='" + EscapeFilterValue(coagentNameCN) + "' AND " +
                    "CoagentStatusID='Normal' AND " + coagentType + "=1");
            if (arr.Length > 0)
                return arr[0]["CoagentID"];
            else
                return DBNull.Value;
        }

        private object GetContainerSizeByName(string containerSizeName)
        {
            // The checks run in this order: a prefix of 20GP gives "20'", a prefix of 40GP gives
            // "40'", and then HQ anywhere after the first character gives "40HQ" (for "40HQ",
            // IndexOf returns 2). A name starting with HQ gives 0, fails this test and falls
            // through to the table lookup by Chinese definition.
            if (containerSizeName.StartsWith("20GP"))
                return "20'";
            else if (containerSizeName.StartsWith("40GP"))
                return "40'";
            else if (containerSizeName.IndexOf("HQ") > 0)
                return "40HQ";
            else
            {
                DataRow[] arr = frmMain.memoryDB.Tables["ContainerSize"].
                    Select("ContainerSizeDefCN='" + EscapeFilterValue(containerSizeName) + "'");
                if (arr.Length > 0)
                    return arr[0]["ContainerSizeID"];
                else
                    return DBNull.Value;
            }
        }

        /// <summary>
        /// Fires for each row as the grid binds and calls the same lookups that the build step
        /// uses, reading each cell's display Text.
        /// </summary>
        private void UGList_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (DBNull.Value == GetCoagentIDByCoagentShort(e.Row.Cells["船代"].Text, "IsCarrier"))
                e.Row.Cells["船代"].Appearance.BackColor = Color.Red;
            if (DBNull.Value == GetCoagentIDByCoagentNameCN(e.Row.Cells["发货人"].Text, "IsCustomerCustoms"))
                e.Row.Cells["发货人"].Appearance.BackColor = Color.Red;
            if (DBNull.Value == GetContainerSizeByName(e.Row.Cells["箱型"].Text))
                e.Row.Cells["箱型"].Appearance.BackColor = Color.Red;            
        }

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
	}
}
