// Stand-in for Infragistics.Win.Misc (label, buttons, group boxes) of the Infragistics NetAdvantage WinForms
// suite, built on plain WinForms controls. Only the members the project calls; designer-only settings are stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>Base of the Misc controls: a Control with an Appearance.</summary>
	public class ControlBase : UltraControlBase
	{
		Appearance appearance;
		public Appearance Appearance { get { return appearance ?? (appearance = Show(null)); } set { appearance = Show(value); } }
		protected virtual Appearance Show(Appearance a) { a = Appearance.Attach(a, this); a.Changed += (s, e) => Invalidate(); Invalidate(); return a; }

		protected TextFormatFlags TextFlags()
		{
			Appearance a = Appearance;
			TextFormatFlags f = TextFormatFlags.WordBreak;
			if (a.TextHAlign == HAlign.Center) f |= TextFormatFlags.HorizontalCenter; else if (a.TextHAlign == HAlign.Right) f |= TextFormatFlags.Right;
			if (a.TextVAlign == VAlign.Middle) f |= TextFormatFlags.VerticalCenter; else if (a.TextVAlign == VAlign.Bottom) f |= TextFormatFlags.Bottom;
			return f;
		}
	}

	/// <summary>Label: draws its text with the appearance's alignment.</summary>
	public class UltraLabel : ControlBase
	{
		public UltraLabel() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true); TabStop = false; }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFlags());
		}
	}

	/// <summary>Base of the buttons: hosts a plain Button; a click sets the form's DialogResult (if any) and raises Click.</summary>
	public class UltraButtonBase : ControlBase, IButtonControl
	{
		/// <summary>Button that draws its caption itself (Mono's Button drops text taller than its inner area).</summary>
		protected class CaptionButton : Button
		{
			internal string Caption;
			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				Rectangle r = ClientRectangle;
				if (Image != null) { r.X += Image.Width + 4; r.Width -= Image.Width + 4; }
				TextRenderer.DrawText(e.Graphics, Caption, Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
			}
		}

		protected readonly CaptionButton button = new CaptionButton { Dock = DockStyle.Fill };
		public UltraButtonBase()
		{
			SetStyle(ControlStyles.Selectable, false);
			button.Click += (s, e) => PerformClick();
			Controls.Add(button);
		}
		public UIElementButtonStyle ButtonStyle { get; set; }
		public DialogResult DialogResult { get; set; }
		public void NotifyDefault(bool value) { button.NotifyDefault(value); }
		public void PerformClick()
		{
			Form f = FindForm();
			if (DialogResult != DialogResult.None && f != null) f.DialogResult = DialogResult;
			OnClick(EventArgs.Empty);
		}
		protected override Appearance Show(Appearance a) { a = base.Show(a); a.ApplyTo(button); a.Changed += (s, e) => ((Appearance)s).ApplyTo(button); return a; }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); button.Caption = Text; button.Invalidate(); }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); button.Focus(); }
	}

	public class UltraButton : UltraButtonBase { }

	/// <summary>Drop-down button: here a plain button (a click raises Click).</summary>
	public class UltraDropDownButton : UltraButtonBase { }

	/// <summary>Group box: a frame with the caption; children keep their own locations.</summary>
	public class UltraGroupBox : ControlBase
	{
		public UltraGroupBox() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int h = Font.Height / 2;
			ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(0, h, Width, Height - h), Border3DStyle.Etched);
			if (string.IsNullOrEmpty(Text)) return;
			Size s = TextRenderer.MeasureText(Text, Font);
			Rectangle r = new Rectangle(6, 0, s.Width + 2, s.Height);
			using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, r);
			TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, TextFormatFlags.SingleLine);
		}
	}

	/// <summary>Expandable group box: a caption bar above the panel (the client never folds one; Expanded is stored).</summary>
	public class UltraExpandableGroupBox : ControlBase
	{
		public UltraExpandableGroupBox() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
		int Header { get { return Font.Height + 6; } }
		public bool Expanded { get; set; }

		public override Rectangle DisplayRectangle { get { return new Rectangle(2, Header, Math.Max(0, Width - 4), Math.Max(0, Height - Header - 2)); } }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Etched);
			TextRenderer.DrawText(e.Graphics, "▼ " + Text, Font, new Rectangle(4, 0, Width - 8, Header), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}
	}

	/// <summary>The content panel of an expandable group box (fills it below the caption).</summary>
	public class UltraExpandableGroupBoxPanel : Panel
	{
		public UltraExpandableGroupBoxPanel() { Dock = DockStyle.Fill; }
	}
}
