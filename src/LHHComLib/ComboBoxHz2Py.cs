/*
 * Gives the combo a lookup by pinyin initials. GetHeadPy turns each Chinese character's two-byte
 * GB2312 code into the letter of the range it falls in. FindRowIndex falls back to those initials
 * only after the base lookup and a display-text prefix both miss. Hz2HeadPyDataBind just binds a
 * DataView with its value and display columns.
 */
using System;
using System.Data;
using System.Text;

using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
	/// <summary>
	/// 可按汉字拼音首字母查找的下拉框：输入“sh”可找到“上海”
	/// </summary>
	public class ComboBoxHz2Py : UltraCombo
	{
		// GB2312 一级汉字按拼音排序，各声母的第一个汉字的区位码（无 I、U、V）
		private static readonly int[] pyCodes = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
			0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
		/// <summary>
		/// There are 23 letters and 24 codes. Letter i covers codes from pyCodes[i] up to, but not
		/// including, pyCodes[i+1], so the final code only closes the last range.
		/// </summary>
		private const string pyLetters = "abcdefghjklmnopqrstwxyz";
		private static Encoding gb2312;

		/// <summary>
		/// 绑定数据，显示列可按拼音首字母查找
		/// </summary>
		public void Hz2HeadPyDataBind(DataView view, string valueMember, string displayMember)
		{
			this.DataSource = view;
			this.ValueMember = valueMember;
			this.DisplayMember = displayMember;
			this.DataBind();
		}

		/// <summary>
		/// 取得汉字串的拼音首字母（小写）；字母、数字原样保留，二级汉字等保留原字
		/// </summary>
		public static string GetHeadPy(string text)
		{
			// Fetched on first use and then shared by every instance through the static field.
			if (gb2312 == null) gb2312 = Encoding.GetEncoding("GB2312");
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
			{
				byte[] bytes = gb2312.GetBytes(c.ToString());
				// Characters that do not encode to two bytes, such as ASCII letters and digits,
				// get code 0. That is below every boundary, so i ends at -1 and the character is
				// appended lowercased.
				int code = bytes.Length == 2 ? bytes[0] * 256 + bytes[1] : 0;
				int i = pyLetters.Length - 1;
				while (i >= 0 && code < pyCodes[i]) i--;
				// After the scan, i is the last range whose start the code reaches. Codes at or
				// past the closing entry fall outside every range and keep their own character.
				if (i >= 0 && code < pyCodes[pyLetters.Length])
					sb.Append(pyLetters[i]);
				else
					sb.Append(char.ToLower(c));
			}
			return sb.ToString();
		}

		// 输入的文字：先按显示文字，再按开头文字，再按拼音首字母找行
		protected override int FindRowIndex(string text)
		{
			int index = base.FindRowIndex(text);
			// A blank input returns whatever the base lookup gave, without scanning the rows.
			if (index >= 0 || text == null || text.Trim() == "") return index;
			// Trimmed and lowercased once, so " SH" matches the same rows as "sh", since GetHeadPy
			// yields lowercase letters.
			string input = text.Trim().ToLower();
			for (int i = 0; i < this.Rows.Count; i++)
				if (GetDisplayText(this.Rows[i]).ToLower().StartsWith(input))
					return i;
			for (int i = 0; i < this.Rows.Count; i++)
				if (GetHeadPy(GetDisplayText(this.Rows[i])).StartsWith(input))
					return i;
			return -1;
		}
	}
}
