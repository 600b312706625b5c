// Stand-in for System.Data.OleDb with the Jet OLE DB provider reading Excel (OleDbConnection, OleDbDataAdapter),
// which Mono lacks. Compiled into the exe, it shadows the framework's types there. Reads the workbook named by the
// connection string's "Data Source" through NPOI, as Jet does: the sheet of "SELECT * FROM [Name$]", its first row
// as column names (an empty one named F<column number>), the other rows as string values (empty cells are null).
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; }

		internal string DataSource
		{
			get
			{
				foreach (string part in ConnectionString.Split(';'))
				{
					int eq = part.IndexOf('=');
					if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
						return part.Substring(eq + 1).Trim();
				}
				throw new InvalidOperationException("No Data Source in the connection string.");
			}
		}

		public void Open()
		{
			if (!File.Exists(DataSource))
				throw new FileNotFoundException("Excel file not found.", DataSource);
		}

		public void Close() { }

		public void Dispose() { }
	}

	public class OleDbDataAdapter
	{
		readonly string selectCommandText;
		readonly OleDbConnection connection;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			this.selectCommandText = selectCommandText;
			connection = selectConnection;
		}

		/// <summary>Fills the sheet of the SELECT into table srcTable of dataSet; returns the number of rows.</summary>
		public int Fill(DataSet dataSet, string srcTable)
		{
			Match m = Regex.Match(selectCommandText, @"FROM\s+\[([^\]]+?)\$?\]", RegexOptions.IgnoreCase);
			IWorkbook book;
			using (FileStream fs = new FileStream(connection.DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				book = WorkbookFactory.Create(fs);
			ISheet sheet = m.Success ? book.GetSheet(m.Groups[1].Value) : book.GetSheetAt(0);
			if (sheet == null)
				throw new InvalidOperationException("Sheet not found: " + m.Groups[1].Value);
			DataFormatter formatter = new DataFormatter();
			IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();

			DataTable table = dataSet.Tables.Add(srcTable);
			int first = sheet.FirstRowNum, columns = 0;
			for (int r = first; r <= sheet.LastRowNum; r++)
				if (sheet.GetRow(r) != null)
					columns = Math.Max(columns, sheet.GetRow(r).LastCellNum);
			IRow header = sheet.GetRow(first);
			for (int c = 0; c < columns; c++)
			{
				string name = Text(header, c, formatter, evaluator) ?? "F" + (c + 1), unique = name;
				for (int n = 1; table.Columns.Contains(unique); n++)
					unique = name + n;
				table.Columns.Add(unique, typeof(string));
			}
			int count = 0;
			for (int r = first + 1; r <= sheet.LastRowNum; r++)
			{
				IRow row = sheet.GetRow(r);
				if (row == null)
					continue;
				DataRow dr = table.NewRow();
				for (int c = 0; c < columns; c++)
				{
					string v = Text(row, c, formatter, evaluator);
					if (v != null)
						dr[c] = v;
				}
				table.Rows.Add(dr);
				count++;
			}
			table.AcceptChanges();
			return count;
		}

		static string Text(IRow row, int c, DataFormatter formatter, IFormulaEvaluator evaluator)
		{
			ICell cell = row == null ? null : row.GetCell(c);
			string v = cell == null ? "" : formatter.FormatCellValue(cell, evaluator);
			return v == "" ? null : v;
		}
	}
}
