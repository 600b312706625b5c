// Stand-in for ComponentOne C1.Win.C1Sizer.C1SizerLight (resizes a form's controls with the form): a plain
// component that accepts its settings and has no effect.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
	public class C1SizerLight : Component, ISupportInitialize
	{
		public C1SizerLight() { }
		public C1SizerLight(IContainer container) { container?.Add(this); }
		public bool ResizeFonts { get; set; }
		public void SetAutoResize(Control control, bool value) { }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
