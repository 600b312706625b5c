// Stand-in for DataDynamics ActiveReports' preview control (ActiveReports.Viewer.Viewer): shows the pages of
// a rendered report document as text in a read-only box.
using System.Windows.Forms;

namespace ActiveReports.Viewer
{
	public class Viewer : UserControl
	{
		readonly TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, TabStop = false, Dock = DockStyle.Fill, BackColor = System.Drawing.Color.White };
		DataDynamics.ActiveReports.Document.Document document;

		public Viewer()
		{
			Controls.Add(box);
		}

		public DataDynamics.ActiveReports.Document.Document Document
		{
			get { return document; }
			set
			{
				document = value;
				box.Text = value == null ? "" : value.Text;
			}
		}
	}
}
