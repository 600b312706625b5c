// Stand-in for the Excel export of the Infragistics NetAdvantage WinForms suite
// (Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter):
// writes a grid's visible columns (captions as header) and rows to a real .xls with NPOI (HSSF).
using System;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : Component
	{
		public UltraGridExcelExporter() { }
		public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

		/// <summary>Writes the grid's visible columns in display order (header = caption) and its rows: numbers as numbers,
		/// everything else as the text the grid shows (value-list text, formatted values).</summary>
		public void Export(UltraGrid grid, string fileName)
		{
			grid.UpdateData();
			var book = new HSSFWorkbook();
			ISheet sheet = book.CreateSheet("Sheet1");
			UltraGridBand band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
			var cols = band == null ? new System.Collections.Generic.List<UltraGridColumn>() : band.OrderedColumns();
			cols.RemoveAll(c => c.Hidden);
			IRow header = sheet.CreateRow(0);
			for (int i = 0; i < cols.Count; i++) header.CreateCell(i).SetCellValue(cols[i].Header.Caption);
			int n = 1;
			foreach (UltraGridRow r in grid.Rows)
			{
				IRow row = sheet.CreateRow(n++);
				for (int i = 0; i < cols.Count; i++)
				{
					object v = r.Cells[cols[i]].Value;
					ICell cell = row.CreateCell(i);
					if (cols[i].ValueList == null && (v is decimal || v is double || v is int || v is long || v is float || v is short))
						cell.SetCellValue(Convert.ToDouble(v));
					else
						cell.SetCellValue(r.Cells[cols[i]].Text);
				}
			}
			using (var fs = File.Create(fileName)) book.Write(fs);
		}
	}
}
