// Stand-in for the Infragistics.Win common types (appearances, enums, control base) of the
// Infragistics NetAdvantage WinForms suite. Only what the project's code names; designer-only
// values are accepted and stored. ValueList* types are in ValueList.cs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum Alpha { Default, Opaque, Transparent }
	public enum UIElementBorderStyle { Default, None }
	public enum UIElementButtonStyle { Default, Office2003ToolbarButton, Office2003Borderless, WindowsVistaButton }
	public enum EmbeddableElementDisplayStyle { Default, StandardLightShadow, Office2000, Office2003 }

	/// <summary>Font settings of an appearance (Name and size are applied by the controls).</summary>
	public class FontData
	{
		public string Name { get; set; }
		public float SizeInPoints { get; set; }

		internal Font Apply(Font f)
		{
			if (f == null || (Name == null && SizeInPoints <= 0)) return f;
			return new Font(Name ?? f.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : f.SizeInPoints, f.Style);
		}
	}

	/// <summary>Appearance: colours, alignment, image. Controls apply BackColor/ForeColor/font/text align/image;
	/// Changed fires when a colour is set so a control showing it can refresh.</summary>
	public class Appearance
	{
		Color backColor, foreColor;
		internal event EventHandler Changed;
		public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public HAlign TextHAlign { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public Alpha ImageAlpha { get; set; }
		public object Image { get; set; }
		public FontData FontData { get; } = new FontData();

		internal ContentAlignment Align(ContentAlignment dflt)
		{
			int h = TextHAlign == HAlign.Left ? 0 : TextHAlign == HAlign.Center ? 1 : TextHAlign == HAlign.Right ? 2 : -1;
			int v = TextVAlign == VAlign.Top ? 0 : TextVAlign == VAlign.Middle ? 1 : TextVAlign == VAlign.Bottom ? 2 : -1;
			int bit = 0; while ((1 << bit) < (int)dflt) bit++;
			return (ContentAlignment)(1 << ((v < 0 ? bit / 4 : v) * 4 + (h < 0 ? bit % 4 : h)));
		}

		/// <summary>Applies colours, font and text alignment to a plain control.</summary>
		internal void ApplyTo(Control c)
		{
			if (c == null) return;
			if (!BackColor.IsEmpty) c.BackColor = BackColor;
			if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
			Font f = FontData.Apply(c.Font);
			if (f != c.Font) c.Font = f;
			if (c is Label l) l.TextAlign = Align(l.TextAlign);
			if (c is ButtonBase b)
			{
				b.TextAlign = Align(b.TextAlign);
				if (Image is Image img) { b.Image = img; b.ImageAlign = ContentAlignment.MiddleLeft; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
			}
			if (c is TextBox t && TextHAlign != HAlign.Default)
				t.TextAlign = TextHAlign == HAlign.Right ? HorizontalAlignment.Right : TextHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
		}

		/// <summary>Keeps a control showing this appearance (applied now and again on every colour change).</summary>
		internal static Appearance Attach(Appearance value, Control c)
		{
			if (value == null) value = new Appearance();
			value.Changed += (s, e) => ((Appearance)s).ApplyTo(c);
			value.ApplyTo(c);
			return value;
		}
	}

	/// <summary>Base of the suite's controls: a plain Control that accepts designer initialisation.</summary>
	public class UltraControlBase : Control, ISupportInitialize
	{
		protected bool initializing;
		public virtual void BeginInit() { initializing = true; }
		public virtual void EndInit() { initializing = false; }
		public UIElementBorderStyle BorderStyle { get; set; }
	}
}

namespace Infragistics.Win.UltraWinTabs
{
	/// <summary>Look of a tab control's tabs; kept so the namespace the forms import exists.</summary>
	public enum TabStyle { Default }
}
