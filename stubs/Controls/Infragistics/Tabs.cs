// Stand-in for Infragistics.Win.UltraWinTabControl (tab control, tabs, tab pages) of the Infragistics NetAdvantage
// WinForms suite: a control that draws a row of tab captions and shows the selected tab's page below them.
// Only the members the project calls; designer-only settings are stored.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTab
	{
		string text;
		UltraTabPageControl page;
		internal UltraTabControl owner;
		internal Rectangle bounds;
		public UltraTab() { }
		public UltraTab(string key, string text) { Key = key; this.text = text; }
		public string Key { get; set; }
		public string Text { get { return text; } set { text = value; owner?.Invalidate(); } }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public UltraTabControl TabControl { get { return owner; } }
		public int Index { get { return owner == null ? -1 : owner.Tabs.IndexOf(this); } }
		public UltraTabPageControl TabPage { get { return page; } set { page = value; if (value != null) value.Tab = this; owner?.Sync(); } }
		public bool Selected { get { return owner != null && owner.SelectedTab == this; } set { if (value && owner != null) owner.SelectedTab = this; } }
	}

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab previous, UltraTab tab) { PreviousSelectedTab = previous; Tab = tab; }
		public UltraTab PreviousSelectedTab { get; }
		public UltraTab Tab { get; }
	}
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	/// <summary>The page of one tab (shown while its tab is selected).</summary>
	public class UltraTabPageControl : Panel
	{
		public UltraTab Tab { get; internal set; }
	}

	/// <summary>The page of controls shared by all tabs (kept hidden here).</summary>
	public class UltraTabSharedControlsPage : Panel { }

	public class UltraTabControl : UltraControlBase
	{
		UltraTab selected;
		UltraTabSharedControlsPage shared;
		public UltraTabControl() { Tabs = new KeyedItems<UltraTab>(t => t.Key, t => { t.owner = this; Sync(); }); SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
		public KeyedItems<UltraTab> Tabs { get; }
		public Appearance Appearance { get; set; }
		public Appearance ActiveTabAppearance { get; set; }
		public Appearance SelectedTabAppearance { get; set; }
		public Appearance ClientAreaAppearance { get; set; }
		public Infragistics.Win.UltraWinTabs.TabStyle Style { get; set; }
		public Infragistics.Win.UltraWinTabs.TabOrientation TabOrientation { get; set; }
		public UltraTabSharedControlsPage SharedControlsPage { get { return shared; } set { shared = value; if (value != null) value.Visible = false; } }
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		int Header { get { return Font.Height + 8; } }
		public override Rectangle DisplayRectangle { get { return new Rectangle(1, Header, Math.Max(0, Width - 2), Math.Max(0, Height - Header - 1)); } }

		public UltraTab SelectedTab
		{
			get { return selected; }
			set
			{
				if (value == selected) return;
				UltraTab prev = selected;
				selected = value;
				Sync();
				SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(prev, value));
			}
		}

		internal void Sync()
		{
			if (selected == null || selected.owner != this)
				foreach (UltraTab t in Tabs) if (t.Visible) { selected = t; break; }
			foreach (Control c in Controls)
				if (c is UltraTabPageControl p) p.Visible = p.Tab != null && p.Tab == selected;
			Invalidate();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.Dock = DockStyle.Fill;
			if (e.Control is UltraTabSharedControlsPage) e.Control.Visible = false;
			Sync();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			foreach (UltraTab t in Tabs)
				if (t.Visible && t.Enabled && t.bounds.Contains(e.Location)) { SelectedTab = t; break; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int x = 2, h = Header;
			g.DrawRectangle(SystemPens.ControlDark, 0, h - 1, Width - 1, Height - h);
			foreach (UltraTab t in Tabs)
			{
				if (!t.Visible) { t.bounds = Rectangle.Empty; continue; }
				int w = TextRenderer.MeasureText(t.Text ?? "", Font).Width + 16;
				bool sel = t == selected;
				t.bounds = new Rectangle(x, sel ? 0 : 2, w, sel ? h : h - 3);
				g.FillRectangle(sel ? SystemBrushes.Window : SystemBrushes.ControlLight, t.bounds);
				g.DrawRectangle(SystemPens.ControlDark, t.bounds.X, t.bounds.Y, t.bounds.Width, t.bounds.Height - (sel ? 0 : 1));
				if (sel) g.DrawLine(SystemPens.Window, t.bounds.X + 1, h - 1, t.bounds.Right - 1, h - 1);
				TextRenderer.DrawText(g, t.Text, Font, t.bounds, t.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
				x += w;
			}
		}
	}
}
