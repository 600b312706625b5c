/*
 * Converts database values to plain types, treating null, DBNull and values whose string form is
 * empty as 0, false, "" or DateTime.MinValue, and rounds decimals half away from zero.
 */
using System;

namespace DormeVan.Common
{
	// 数据库值转换的公共方法（DBNull 视为空值）
	public class GHelper
	{
		public static string GetDBString(object o)
		{
			if (o == null || o == DBNull.Value) return string.Empty;
			return Convert.ToString(o);
		}
		public static bool GetDBBool(object o)
		{
			// Empty text returns false here instead of reaching Convert.ToBoolean.
			if (o == null || o == DBNull.Value || Convert.ToString(o) == "") return false;
			return Convert.ToBoolean(o);
		}
		public static decimal GetDBDecimal(object o)
		{
			if (o == null || o == DBNull.Value || Convert.ToString(o) == "") return 0m;
			return Convert.ToDecimal(o);
		}
		public static DateTime GetDBDateTime(object o)
		{
			// DateTime.MinValue is the result that stands for an empty date.
			if (o == null || o == DBNull.Value || Convert.ToString(o) == "") return DateTime.MinValue;
			return Convert.ToDateTime(o);
		}
		public static int GetDBInt(object o)
		{
			if (o == null || o == DBNull.Value || Convert.ToString(o) == "") return 0;
			return Convert.ToInt32(o);
		}
		// 四舍五入（远离零）
		public static decimal Round(decimal d, int decimals)
		{
			// With two decimals, 2.345 gives 2.35 and -2.345 gives -2.35, where the default
			// midpoint rule would give 2.34 and -2.34.
			return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
		}
	}
}
