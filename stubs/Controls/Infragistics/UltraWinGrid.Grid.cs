// Stand-in for the grid controls of Infragistics.Win.UltraWinGrid (UltraGridBase, UltraGrid) of the
// Infragistics NetAdvantage WinForms suite. UltraGrid shows band 0 of its DataSource (DataView, DataTable,
// or DataSet + DataMember) in a plain DataGridView: value-list columns are combo columns, adding/deleting
// rows is offered when the layout allows it, summaries are shown in a footer line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Base of the grid and the combo: binding and layout.</summary>
	public class UltraGridBase : UltraControlBase
	{
		object dataSource;
		string dataMember;
		DataView view;
		Appearance appearance;
		readonly Dictionary<DataRow, UltraGridRow> rowCache = new Dictionary<DataRow, UltraGridRow>();
		protected bool binding;

		public UltraGridBase() { DisplayLayout = new UltraGridLayout { Grid = this }; }
		public UltraGridLayout DisplayLayout { get; }
		/// <summary>A DataView, DataTable or DataSet (with DataMember); setting it binds.</summary>
		public object DataSource { get { return dataSource; } set { dataSource = value; DataBind(); } }
		public string DataMember { get { return dataMember; } set { dataMember = value; if (dataSource != null) DataBind(); } }
		public Appearance Appearance { get { return appearance ?? (Appearance = new Appearance()); } set { appearance = value; OnAppearance(value); } }
		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;

		internal DataView View { get { return view; } }
		internal UltraGridBand Band0 { get { return DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null; } }

		/// <summary>The rows of band 0 in the order shown.</summary>
		public RowsCollection Rows
		{
			get
			{
				var list = new List<UltraGridRow>();
				if (view != null) foreach (DataRowView r in Shown) list.Add(GetRow(r.Row));
				return new RowsCollection(list, Band0);
			}
		}

		/// <summary>(Re)binds: matches band 0's columns to the data, raises InitializeLayout, shows the data, raises InitializeRow per row.</summary>
		public void DataBind()
		{
			if (view != null) view.ListChanged -= View_ListChanged;
			view = Resolve(dataSource, dataMember);
			rowCache.Clear();
			binding = true;
			try
			{
				if (view != null)
				{
					if (DisplayLayout.Bands.Count == 0) DisplayLayout.Bands.Add(new UltraGridBand(view.Table.TableName, -1));
					Band0.Bind(view.Table);
					InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
				}
				OnBound();
			}
			finally { binding = false; }
			if (view == null) return;
			foreach (var r in Rows) OnInitializeRow(r);
			view.ListChanged += View_ListChanged;
			OnAfterBind();
		}

		static DataView Resolve(object source, string member)
		{
			if (source is DataView dv) return dv;
			if (source is DataTable dt) return dt.DefaultView;
			if (source is DataSet ds)
			{
				DataTable t = string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
				return t?.DefaultView;
			}
			// Any other source resolves to null here, such as a List or a BindingSource, so the
			// grid shows no rows. The suite's grid binds any IList, IListSource or IBindingList.
			return null;
		}

		void View_ListChanged(object sender, ListChangedEventArgs e) { if (!binding) OnListChanged(e); }

		internal UltraGridRow GetRow(DataRow r)
		{
			UltraGridRow u;
			if (!rowCache.TryGetValue(r, out u)) rowCache[r] = u = new UltraGridRow(this, Band0, r);
			return u;
		}

		internal int IndexOf(UltraGridRow row)
		{
			if (view != null) for (int i = 0; i < Shown.Count; i++) if (((DataRowView)Shown[i]).Row == row.DataRow) return i;
			return -1;
		}

		/// <summary>The view's rows in the order shown.</summary>
		protected virtual IList Shown { get { return view; } }

		protected void OnInitializeRow(UltraGridRow row) { InitializeRow?.Invoke(this, new InitializeRowEventArgs(row)); }
		protected virtual void OnBound() { }
		protected virtual void OnAfterBind() { }
		protected virtual void OnListChanged(ListChangedEventArgs e) { }
		protected virtual void OnAppearance(Appearance a) { }
		internal virtual void OnLayoutChanged(UltraGridColumn column) { }
		internal virtual void OnSummariesChanged() { }
		internal virtual void OnFiltersChanged() { }
		internal virtual void InvalidateRow(UltraGridRow row) { }
		internal virtual bool IsCellSelected(UltraGridCell cell) { return false; }
		internal virtual void SetCellValue(UltraGridCell cell, object value) { cell.Row.SetValue(cell.Column.Key, value); }
	}

	/// <summary>The grid: a DataGridView showing band 0, with the suite's events.</summary>
	public class UltraGrid : UltraGridBase
	{
		readonly DataGridView dgv = new DataGridView();
		readonly Label caption = new Label();
		readonly Panel footer = new Panel();
		readonly Label summaryLabel = new Label();
		readonly Button addButton = new Button(), deleteButton = new Button();
		readonly HashSet<UltraGridRow> dirty = new HashSet<UltraGridRow>();
		readonly HashSet<string> firing = new HashSet<string>();
		readonly Dictionary<SummarySettings, string> shownSummary = new Dictionary<SummarySettings, string>();
		ShownRows shown;
		UltraGridRow activeRow;
		int editRow = -1, editCol = -1;
		object editOld;
		bool writing, committing, recalcing, syncing, inCellCommit;

		public UltraGrid()
		{
			dgv.Dock = DockStyle.Fill;
			dgv.AutoGenerateColumns = false;
			dgv.AllowUserToAddRows = false;
			dgv.AllowUserToDeleteRows = false;
			dgv.AllowUserToResizeRows = false;
			dgv.AllowUserToOrderColumns = true;
			dgv.RowHeadersWidth = 24;
			dgv.BackgroundColor = SystemColors.Window;
			dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
			dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			caption.Dock = DockStyle.Top;
			caption.Height = 20;
			caption.TextAlign = ContentAlignment.MiddleLeft;
			caption.BackColor = SystemColors.ActiveCaption;
			caption.ForeColor = SystemColors.ActiveCaptionText;
			footer.Dock = DockStyle.Bottom;
			footer.Height = 24;
			summaryLabel.Dock = DockStyle.Fill;
			summaryLabel.TextAlign = ContentAlignment.MiddleLeft;
			addButton.Text = "新增";
			deleteButton.Text = "删除";
			foreach (var b in new[] { deleteButton, addButton }) { b.Dock = DockStyle.Right; b.Width = 56; }
			addButton.Click += (s, e) => AddNewRow(Band0);
			deleteButton.Click += (s, e) => DeleteSelectedRows();
			footer.Controls.Add(summaryLabel);
			footer.Controls.Add(deleteButton);
			footer.Controls.Add(addButton);
			Controls.Add(dgv);
			Controls.Add(caption);
			Controls.Add(footer);
			UpdateChrome();

			dgv.DataError += (s, e) => e.ThrowException = false;
			dgv.CellFormatting += Dgv_CellFormatting;
			dgv.CellBeginEdit += (s, e) => { editRow = e.RowIndex; editCol = e.ColumnIndex; editOld = Value(e.RowIndex, e.ColumnIndex); };
			dgv.CellEndEdit += (s, e) => { editRow = editCol = -1; };
			//a tick (mouse or space key) is committed at once: Mono's DataGridView never raises CurrentCellDirtyStateChanged
			dgv.CellContentClick += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell && dgv.IsCurrentCellInEditMode) dgv.EndEdit(); };
			dgv.CellValueChanged += Dgv_CellValueChanged;
			dgv.CurrentCellChanged += (s, e) => { if (!binding) Activated(dgv.CurrentRow == null ? null : RowAt(dgv.CurrentRow.Index)); };
			dgv.CellClick += Dgv_CellClick;
			//a click on a row's header makes it the active row, as in the suite (Mono's DataGridView only selects it)
			dgv.MouseDown += (s, e) =>
			{
				var hit = dgv.HitTest(e.X, e.Y);
				if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && ModifierKeys == Keys.None) ActiveRow = RowAt(hit.RowIndex);
			};
			dgv.KeyDown += Dgv_KeyDown;
			dgv.Leave += (s, e) => UpdateData();
			dgv.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is UltraGridColumn c) c.SetWidth(e.Column.Width); };
			dgv.ColumnDisplayIndexChanged += (s, e) =>
			{
				if (syncing) return;
				foreach (DataGridViewColumn d in dgv.Columns) (d.Tag as UltraGridColumn)?.Header.SetVisiblePosition(d.DisplayIndex);
			};
		}

		#region events
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event CellEventHandler AfterCellUpdate;
		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event RowEventHandler AfterRowInsert;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event EventHandler AfterRowsDeleted;
		public event CancelableRowEventHandler BeforeRowUpdate;
		public event RowEventHandler AfterRowUpdate;
		public event EventHandler AfterRowActivate;
		public event SummaryValueChangedEventHandler SummaryValueChanged;

		/// <summary>Raises an event unless the same event is already being handled (as the suite does).</summary>
		void Raise(string name, Action raise)
		{
			if (!firing.Add(name)) return;
			try { raise(); }
			finally { firing.Remove(name); }
		}
		#endregion

		public override string Text { get { return base.Text; } set { base.Text = value; UpdateChrome(); } }

		/// <summary>The current row (null when none); setting it moves the grid's current row there and raises AfterRowActivate.</summary>
		public UltraGridRow ActiveRow
		{
			get { return activeRow != null && activeRow.Index >= 0 ? activeRow : null; }
			set
			{
				int i = value == null ? -1 : value.Index;
				try
				{
					if (i >= 0 && i < dgv.Rows.Count) dgv.CurrentCell = FirstVisibleCell(i);
					else if (value == null) dgv.CurrentCell = null;
				}
				catch (InvalidOperationException) { }
				Activated(i >= 0 ? value : null);
			}
		}

		/// <summary>Commits the pending edit: the edited cell (a value it refuses is dropped), then every changed row (BeforeRowUpdate / AfterRowUpdate).</summary>
		public void UpdateData()
		{
			if (committing) return;
			committing = true;
			try
			{
				if (dgv.IsCurrentCellInEditMode && !inCellCommit && !dgv.EndEdit()) dgv.CancelEdit();
				if (!inCellCommit && dgv.DataSource != null && dgv.BindingContext != null) (dgv.BindingContext[dgv.DataSource] as CurrencyManager)?.EndCurrentEdit();
				foreach (var r in new List<UltraGridRow>(dirty)) CommitRow(r);
			}
			finally { committing = false; }
		}

		/// <summary>Deletes the selected rows (or the active row): BeforeRowsDeleted (cancelable, optional prompt), delete, AfterRowsDeleted.</summary>
		public void DeleteSelectedRows()
		{
			var rows = new List<UltraGridRow>();
			foreach (DataGridViewRow d in dgv.SelectedRows) { var r = RowAt(d.Index); if (r != null) rows.Add(r); }
			if (rows.Count == 0 && ActiveRow != null) rows.Add(ActiveRow);
			if (rows.Count == 0 || View == null) return;
			var e = new BeforeRowsDeletedEventArgs(rows.ToArray());
			Raise("BeforeRowsDeleted", () => BeforeRowsDeleted?.Invoke(this, e));
			if (e.Cancel) return;
			// This stub always asks for confirmation before deleting. In the suite, a
			// BeforeRowsDeleted handler can set DisplayPromptMsg to false to delete without the
			// prompt.
			if (MessageBox.Show(FindForm(), "确定要删除选中的 " + rows.Count + " 行吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit();
			foreach (var r in rows)
			{
				dirty.Remove(r);
				DataRow dr = r.DataRow;
				if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached) continue;
				if (dr.HasVersion(DataRowVersion.Proposed)) dr.CancelEdit();
				dr.Delete();
			}
			Raise("AfterRowsDeleted", () => AfterRowsDeleted?.Invoke(this, EventArgs.Empty));
			RecalcSummaries();
		}

		/// <summary>Adds a row: BeforeRowInsert (cancelable), DefaultCellValue of the columns, AfterRowInsert (cells can be set),
		/// then the row is added to the table and activated. The row is built with NewRow, not DataView.AddNew (Mono's DataGridView shows an AddNew row twice).</summary>
		internal UltraGridRow AddNewRow(UltraGridBand band)
		{
			if (View == null) return null;
			UpdateData();
			var before = new BeforeRowInsertEventArgs();
			Raise("BeforeRowInsert", () => BeforeRowInsert?.Invoke(this, before));
			if (before.Cancel) return null;
			DataRow dr = View.Table.NewRow();
			var row = GetRow(dr);
			foreach (var c in Band0.Columns)
				if (c.DefaultCellValue != null)
					try { dr[c.Key] = c.DefaultCellValue; }
					catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException) { }
			Raise("AfterRowInsert", () => AfterRowInsert?.Invoke(this, new RowEventArgs(row)));
			try { View.Table.Rows.Add(dr); }
			catch (DataException ex) { MessageBox.Show(FindForm(), ex.Message, "数据错误", MessageBoxButtons.OK, MessageBoxIcon.Warning); return null; }
			dirty.Add(row);
			Raise("InitializeRow", () => OnInitializeRow(row));
			if (row.Index >= 0) ActiveRow = row;
			RecalcSummaries();
			return row;
		}

		#region binding and columns
		protected override void OnBound()
		{
			dirty.Clear();
			shownSummary.Clear();
			activeRow = null;
			if (dgv.IsCurrentCellInEditMode) dgv.EndEdit();
			dgv.DataSource = null;
			dgv.Columns.Clear();
			if (View == null) return;
			BuildColumns();
			ApplySort();
			dgv.DataSource = shown = new ShownRows(View);
		}

		protected override IList Shown { get { return shown; } }

		protected override void OnAfterBind()
		{
			RecalcSummaries();
			UpdateChrome();
			if (dgv.CurrentRow != null) Activated(RowAt(dgv.CurrentRow.Index));
		}

		protected override void OnListChanged(ListChangedEventArgs e)
		{
			shown.Follow(e.ListChangedType);
			dgv.Invalidate();
			if (editRow < 0) RecalcSummaries();
		}

		internal override void OnLayoutChanged(UltraGridColumn column)
		{
			UpdateChrome();
			if (binding || View == null) return;
			DataGridViewColumn d = column == null ? null : dgv.Columns[column.Key];
			if (d == null || d.GetType() != ColumnType(column)) BuildColumns();
			else { Apply(column, d); if (!InDisplayOrder()) BuildColumns(); }
			if (column != null && column.SortIndicator == SortIndicator.Ascending) ApplySort();
		}

		void BuildColumns()
		{
			if (dgv.IsCurrentCellInEditMode) dgv.EndEdit();
			dgv.Columns.Clear();
			UltraGridBand band = Band0;
			if (band == null) return;
			foreach (var c in band.OrderedColumns())
			{
				Type t = ColumnType(c);
				var d = t == typeof(DataGridViewComboBoxColumn)
					? new DataGridViewComboBoxColumn { CellTemplate = new ValueListCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat }
					: t == typeof(DataGridViewCheckBoxColumn) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
				d.Name = c.Key;
				d.DataPropertyName = c.Key;
				d.Tag = c;
				d.SortMode = DataGridViewColumnSortMode.Automatic;
				Apply(c, d);
				dgv.Columns.Add(d);
			}
			dgv.ColumnHeadersVisible = band.ColHeadersVisible;
		}

		static Type ColumnType(UltraGridColumn c)
		{
			if (c.ValueList != null) return typeof(DataGridViewComboBoxColumn);
			if (c.Style == ColumnStyle.CheckBox || c.DataType == typeof(bool)) return typeof(DataGridViewCheckBoxColumn);
			return typeof(DataGridViewTextBoxColumn);
		}

		void Apply(UltraGridColumn c, DataGridViewColumn d)
		{
			syncing = true;
			try
			{
				d.HeaderText = c.Header.Caption;
				d.Visible = !c.Hidden;
				if (c.Width > 0) d.Width = c.Width;
				d.ReadOnly = !DisplayLayout.AllowUpdate || c.CellActivation != Activation.AllowEdit;
				d.DefaultCellStyle.Format = c.Format ?? "";
				HAlign h = c.HasCellAppearance ? c.CellAppearance.TextHAlign : HAlign.Default;
				bool number = c.DataType == typeof(decimal) || c.DataType == typeof(double) || c.DataType == typeof(int) || c.DataType == typeof(float) || c.DataType == typeof(long);
				d.DefaultCellStyle.Alignment = h == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter
					: h == HAlign.Right || (h == HAlign.Default && number && c.ValueList == null) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
				if (d is DataGridViewComboBoxColumn cb && c.ValueList is ValueList vl)
				{
					cb.Items.Clear();
					foreach (var it in vl.ValueListItems) cb.Items.Add(it.DisplayText ?? "");
				}
			}
			finally { syncing = false; }
		}

		/// <summary>True when the DataGridView shows the columns in VisiblePosition order (else BuildColumns re-adds them in order:
		/// columns are added in display order rather than moved by DisplayIndex, which Mono's DataGridView misplaces).</summary>
		bool InDisplayOrder()
		{
			int last = -1;
			foreach (var c in Band0.OrderedColumns())
			{
				var d = dgv.Columns[c.Key];
				if (d == null || d.DisplayIndex < last) return false;
				last = d.DisplayIndex;
			}
			return true;
		}

		/// <summary>Sorts the data by the first column whose SortIndicator is Ascending.</summary>
		void ApplySort()
		{
			foreach (var c in Band0.Columns)
			{
				if (c.SortIndicator != SortIndicator.Ascending) continue;
				string sort = "[" + c.Key + "]";
				if (View.Sort != sort) View.Sort = sort;
				var d = dgv.Columns[c.Key];
				if (d != null) d.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}
		}

		/// <summary>Caption above (the grid's Text), footer below (summaries, add/delete buttons when allowed).</summary>
		void UpdateChrome()
		{
			caption.Text = Text;
			caption.Visible = !string.IsNullOrEmpty(Text);
			bool add = DisplayLayout.AllowUpdate && DisplayLayout.AllowAddNew, delete = CanDelete;
			addButton.Visible = add;
			deleteButton.Visible = delete;
			footer.Visible = add || delete || (Band0 != null && Band0.Summaries.Count > 0);
		}

		/// <summary>Deleting is allowed when AllowDelete is True, or Default and adding is allowed; never in a grid without AllowUpdate.</summary>
		bool CanDelete
		{
			get
			{
				var o = DisplayLayout.Override;
				return DisplayLayout.AllowUpdate && (o.AllowDelete == DefaultableBoolean.True || (o.AllowDelete == DefaultableBoolean.Default && DisplayLayout.AllowAddNew));
			}
		}
		#endregion

		#region editing
		internal override void SetCellValue(UltraGridCell cell, object value)
		{
			value = value ?? DBNull.Value;
			var before = new BeforeCellUpdateEventArgs(cell);
			Raise("BeforeCellUpdate", () => BeforeCellUpdate?.Invoke(this, before));
			if (before.Cancel) return;
			Write(cell.Row, cell.Column.Key, value);
			AfterEdit(cell);
		}

		void Write(UltraGridRow row, string key, object value)
		{
			writing = true;
			try { row.SetValue(key, value); }
			finally { writing = false; }
			InvalidateRow(row);
		}

		void AfterEdit(UltraGridCell cell)
		{
			dirty.Add(cell.Row);
			Raise("AfterCellUpdate", () => AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)));
			Raise("InitializeRow", () => OnInitializeRow(cell.Row));
			RecalcSummaries();
		}

		/// <summary>A value the user committed in the DataGridView: BeforeCellUpdate (cancel puts the old value back), AfterCellUpdate.</summary>
		void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (writing || inCellCommit || e.RowIndex != editRow || e.ColumnIndex != editCol) return;
			UltraGridRow row = RowAt(e.RowIndex);
			var col = dgv.Columns[e.ColumnIndex].Tag as UltraGridColumn;
			if (row == null || col == null) return;
			UltraGridCell cell = row.GetCell(col);
			inCellCommit = true;
			try
			{
				var before = new BeforeCellUpdateEventArgs(cell);
				Raise("BeforeCellUpdate", () => BeforeCellUpdate?.Invoke(this, before));
				if (before.Cancel) { Write(row, col.Key, editOld); RecalcSummaries(); return; }
				editOld = cell.Value;
				AfterEdit(cell);
			}
			finally { inCellCommit = false; }
		}

		/// <summary>Commits a changed row (a row still being inserted, not yet in the table, waits).</summary>
		bool CommitRow(UltraGridRow r)
		{
			if (r.DataRow.RowState == DataRowState.Detached) return false;
			var e = new CancelableRowEventArgs(r);
			Raise("BeforeRowUpdate", () => BeforeRowUpdate?.Invoke(this, e));
			if (e.Cancel) return false;
			dirty.Remove(r);
			DataRow dr = r.DataRow;
			if (dr.RowState != DataRowState.Detached && dr.RowState != DataRowState.Deleted && dr.HasVersion(DataRowVersion.Proposed)) dr.EndEdit();
			Raise("AfterRowUpdate", () => AfterRowUpdate?.Invoke(this, new RowEventArgs(r)));
			return true;
		}

		void Activated(UltraGridRow r)
		{
			if (r == activeRow) return;
			UltraGridRow old = activeRow;
			activeRow = r;
			if (old != null && dirty.Contains(old)) CommitRow(old);
			Raise("AfterRowActivate", () => AfterRowActivate?.Invoke(this, EventArgs.Empty));
		}

		void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgv.Columns[e.ColumnIndex].ReadOnly || !(dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) return;
			if (dgv.BeginEdit(true) && dgv.EditingControl is ComboBox cb) cb.DroppedDown = true;
		}

		void Dgv_KeyDown(object sender, KeyEventArgs e)
		{
			if (dgv.IsCurrentCellInEditMode) return;
			if (e.KeyCode == Keys.Delete && CanDelete) { DeleteSelectedRows(); e.Handled = true; }
			else if (e.KeyCode == Keys.Insert && DisplayLayout.AllowUpdate && DisplayLayout.AllowAddNew) { AddNewRow(Band0); e.Handled = true; }
		}
		#endregion

		#region summaries
		internal override void OnSummariesChanged() { RecalcSummaries(); UpdateChrome(); }

		/// <summary>Computes band 0's summaries, shows them in the footer, raises SummaryValueChanged for those whose text changed.</summary>
		void RecalcSummaries()
		{
			if (recalcing || binding || View == null || Band0 == null) return;
			var changed = new List<SummaryValue>();
			var texts = new List<string>();
			recalcing = true;
			try
			{
				RowsCollection rows = Rows;
				foreach (var s in Band0.Summaries)
				{
					s.SummaryValue.Value = s.Compute(rows);
					string text = s.SummaryValue.SummaryText, old;
					texts.Add(text);
					if (!shownSummary.TryGetValue(s, out old) || old != text) { shownSummary[s] = text; changed.Add(s.SummaryValue); }
				}
				summaryLabel.Text = string.Join("    ", texts);
			}
			finally { recalcing = false; }
			// Each event is raised with empty arguments, and the loop's summary value is not
			// passed on. In the suite, SummaryValueChangedEventArgs carries the SummaryValue that
			// changed.
			foreach (var sv in changed) Raise("SummaryValueChanged", () => SummaryValueChanged?.Invoke(this, new SummaryValueChangedEventArgs()));
		}
		#endregion

		#region display
		/// <summary>The row shown at a DataGridView row index.</summary>
		UltraGridRow RowAt(int index)
		{
			return View == null || index < 0 || index >= shown.Count ? null : GetRow(shown[index].Row);
		}

		object Value(int row, int col)
		{
			UltraGridRow r = RowAt(row);
			return r == null || col < 0 ? null : r.GetValue(dgv.Columns[col].DataPropertyName);
		}

		DataGridViewCell FirstVisibleCell(int row)
		{
			foreach (DataGridViewColumn d in dgv.Columns) if (d.Visible) return dgv.Rows[row].Cells[d.Index];
			return null;
		}

		internal override void InvalidateRow(UltraGridRow row)
		{
			int i = row.Index;
			if (i >= 0 && i < dgv.Rows.Count) dgv.InvalidateRow(i);
		}

		internal override bool IsCellSelected(UltraGridCell cell)
		{
			int i = cell.Row.Index;
			DataGridViewColumn d = dgv.Columns[cell.Column.Key];
			return d != null && i >= 0 && i < dgv.Rows.Count && dgv.Rows[i].Cells[d.Index].Selected;
		}

		/// <summary>Row and cell appearances (back/fore colour) set by the forms, e.g. in InitializeRow.</summary>
		void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			UltraGridRow row = RowAt(e.RowIndex);
			if (row == null) return;
			Colour(row.AppearanceIfSet, e.CellStyle);
			var col = e.ColumnIndex < 0 ? null : dgv.Columns[e.ColumnIndex].Tag as UltraGridColumn;
			if (col != null) Colour(row.CellIfCreated(col.Key)?.AppearanceIfSet, e.CellStyle);
		}

		static void Colour(Appearance a, DataGridViewCellStyle style)
		{
			if (a == null) return;
			if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
			if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
		}

		/// <summary>What the DataGridView shows: the view's rows in the view's order at binding or sorting. A changed value does not move
		/// its row (as in the suite): Mono's DataGridView, bound straight to a sorted view, commits an open editor a second time into
		/// the row that the move brings to the editor's index.</summary>
		class ShownRows : BindingList<DataRowView>, ITypedList
		{
			readonly DataView view;
			internal ShownRows(DataView view) { this.view = view; Follow(ListChangedType.Reset); }
			public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] accessors) { return ((ITypedList)view).GetItemProperties(accessors); }
			public string GetListName(PropertyDescriptor[] accessors) { return ((ITypedList)view).GetListName(accessors); }
			protected override bool SupportsSortingCore { get { return true; } }
			protected override void ApplySortCore(PropertyDescriptor p, ListSortDirection d) { ((IBindingList)view).ApplySort(p, d); }

			/// <summary>Follows the view: rows it dropped are removed, rows it gained are added at the end; a reset takes its order.</summary>
			internal void Follow(ListChangedType type)
			{
				if (type == ListChangedType.ItemChanged || type == ListChangedType.ItemMoved) return;
				bool reset = type != ListChangedType.ItemAdded && type != ListChangedType.ItemDeleted;
				var gained = new HashSet<DataRow>();
				foreach (DataRowView r in view) gained.Add(r.Row);
				RaiseListChangedEvents = !reset;
				for (int i = Count - 1; i >= 0; i--) if (reset || !gained.Remove(this[i].Row)) RemoveAt(i);
				foreach (DataRowView r in view) if (gained.Contains(r.Row)) Add(r);
				RaiseListChangedEvents = true;
				if (reset) ResetBindings();
			}
		}

		/// <summary>Combo cell of a value-list column: shows the item's display text, stores its data value.</summary>
		class ValueListCell : DataGridViewComboBoxCell
		{
			UltraGridColumn Column { get { return OwningColumn?.Tag as UltraGridColumn; } }

			protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
			{
				UltraGridColumn c = Column;
				return c?.ValueList == null ? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context) : c.ValueList.GetText(value);
			}

			public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
			{
				UltraGridColumn c = Column;
				var vl = c?.ValueList as ValueList;
				if (vl == null) return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
				string text = formattedValue as string;
				foreach (var it in vl.ValueListItems)
					if (!string.IsNullOrEmpty(text) && it.DisplayText == text)
						return c.DataType.IsInstanceOfType(it.DataValue) ? it.DataValue : Convert.ChangeType(it.DataValue, c.DataType);
				return DBNull.Value;
			}
		}
		#endregion
	}
}
