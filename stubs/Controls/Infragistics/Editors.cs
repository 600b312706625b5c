// Stand-in for Infragistics.Win.UltraWinEditors (text, numeric, date, check and option-set editors and the
// calculator drop-down) of the Infragistics NetAdvantage WinForms suite, built on plain WinForms controls.
// Only the members the project calls; designer-only settings are accepted and stored.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType { Integer, Decimal, Currency }

	/// <summary>Arguments of UltraCombo.ItemNotInList (raised by the grid stand-in).</summary>
	public class ValidationErrorEventArgs : EventArgs
	{
		public ValidationErrorEventArgs(string invalidText) { InvalidText = invalidText; }
		public string InvalidText { get; }
	}
	public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);

	/// <summary>Base of the text-box editors: a TextBox with the suite's designer settings.</summary>
	public class TextEditorControlBase : TextBox, ISupportInitialize
	{
		Appearance appearance;
		public void BeginInit() { }
		public void EndInit() { }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public bool Nullable { get; set; }
		public Appearance Appearance { get { return appearance ?? (appearance = Appearance.Attach(null, this)); } set { appearance = Appearance.Attach(value, this); } }
	}

	/// <summary>Text editor: Value is the text.</summary>
	public class UltraTextEditor : TextEditorControlBase
	{
		public object Value { get { return Text; } set { Text = value == null || value == DBNull.Value ? "" : value.ToString(); } }
		public event EventHandler ValueChanged;
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }
	}

	/// <summary>Numeric editor: Value is a decimal (null when Nullable and empty); accepts numbers, strings, null, DBNull.</summary>
	public class UltraNumericEditor : TextEditorControlBase
	{
		object last;
		bool formatting;
		public UltraNumericEditor() { TextAlign = HorizontalAlignment.Right; Text = "0"; last = 0m; }
		public NumericType NumericType { get; set; } = NumericType.Integer;
		public event EventHandler ValueChanged;

		public object Value
		{
			get { return Parse(Text); }
			set { formatting = true; try { Text = Format(value == null || value == DBNull.Value || (value as string) == "" ? null : Parse(value.ToString()) ?? (object)Convert.ToDecimal(value)); } finally { formatting = false; } Check(); }
		}

		object Parse(string s)
		{
			decimal d;
			s = (s ?? "").Trim();
			if (s == "") return Nullable ? null : (object)0m;
			if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
			return Nullable ? null : (object)0m;
		}

		string Format(object v)
		{
			if (v == null) return Nullable ? "" : "0";
			decimal d = (decimal)v;
			return NumericType == NumericType.Currency ? d.ToString("N2") : NumericType == NumericType.Integer ? d.ToString("0") : d.ToString("0.##########");
		}

		void Check()
		{
			object v = Value;
			if (Equals(v, last)) return;
			last = v;
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (!formatting) Check(); }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0) e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnLeave(EventArgs e) { formatting = true; try { Text = Format(Value); } finally { formatting = false; } base.OnLeave(e); }
	}

	/// <summary>Date editor: a text box showing the date (blank = no value); typed text is taken on Enter/leaving,
	/// Up/Down move a day. Value is a DateTime or null; assigning a date string parses it.
	/// (A text box rather than Mono's DateTimePicker, whose calendar draws no days and which cannot show "no date".)</summary>
	public class UltraDateTimeEditor : TextEditorControlBase
	{
		DateTime? value;
		bool showing, dirty;
		const string format = "yyyy-MM-dd";
		/// <summary>
		/// Infragistics' UltraDateTimeEditor drops down a month calendar. This stub has no calendar
		/// button at all, so a date can only be typed or stepped.
		/// </summary>
		public UltraDateTimeEditor() { Nullable = true; }
		public event EventHandler ValueChanged;

		public DateTime DateTime { get { return (Value as DateTime?) ?? DateTime.Today; } set { Value = value; } }

		public object Value
		{
			get { Commit(); return value.HasValue ? (object)value.Value : null; }
			set
			{
				DateTime d;
				if (value is DateTime) Change((DateTime)value == DateTime.MinValue ? (DateTime?)null : (DateTime)value);	// GetDBDateTime gives MinValue for no date
				else Change(value == null || value == DBNull.Value || !DateTime.TryParse(value.ToString(), out d) ? (DateTime?)null : d);
			}
		}

		void Change(DateTime? v)
		{
			bool changed = v != value;
			value = v;
			ShowValue();
			if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		void ShowValue() { showing = true; Text = value.HasValue ? value.Value.ToString(format) : ""; showing = false; dirty = false; }

		void Commit()
		{
			if (!dirty) return;
			DateTime d;
			string s = Text.Trim();
			if (s == "") Change(null);
			else if (DateTime.TryParse(s, out d) || DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) Change(d);
			else ShowValue();
		}

		protected override void OnTextChanged(EventArgs e) { if (!showing) dirty = true; base.OnTextChanged(e); }
		protected override void OnLeave(EventArgs e) { Commit(); base.OnLeave(e); }
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) Commit();
			if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !ReadOnly)
			{
				Commit();
				Change((value ?? DateTime.Today).AddDays(e.KeyCode == Keys.Up ? 1 : -1));
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}
	}

	/// <summary>Check box editor.</summary>
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		Appearance appearance;
		public void BeginInit() { }
		public void EndInit() { }
		public new Appearance Appearance { get { return appearance ?? (appearance = Appearance.Attach(null, this)); } set { appearance = Appearance.Attach(value, this); } }
	}

	/// <summary>Option set: one radio button per item (ValueListItem DataValue/DisplayText); Value is the checked item's DataValue.</summary>
	public class UltraOptionSet : UltraControlBase
	{
		public class ItemsCollection : Collection<ValueListItem>
		{
			readonly UltraOptionSet owner;
			internal ItemsCollection(UltraOptionSet owner) { this.owner = owner; }
			protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); owner.Rebuild(); }
			protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Rebuild(); }
			protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
		}

		int checkedIndex = -1;
		public UltraOptionSet() { Items = new ItemsCollection(this); SetStyle(ControlStyles.Selectable, false); }
		public ItemsCollection Items { get; }
		public Appearance ItemAppearance { get; set; }
		public int ItemSpacingHorizontal { get; set; } = 4;
		public int ItemSpacingVertical { get; set; } = 2;
		public event EventHandler ValueChanged;

		public int CheckedIndex
		{
			get { return checkedIndex < Items.Count ? checkedIndex : -1; }
			set
			{
				if (value == checkedIndex) return;
				checkedIndex = value;
				for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
				if (!initializing) ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public ValueListItem CheckedItem { get { return CheckedIndex < 0 ? null : Items[CheckedIndex]; } set { CheckedIndex = Items.IndexOf(value); } }

		public object Value
		{
			get { return CheckedItem?.DataValue; }
			set { CheckedIndex = IndexOf(it => Equals(it.DataValue, value) || (value != null && it.DataValue != null && it.DataValue.ToString() == value.ToString())); }
		}

		public override string Text
		{
			get { return CheckedItem?.DisplayText ?? ""; }
			set { int i = IndexOf(it => it.DisplayText == value); if (i >= 0) CheckedIndex = i; }
		}

		int IndexOf(Predicate<ValueListItem> p) { for (int i = 0; i < Items.Count; i++) if (p(Items[i])) return i; return -1; }

		internal void Rebuild()
		{
			SuspendLayout();
			Controls.Clear();
			for (int i = 0; i < Items.Count; i++)
			{
				var rb = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex, Tag = i };
				ItemAppearance?.ApplyTo(rb);
				rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (r.Checked) CheckedIndex = (int)r.Tag; };
				Controls.Add(rb);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int x = 0, y = 0, rowH = 0;
			foreach (Control c in Controls)
			{
				Size s = c.GetPreferredSize(Size.Empty);
				if (x > 0 && x + s.Width > ClientSize.Width) { x = 0; y += rowH + ItemSpacingVertical; rowH = 0; }
				c.SetBounds(x, y, s.Width, s.Height);
				x += s.Width + ItemSpacingHorizontal;
				rowH = Math.Max(rowH, s.Height);
			}
		}
	}
}

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
	/// <summary>Calculator drop-down: here a numeric editor (Value is a decimal).</summary>
	public class UltraCalculatorDropDown : Infragistics.Win.UltraWinEditors.UltraNumericEditor
	{
		public UltraCalculatorDropDown() { NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal; }
	}
}
