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
		public string Key { get; set; }
		public string Text { get { return text; } set { text = value; owner?.Invalidate(); } }
		public UltraTabPageControl TabPage { get { return page; } set { page = value; if (value != null) value.Tab = this; owner?.Sync(); } }
	}

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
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
		public UltraTabSharedControlsPage SharedControlsPage { get { return shared; } set { shared = value; if (value != null) value.Visible = false; } }
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		int Header { get { return Font.Height + 8; } }
		public override Rectangle DisplayRectangle { get { return new Rectangle(1, Header, Math.Max(0, Width - 2), Math.Max(0, Height - Header - 1)); } }

		/// <summary>The tab whose page shows (the first tab until one is chosen); setting it raises SelectedTabChanged.</summary>
		public UltraTab SelectedTab
		{
			get { return selected; }
			set
			{
				if (value == selected) return;
				selected = value;
				Sync();
				SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
			}
		}

		internal void Sync()
		{
			if ((selected == null || selected.owner != this) && Tabs.Count > 0) selected = Tabs[0];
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
				if (t.bounds.Contains(e.Location)) { SelectedTab = t; break; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int x = 2, h = Header;
			g.DrawRectangle(SystemPens.ControlDark, 0, h - 1, Width - 1, Height - h);
			foreach (UltraTab t in Tabs)
			{
				int w = TextRenderer.MeasureText(t.Text ?? "", Font).Width + 16;
				bool sel = t == selected;
				t.bounds = new Rectangle(x, sel ? 0 : 2, w, sel ? h : h - 3);
				g.FillRectangle(sel ? SystemBrushes.Window : SystemBrushes.ControlLight, t.bounds);
				g.DrawRectangle(SystemPens.ControlDark, t.bounds.X, t.bounds.Y, t.bounds.Width, t.bounds.Height - (sel ? 0 : 1));
				if (sel) g.DrawLine(SystemPens.Window, t.bounds.X + 1, h - 1, t.bounds.Right - 1, h - 1);
				TextRenderer.DrawText(g, t.Text, Font, t.bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
				x += w;
			}
		}
	}
}
