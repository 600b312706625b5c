using System;

namespace LHHComLib
{
	/// <summary>
	/// 文本框
	/// </summary>
	public class TextBox : System.Windows.Forms.TextBox
	{
	}
}
