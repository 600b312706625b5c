using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;
using Xunit;

namespace DormeVan.Tests
{
	public class WinMainTests
	{
		[Fact]
		public void StartLoadsCodeTablesForConfiguredOperator()
		{
			TestSetup.Start();
			Assert.Equal(TestSetup.ConfiguredOperatorID, frmMain.operatorID);
			Assert.Equal(frmMain.operatorID, frmMain.rowOperator["OperatorID"]);
			Assert.Equal(frmMain.rowOperator["BranchID"], frmMain.branchID);
			Assert.Equal(frmMain.branchID, frmMain.rowBranch["BranchID"]);
			foreach (string table in new[] { "Branch", "Operator", "Coagent", "MoneyType", "CFeeType", "ContainerSize", "Template", "JobStatus", "BalanceDirection" })
				Assert.True(frmMain.memoryDB.Tables[table].Rows.Count > 0, table);
			Assert.NotNull(frmMain.secuObjData.Tables["SecuObj"]);
		}

		[Theory]
		[InlineData("CSQU3054383", true)]	// valid
		[InlineData("csqu3054383", true)]
		[InlineData("MSKU6011672", true)]
		[InlineData("CSQU3054384", false)]	// wrong check digit
		[InlineData("CSQU305438", false)]	// malformed
		[InlineData("CSQ13054383", false)]
		[InlineData("CSQU30543A3", false)]
		[InlineData("", false)]
		public void AdjContainerChecksIso6346Digit(string containerNumber, bool valid)
		{
			Assert.Equal(valid, Helper.AdjContainer(containerNumber));
		}

		[Fact]
		public void ExchangeRateWithAndWithoutDate()
		{
			DataSet saved = frmMain.memoryDB;
			try
			{
				frmMain.memoryDB = new DataSet();
				DataTable money = frmMain.memoryDB.Tables.Add("MoneyType");
				money.Columns.Add("MoneyTypeID");
				money.Columns.Add("ExchangeRate", typeof(decimal));
				money.Rows.Add("RMB", 1m);
				money.Rows.Add("Dollar", 7.2m);
				Assert.Equal(7.2m, Helper.GetExchangeRate("Dollar"));
				Assert.Equal(7.2m, Helper.GetExchangeRate("Dollar", new DateTime(2024, 6, 1)));	// no dated rates: current rate
				Assert.Equal(0m, Helper.GetExchangeRate("XXX"));

				DataTable rates = frmMain.memoryDB.Tables.Add("ExchangeRate");
				rates.Columns.Add("MoneyTypeID");
				rates.Columns.Add("BeginDate", typeof(DateTime));
				rates.Columns.Add("ExchangeRate", typeof(decimal));
				rates.Rows.Add("Dollar", new DateTime(2024, 1, 1), 7.1m);
				rates.Rows.Add("Dollar", new DateTime(2025, 1, 1), 7.15m);
				Assert.Equal(7.1m, Helper.GetExchangeRate("Dollar", new DateTime(2024, 6, 1)));
				Assert.Equal(7.15m, Helper.GetExchangeRate("Dollar", new DateTime(2025, 1, 1)));
				Assert.Equal(7.2m, Helper.GetExchangeRate("Dollar", new DateTime(2023, 12, 31)));	// before any dated rate
				Assert.Equal(1m, Helper.GetExchangeRate("RMB", new DateTime(2024, 6, 1)));
			}
			finally
			{
				frmMain.memoryDB = saved;
			}
		}

		class PyCombo : ComboBoxHz2Py
		{
			public int Find(string text) { return FindRowIndex(text); }
		}

		[Fact]
		public void ComboBoxHz2PyFindsRowByPinyinInitials()
		{
			Assert.Equal("sh", ComboBoxHz2Py.GetHeadPy("上海"));
			DataTable dt = new DataTable();
			dt.Columns.Add("ID");
			dt.Columns.Add("Name");
			foreach (string name in new[] { "北京", "广州", "上海", "深圳", "ABC物流" })
				dt.Rows.Add(name.GetHashCode().ToString(), name);
			using (Form frm = new Form())
			{
				PyCombo uc = new PyCombo();
				frm.Controls.Add(uc);
				frm.Show();
				uc.Hz2HeadPyDataBind(new DataView(dt), "ID", "Name");
				Assert.Equal(2, uc.Find("sh"));
				Assert.Equal(2, uc.Find("SH"));
				Assert.Equal(0, uc.Find("bj"));
				Assert.Equal(1, uc.Find("g"));
				Assert.Equal(3, uc.Find("深"));
				Assert.Equal(4, uc.Find("abcwl"));
				Assert.Equal(-1, uc.Find("xx"));
			}
		}

		[Fact]
		public void CustomSummarySumTotalsPerKeyValue()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("MoneyTypeID");
			dt.Columns.Add("Amount", typeof(decimal));
			dt.Rows.Add("RMB", 100m);
			dt.Rows.Add("Dollar", 10m);
			dt.Rows.Add("RMB", 50.5m);
			dt.Rows.Add("Dollar", DBNull.Value);
			using (Form frm = new Form())
			{
				UltraGrid ug = new UltraGrid();
				frm.Controls.Add(ug);
				frm.Show();
				ug.DataSource = dt.DefaultView;
				ug.DataBind();
				UltraGridBand band = ug.DisplayLayout.Bands[0];
				SummarySettings summary = band.Summaries.Add(SummaryType.Custom, new CustomSummarySum("MoneyTypeID"), band.Columns["Amount"], SummaryPosition.UseSummaryPositionColumn, null);
				Assert.Equal("RMB " + 150.5m.ToString("N") + "  Dollar " + 10m.ToString("N"), summary.SummaryValue.Value);
			}
		}

		[Fact]
		public void SecuStringIsTheScreensFilterOrEmpty()
		{
			DataSet saved = frmMain.secuObjData;
			try
			{
				frmMain.secuObjData = new DataSet();
				DataTable dt = frmMain.secuObjData.Tables.Add("SecuObj");
				dt.Columns.Add("SecuObjKey");
				dt.Columns.Add("SecuString");
				dt.Rows.Add("frmCJobCleanup", "BranchID='SH'");
				dt.Rows.Add("frmCAccountMng", DBNull.Value);
				Assert.Equal("BranchID='SH'", Helper.GetSecuString("frmCJobCleanup"));
				Assert.Equal("", Helper.GetSecuString("frmCAccountMng"));	// row without a filter
				Assert.Equal("", Helper.GetSecuString("frmCJobBatchFinish"));	// not configured
			}
			finally
			{
				frmMain.secuObjData = saved;
			}
		}
	}
}
