/*
 * Grid summary calculator that totals a source column separately for each displayed value of a key
 * column and returns the totals as one line of text. The grid calls BeginCustomSummary to clear
 * the state, AggregateCustomSummary once per row, then EndCustomSummary to build the text.
 */
using System;
using System.Collections;
using System.Text;

using Infragistics.Win.UltraWinGrid;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 表格的自定义合计：按关键列（如币种、收支方向）的每个值分别合计，结果为一段文字
	/// </summary>
	public class CustomSummarySum : ICustomSummaryCalculator
	{
		private string keyColumn;				//分组合计的关键列
		private ArrayList alKey = new ArrayList();	//关键列的显示文字（按出现顺序）
		private Hashtable htSum = new Hashtable();	//显示文字 => 合计

		public CustomSummarySum(string keyColumn)
		{
			this.keyColumn = keyColumn;
		}

		public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			alKey.Clear();
			htSum.Clear();
		}

		public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
		{
			// Grouping uses the cell's display text. The first time a key appears, its position in
			// the output is fixed and its total starts at 0.
			string key = row.Cells[keyColumn].Text;
			if (!htSum.ContainsKey(key))
			{
				alKey.Add(key);
				htSum[key] = 0m;
			}
			htSum[key] = (decimal)htSum[key] + GHelper.GetDBDecimal(row.Cells[summarySettings.SourceColumn.Key].Value);
		}

		public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string key in alKey)
			{
				if (sb.Length > 0) sb.Append("  ");
				// For example, rows USD 10, RMB 5, USD 3 give "USD 13.00  RMB 5.00", with two
				// spaces between groups and numbers in the current culture's N format.
				sb.Append(key + " " + ((decimal)htSum[key]).ToString("N"));
			}
			return sb.ToString();
		}
	}
}
