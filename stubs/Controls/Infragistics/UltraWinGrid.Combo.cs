// Stand-in for the drop-down controls of Infragistics.Win.UltraWinGrid (UltraDropDownBase, UltraCombo) of the
// Infragistics NetAdvantage WinForms suite: a plain ComboBox listing the DataSource rows (DisplayMember shown,
// ValueMember as Value), the band's column filters leave rows out of the list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Base of the drop-downs: which column is the value and which is shown.</summary>
	public class UltraDropDownBase : UltraGridBase
	{
		string displayMember, valueMember;
		public string DisplayMember { get { return displayMember; } set { displayMember = value; OnMembersChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value; OnMembersChanged(); } }
		internal virtual void OnMembersChanged() { }

		/// <summary>Value of a row: its ValueMember column (the first column when none is set or it is not a column of the source).</summary>
		internal object RowValue(UltraGridRow row)
		{
			string key = string.IsNullOrEmpty(valueMember) || !row.DataRow.Table.Columns.Contains(valueMember) ? row.DataRow.Table.Columns[0].ColumnName : valueMember;
			return row.GetValue(key);
		}

		/// <summary>Text of a row: its DisplayMember column (ValueMember's when none is set or it is not a column).</summary>
		protected string GetDisplayText(UltraGridRow row)
		{
			if (string.IsNullOrEmpty(displayMember) || !row.DataRow.Table.Columns.Contains(displayMember)) return Str(RowValue(row));
			return Str(row.GetValue(displayMember));
		}

		internal static string Str(object v) { return v == null || v == DBNull.Value ? "" : v.ToString(); }
	}

	/// <summary>The combo: Value is the selected row's ValueMember value, Text the shown text, SelectedRow the row (null when none matches).</summary>
	public class UltraCombo : UltraDropDownBase
	{
		readonly ComboBox box = new ComboBox();
		readonly List<UltraGridRow> listRows = new List<UltraGridRow>();
		UltraGridRow selectedRow;
		object value;
		bool syncing, readOnly;

		public UltraCombo()
		{
			box.Dock = DockStyle.Fill;
			box.DropDownStyle = ComboBoxStyle.DropDown;
			box.MaxDropDownItems = 20;
			Controls.Add(box);
			Size = new System.Drawing.Size(120, box.PreferredHeight);
			box.SelectedIndexChanged += (s, e) => { if (!syncing && box.SelectedIndex >= 0 && box.SelectedIndex < listRows.Count) Select(listRows[box.SelectedIndex]); };
			box.TextChanged += (s, e) => { if (!syncing) Typed(); };
			box.DropDown += (s, e) =>
			{
				var ce = new CancelEventArgs();
				BeforeDropDown?.Invoke(this, ce);
				if (ce.Cancel) box.DroppedDown = false;
			};
			box.Leave += (s, e) => CommitTyped();
			box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitTyped(); };
		}

		public event EventHandler ValueChanged;
		public event CancelEventHandler BeforeDropDown;
		public event ValidationErrorEventHandler ItemNotInList;

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; box.Enabled = !value; } }

		/// <summary>The selected row's ValueMember value; setting selects the row with that value (none: the value is kept and shown as text).</summary>
		public object Value
		{
			get { return selectedRow != null ? RowValue(selectedRow) : value; }
			set
			{
				object v = value == DBNull.Value ? null : value;
				UltraGridRow row = FindByValue(v);
				Show(row, v, row != null ? GetDisplayText(row) : Str(v));
			}
		}

		/// <summary>The shown text; setting selects the row with that display text.</summary>
		public override string Text
		{
			get { return box.Text; }
			set
			{
				string t = value ?? "";
				UltraGridRow row = FindByText(t);
				Show(row, t == "" ? null : t, row != null ? GetDisplayText(row) : t);
			}
		}

		/// <summary>The selected row, null when the value matches no row; setting it selects the row.</summary>
		public UltraGridRow SelectedRow
		{
			get { return selectedRow; }
			set { Select(value); }
		}

		/// <summary>HOOK for subclasses (e.g. pinyin look-up): the index in Rows of the row that typed text stands for, -1 for none.
		/// Called when the user leaves the combo or presses Enter with text that is not a row's display text.
		/// Default: display text equal (ignoring case), else the first listed row whose display text starts with it.</summary>
		protected virtual int FindRowIndex(string text)
		{
			RowsCollection rows = Rows;
			int prefix = -1;
			for (int i = 0; i < rows.Count; i++)
			{
				if (rows[i].IsFilteredOut) continue;
				string d = GetDisplayText(rows[i]);
				if (string.Equals(d, text, StringComparison.OrdinalIgnoreCase)) return i;
				if (prefix < 0 && text.Length > 0 && d.StartsWith(text, StringComparison.OrdinalIgnoreCase)) prefix = i;
			}
			return prefix;
		}

		void Select(UltraGridRow row) { Show(row, null, row == null ? "" : GetDisplayText(row)); }

		/// <summary>Sets the selection and the shown text; raises ValueChanged when Value changed.</summary>
		void Show(UltraGridRow row, object unmatched, string text)
		{
			object old = Value;
			selectedRow = row;
			value = row != null ? RowValue(row) : unmatched;
			syncing = true;
			try
			{
				int i = row == null ? -1 : listRows.IndexOf(row);
				if (box.SelectedIndex != i) box.SelectedIndex = i;
				if (box.Text != text) box.Text = text;
			}
			finally { syncing = false; }
			if (Str(old) != Str(Value)) ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Typing: a row whose display text is the typed text is selected, else Value is the text.</summary>
		void Typed()
		{
			string t = box.Text;
			if (selectedRow != null && GetDisplayText(selectedRow) == t) return;
			object old = Value;
			selectedRow = FindByText(t);
			value = selectedRow != null ? RowValue(selectedRow) : t == "" ? null : t;
			if (Str(old) != Str(Value)) ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Leaving with text no row shows: the hook may map it to a row, else ItemNotInList is raised.</summary>
		void CommitTyped()
		{
			string t = box.Text;
			if (readOnly || t == "" || (selectedRow != null && GetDisplayText(selectedRow) == t)) return;
			int i = FindRowIndex(t);
			RowsCollection rows = Rows;
			if (i >= 0 && i < rows.Count) { Select(rows[i]); return; }
			ItemNotInList?.Invoke(this, new ValidationErrorEventArgs(t));
		}

		UltraGridRow FindByValue(object v)
		{
			if (v == null || View == null) return null;
			string s = v.ToString();
			foreach (var r in Rows) if (Str(RowValue(r)) == s) return r;
			return null;
		}

		UltraGridRow FindByText(string t)
		{
			if (string.IsNullOrEmpty(t) || View == null) return null;
			UltraGridRow any = null;
			foreach (var r in Rows)
				if (string.Equals(GetDisplayText(r), t, StringComparison.OrdinalIgnoreCase))
				{
					if (!r.IsFilteredOut) return r;
					if (any == null) any = r;
				}
			return any;
		}

		/// <summary>Fills the list with the rows the filters keep (sorted by a column's SortIndicator) and reselects the value.</summary>
		void FillList()
		{
			listRows.Clear();
			if (View != null && Band0 != null)
			{
				foreach (var r in Rows) if (!r.IsFilteredOut) listRows.Add(r);
				foreach (var c in Band0.Columns)
					if (c.SortIndicator == SortIndicator.Ascending)
					{
						listRows.Sort((a, b) => string.Compare(Str(a.GetValue(c.Key)), Str(b.GetValue(c.Key)), StringComparison.CurrentCulture));
						break;
					}
			}
			syncing = true;
			try
			{
				box.BeginUpdate();
				box.Items.Clear();
				foreach (var r in listRows) box.Items.Add(GetDisplayText(r));
				box.EndUpdate();
			}
			finally { syncing = false; }
			object v = value;
			UltraGridRow row = FindByValue(v);
			Show(row, v, row != null ? GetDisplayText(row) : Str(v));
		}

		protected override void OnBound() { FillList(); }
		internal override void OnMembersChanged() { if (View != null) FillList(); }
		internal override void OnFiltersChanged() { if (View != null) FillList(); }
		internal override void OnLayoutChanged(UltraGridColumn column) { if (View != null && !binding && column != null) FillList(); }
		protected override void OnAppearance(Appearance a) { Appearance.Attach(a, box); }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
	}
}
