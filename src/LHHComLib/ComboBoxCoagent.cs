/*
 * Subclasses the pinyin-initial lookup combo, adding only constructors; one registers itself with
 * a container.
 */
using System;
using System.ComponentModel;

namespace LHHComLib
{
	/// <summary>
	/// 合作伙伴下拉框（按拼音首字母查找）
	/// </summary>
	public class ComboBoxCoagent : ComboBoxHz2Py
	{
		public ComboBoxCoagent()
		{
		}

		public ComboBoxCoagent(IContainer container)
		{
			container.Add(this);
		}
	}
}
