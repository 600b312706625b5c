// Stand-in for the object model of Infragistics.Win.UltraWinGrid (layout, bands, columns, rows, cells,
// summaries, column filters, enums, event arguments) of the Infragistics NetAdvantage WinForms suite.
// The controls that show it (UltraGrid, UltraCombo) are in UltraWinGrid.Grid.cs / UltraWinGrid.Combo.cs.
// Only the members the project calls; designer-only settings are accepted and stored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
	#region enums
	public enum Activation { AllowEdit, NoEdit }
	public enum SortIndicator { Default, Ascending }
	public enum SummaryType { Custom }
	public enum SummaryPosition { UseSummaryPositionColumn }
	public enum FilterComparisionOperator { NotEquals }
	public enum ColumnStyle { Default, CheckBox }
	public enum AllowAddNew { Default, No, TemplateOnBottom }
	public enum AllowColMoving { Default, WithinGroup }
	public enum AllowColSizing { Default, Free }
	public enum HeaderClickAction { Default, SortSingle }
	public enum ScrollStyle { Default, Immediate }
	public enum ViewStyleBand { Vertical, OutlookGroupBy }
	#endregion

	#region event arguments and delegates
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; }
	}
	public class InitializeRowEventArgs : EventArgs
	{
		public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class CancelableRowEventArgs : CancelEventArgs
	{
		public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class BeforeRowInsertEventArgs : CancelEventArgs { }
	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
		public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; }
		public UltraGridRow[] Rows { get; }
	}
	public class SummaryValueChangedEventArgs : EventArgs { }

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	public delegate void RowEventHandler(object sender, RowEventArgs e);
	public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
	public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);
	#endregion

	#region layout
	/// <summary>Settings shared by all bands of a grid (what the forms set; designer-only values are stored).</summary>
	public class UltraGridOverride
	{
		internal UltraGridLayout Layout;
		AllowAddNew allowAddNew;
		DefaultableBoolean allowDelete, allowUpdate;
		public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Layout?.Changed(); } }
		public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; Layout?.Changed(); } }
		public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Layout?.Changed(); } }
		public DefaultableBoolean AllowGroupBy { get; set; }
		public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
		public AllowColMoving AllowColMoving { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public Appearance FixedCellAppearance { get; set; }
		public Appearance FixedHeaderAppearance { get; set; }
		public Appearance RowAlternateAppearance { get; set; }
		public Appearance SummaryValueAppearance { get; set; }
		public Color FixedCellSeparatorColor { get; set; }
	}

	public class GroupByBox
	{
		public string Prompt { get; set; }
	}

	/// <summary>The layout of a grid or combo: bands (band 0 is shown), value lists, override.</summary>
	public class UltraGridLayout
	{
		internal UltraGridBase Grid;
		public UltraGridLayout()
		{
			Bands = new BandsCollection(this);
			Override = new UltraGridOverride { Layout = this };
		}
		public BandsCollection Bands { get; }
		/// <summary>What designer code adds its pre-declared bands to (the same collection as Bands).</summary>
		public BandsCollection BandsSerializer { get { return Bands; } }
		public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
		public UltraGridOverride Override { get; }
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public ScrollStyle ScrollStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }

		internal bool AllowAddNew { get { return Override.AllowAddNew != UltraWinGrid.AllowAddNew.Default && Override.AllowAddNew != UltraWinGrid.AllowAddNew.No; } }
		internal bool AllowUpdate { get { return Override.AllowUpdate != DefaultableBoolean.False; } }
		internal void Changed() { Grid?.OnLayoutChanged(null); }
	}

	public class BandsCollection : Collection<UltraGridBand>
	{
		readonly UltraGridLayout layout;
		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
		protected override void InsertItem(int index, UltraGridBand item) { item.Layout = layout; base.InsertItem(index, item); }
	}
	#endregion

	#region band and columns
	public class UltraGridBand
	{
		/// <summary>
		/// The parentIndex argument is ignored here, so no band is linked to a parent band. In
		/// Infragistics it gives the index of the parent band, with -1 for the root band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new ColumnsCollection(this);
			Summaries = new SummarySettingsCollection(this);
			ColumnFilters = new ColumnFiltersCollection(this);
		}
		bool colHeadersVisible = true;
		public string Key { get; set; }
		public UltraGridLayout Layout { get; internal set; }
		public ColumnsCollection Columns { get; }
		public SummarySettingsCollection Summaries { get; }
		public ColumnFiltersCollection ColumnFilters { get; }
		public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Layout?.Changed(); } }
		public string SummaryFooterCaption { get; set; }

		/// <summary>All columns in display order (VisiblePosition; columns without one after, in column order).</summary>
		internal List<UltraGridColumn> OrderedColumns()
		{
			var list = new List<UltraGridColumn>(Columns);
			var pos = new Dictionary<UltraGridColumn, int>();
			for (int i = 0; i < list.Count; i++) pos[list[i]] = i;
			list.Sort((a, b) =>
			{
				int x = a.Header.VisiblePosition < 0 ? int.MaxValue : a.Header.VisiblePosition, y = b.Header.VisiblePosition < 0 ? int.MaxValue : b.Header.VisiblePosition;
				return x != y ? x.CompareTo(y) : pos[a].CompareTo(pos[b]);
			});
			return list;
		}

		/// <summary>Matches the columns to a table at bind time: pre-declared columns keep their settings
		/// (found by key), columns of the table not declared are added, declared columns the table lacks are dropped.</summary>
		internal void Bind(DataTable table)
		{
			var list = new List<UltraGridColumn>();
			foreach (DataColumn dc in table.Columns)
			{
				UltraGridColumn c = Columns.Find(dc.ColumnName) ?? new UltraGridColumn(dc.ColumnName);
				c.DataType = dc.DataType;
				list.Add(c);
			}
			Columns.Reset(list);
		}
	}

	public class ColumnHeader
	{
		internal UltraGridColumn Column;
		string caption;
		int visiblePosition = -1;
		public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Changed(); } }
		/// <summary>Display position; once the column is in a band, setting it moves the column there and renumbers the others.</summary>
		public int VisiblePosition
		{
			get { return visiblePosition; }
			set
			{
				visiblePosition = value;
				UltraGridBand band = Column.Band;
				if (band != null)
				{
					var order = band.OrderedColumns();
					order.Remove(Column);
					order.Insert(Math.Max(0, Math.Min(value, order.Count)), Column);
					for (int i = 0; i < order.Count; i++) order[i].Header.visiblePosition = i;
				}
				Column.Changed();
			}
		}
		internal void SetVisiblePosition(int value) { visiblePosition = value; }
	}

	public class UltraGridColumn
	{
		bool hidden;
		int width;
		Activation cellActivation;
		string format;
		ColumnStyle style;
		IValueList valueList;
		SortIndicator sortIndicator;
		Appearance cellAppearance;

		public UltraGridColumn(string key) : this(key, -1) { }
		public UltraGridColumn(string key, int index)
		{
			Key = key;
			Header = new ColumnHeader { Column = this };
		}
		public string Key { get; }
		public UltraGridBand Band { get; internal set; }
		public Type DataType { get; internal set; } = typeof(string);
		public ColumnHeader Header { get; }
		public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		internal void SetWidth(int value) { width = value; }
		public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
		public string Format { get { return format; } set { format = value; Changed(); } }
		public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
		public IValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
		public SortIndicator SortIndicator { get { return sortIndicator; } set { sortIndicator = value; Changed(); } }
		public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; Changed(); } }
		/// <summary>Value a new row gets in this column (applied by AddNew).</summary>
		public object DefaultCellValue { get; set; }

		internal bool HasCellAppearance { get { return cellAppearance != null; } }
		internal void Changed() { Band?.Layout?.Grid?.OnLayoutChanged(this); }

		/// <summary>Display text of a value in this column: the value list's text, else the value formatted with Format.</summary>
		internal string GetText(object value)
		{
			if (value == null || value == DBNull.Value) return "";
			if (valueList != null) return valueList.GetText(value);
			if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, null);
			return value.ToString();
		}
	}

	public class ColumnsCollection : Collection<UltraGridColumn>
	{
		readonly UltraGridBand band;
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }
		public UltraGridColumn this[string key]
		{
			get { return Find(key) ?? throw new ArgumentException("Band '" + band.Key + "' has no column '" + key + "'"); }
		}
		public bool Exists(string key) { return Find(key) != null; }
		public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
		internal UltraGridColumn Find(string key)
		{
			foreach (var c in this) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}
		internal void Reset(List<UltraGridColumn> list)
		{
			Items.Clear();
			foreach (var c in list) { c.Band = band; Items.Add(c); }
		}
		protected override void InsertItem(int index, UltraGridColumn item) { item.Band = band; base.InsertItem(index, item); }
	}
	#endregion

	#region rows and cells
	/// <summary>A row of the bound data (the DataRow of a DataView row).</summary>
	public class UltraGridRow
	{
		internal readonly UltraGridBase Grid;
		internal readonly DataRow DataRow;
		readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
		Appearance appearance;

		internal UltraGridRow(UltraGridBase grid, UltraGridBand band, DataRow row) { Grid = grid; Band = band; DataRow = row; Cells = new CellsCollection(this); }
		public UltraGridBand Band { get; }
		public CellsCollection Cells { get; }
		public virtual bool IsGroupByRow { get { return false; } }
		/// <summary>Position in the grid's rows; -1 when the row is no longer shown.</summary>
		public int Index { get { return Grid == null ? -1 : Grid.IndexOf(this); } }
		/// <summary>True when the band's column filters exclude the row (combo lists leave it out).</summary>
		public bool IsFilteredOut { get { return Band != null && !Band.ColumnFilters.Meets(this); } }
		public Appearance Appearance
		{
			get { return appearance ?? (Appearance = new Appearance()); }
			set { appearance = value; if (value != null) value.Changed += (s, e) => Grid?.InvalidateRow(this); Grid?.InvalidateRow(this); }
		}
		internal Appearance AppearanceIfSet { get { return appearance; } }

		internal UltraGridCell GetCell(UltraGridColumn column)
		{
			UltraGridCell c;
			if (!cells.TryGetValue(column.Key, out c) || c.Column != column) cells[column.Key] = c = new UltraGridCell(this, column);
			return c;
		}
		internal UltraGridCell CellIfCreated(string key) { UltraGridCell c; return cells.TryGetValue(key, out c) ? c : null; }

		internal object GetValue(string key)
		{
			return DataRow.HasVersion(DataRowVersion.Default) ? DataRow[key] : DBNull.Value;
		}
		internal void SetValue(string key, object value)
		{
			DataRow[key] = value ?? DBNull.Value;
		}
	}

	/// <summary>Group-by rows: this stand-in does not group, so no row is one.</summary>
	public class UltraGridGroupByRow : UltraGridRow
	{
		internal UltraGridGroupByRow() : base(null, null, null) { }
		public override bool IsGroupByRow { get { return true; } }
		public RowsCollection Rows { get; } = new RowsCollection(new List<UltraGridRow>(), null);
	}

	public class RowsCollection : ReadOnlyCollection<UltraGridRow>
	{
		internal RowsCollection(IList<UltraGridRow> rows, UltraGridBand band) : base(rows) { Band = band; }
		public UltraGridBand Band { get; }
		/// <summary>The data rows under the group-by rows; this stand-in does not group, so all its rows.</summary>
		public UltraGridRow[] GetAllNonGroupByRows() { return new List<UltraGridRow>(this).ToArray(); }
	}

	public class CellsCollection
	{
		readonly UltraGridRow row;
		internal CellsCollection(UltraGridRow row) { this.row = row; }
		public UltraGridCell this[string key] { get { return row.GetCell(row.Band.Columns[key]); } }
		public UltraGridCell this[int index] { get { return row.GetCell(row.Band.Columns[index]); } }
		public UltraGridCell this[UltraGridColumn column] { get { return row.GetCell(column); } }
		public int Count { get { return row.Band.Columns.Count; } }
	}

	public class UltraGridCell
	{
		Appearance appearance;
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		/// <summary>The bound value; setting it writes the data row (the grid raises BeforeCellUpdate / AfterCellUpdate).</summary>
		public object Value
		{
			get { return Row.GetValue(Column.Key); }
			set { if (Row.Grid != null) Row.Grid.SetCellValue(this, value); else Row.SetValue(Column.Key, value); }
		}
		/// <summary>What the cell shows: the value list's display text or the formatted value.</summary>
		public string Text { get { return Column.GetText(Value); } }
		public bool Selected { get { return Row.Grid != null && Row.Grid.IsCellSelected(this); } }
		public Appearance Appearance
		{
			get { return appearance ?? (Appearance = new Appearance()); }
			set { appearance = value; if (value != null) value.Changed += (s, e) => Row.Grid?.InvalidateRow(Row); Row.Grid?.InvalidateRow(Row); }
		}
		internal Appearance AppearanceIfSet { get { return appearance; } }
	}
	#endregion

	#region summaries
	/// <summary>Custom summary: Begin, Aggregate for every row, End gives the value.</summary>
	public interface ICustomSummaryCalculator
	{
		void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
		void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
		object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
	}

	public class SummarySettings
	{
		string displayFormat;
		readonly ICustomSummaryCalculator calculator;
		internal SummarySettings(UltraGridBand band, ICustomSummaryCalculator calculator, UltraGridColumn source)
		{
			Band = band; this.calculator = calculator; SourceColumn = source;
			SummaryValue = new SummaryValue(this);
		}
		public UltraGridBand Band { get; }
		public UltraGridColumn SourceColumn { get; }
		public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; Band.Layout?.Grid?.OnSummariesChanged(); } }
		public SummaryValue SummaryValue { get; }

		/// <summary>Computes the value over the rows with the custom calculator (the only summary type the client adds).</summary>
		internal object Compute(RowsCollection rows)
		{
			calculator.BeginCustomSummary(this, rows);
			foreach (var r in rows) calculator.AggregateCustomSummary(this, r);
			return calculator.EndCustomSummary(this, rows);
		}
	}

	public class SummaryValue
	{
		internal SummaryValue(SummarySettings settings) { SummarySettings = settings; }
		public SummarySettings SummarySettings { get; }
		public object Value { get; internal set; }
		/// <summary>The value formatted with the settings' DisplayFormat ("{0}" when none).</summary>
		public string SummaryText { get { return string.Format(SummarySettings.DisplayFormat ?? "{0}", Value); } }
	}

	public class SummarySettingsCollection : Collection<SummarySettings>
	{
		readonly UltraGridBand band;
		internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
		/// <summary>
		/// Only the calculator and the source column are used; summaryType, summaryPosition and
		/// summaryPositionColumn are ignored. Every summary is therefore computed by the custom
		/// calculator and is not placed under a chosen column. In Infragistics, the type selects
		/// built-in sums, averages, counts and the like, and the position column decides where the
		/// value is shown.
		/// </summary>
		public SummarySettings Add(SummaryType summaryType, ICustomSummaryCalculator customSummaryCalculator, UltraGridColumn sourceColumn, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
		{
			var s = new SummarySettings(band, customSummaryCalculator, sourceColumn);
			Add(s);
			return s;
		}
		protected override void InsertItem(int index, SummarySettings item) { base.InsertItem(index, item); band.Layout?.Grid?.OnSummariesChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); band.Layout?.Grid?.OnSummariesChanged(); }
		protected override void ClearItems() { base.ClearItems(); band.Layout?.Grid?.OnSummariesChanged(); }
	}
	#endregion

	#region column filters
	/// <summary>A condition NotEquals (the only operator the client uses): the value differs from the compare value.</summary>
	public class FilterCondition
	{
		readonly object compareValue;
		internal FilterCondition(object compareValue) { this.compareValue = compareValue; }

		internal bool Meets(object value)
		{
			string a = value == null || value == DBNull.Value ? "" : value.ToString();
			string b = compareValue == null || compareValue == DBNull.Value ? "" : compareValue.ToString();
			decimal x, y;
			return decimal.TryParse(a, out x) && decimal.TryParse(b, out y) ? x != y : string.Compare(a, b, StringComparison.OrdinalIgnoreCase) != 0;
		}
	}

	public class FilterConditionsCollection : Collection<FilterCondition>
	{
		readonly UltraGridBand band;
		internal FilterConditionsCollection(UltraGridBand band) { this.band = band; }
		/// <summary>
		/// The comparison operator is ignored, so every condition tests for not-equal (numbers
		/// compared as decimals, other values as case-insensitive text). Infragistics applies
		/// whichever FilterComparisionOperator is passed, such as Equals, GreaterThan or Like.
		/// </summary>
		public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
		{
			var c = new FilterCondition(compareValue);
			Add(c);
			return c;
		}
		protected override void InsertItem(int index, FilterCondition item) { base.InsertItem(index, item); band.Layout?.Grid?.OnFiltersChanged(); }
		protected override void ClearItems() { base.ClearItems(); band.Layout?.Grid?.OnFiltersChanged(); }
	}

	/// <summary>Filter of one column: a row passes when every condition holds.</summary>
	public class ColumnFilter
	{
		internal ColumnFilter(UltraGridBand band, string key) { Key = key; FilterConditions = new FilterConditionsCollection(band); }
		public string Key { get; }
		public FilterConditionsCollection FilterConditions { get; }
	}

	public class ColumnFiltersCollection
	{
		readonly UltraGridBand band;
		readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
		internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }
		public ColumnFilter this[string key]
		{
			get { ColumnFilter f; if (!filters.TryGetValue(key, out f)) filters[key] = f = new ColumnFilter(band, key); return f; }
		}

		internal bool Meets(UltraGridRow row)
		{
			foreach (var f in filters.Values)
			{
				if (f.FilterConditions.Count == 0 || !row.DataRow.Table.Columns.Contains(f.Key)) continue;
				object v = row.GetValue(f.Key);
				foreach (var c in f.FilterConditions) if (!c.Meets(v)) return false;
			}
			return true;
		}
	}
	#endregion
}
