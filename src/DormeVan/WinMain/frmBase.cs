/*
 * Base form for all windows; its constructor only centres each window on screen.
 */
using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 所有界面的基类
	/// </summary>
	public class frmBase : System.Windows.Forms.Form
	{
		public frmBase()
		{
			this.StartPosition = FormStartPosition.CenterScreen;
		}
	}
}
