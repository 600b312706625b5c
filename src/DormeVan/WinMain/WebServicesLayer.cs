/*
 * Static client wrappers around WebService calls. Each runs the server call; on failure it sends
 * the exception text with an operator ID to the server through ReportException and rethrows the
 * exception. Most wrappers go through the generic Call helper, and several rebuild the result into
 * a typed data set with ReadFrom.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.Server;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 公共 Web 服务的客户端：调用服务端，出错时记录异常并继续抛出
	/// </summary>
	public class WebServicesLayer
	{
		#region 代码表、权限、时间
		// 内存数据库（全部代码表）
		public static DataSet GetMemoryDB()
		{
			return Call(() => WebService.GetMemoryDB());
		}

		// 重新取一张代码表
		public static DataTable GetMemoryDBTable(string tableName)
		{
			return Call(() => WebService.GetMemoryDBTable(tableName));
		}

		// 操作员的权限对象（表 SecuObj）
		public static DataSet GetSecuObjData(string operatorID)
		{
			try
			{
				// Logs the operatorID argument rather than frmMain.operatorID.
				return WebService.GetSecuObjData(operatorID);
			}
			catch(Exception e)
			{
				ReportException("Operator:" + operatorID + e.ToString());
				throw;
			}
		}

		// 服务器时间
		public static DateTime GetSysTime()
		{
			return Call(() => WebService.GetSysTime());
		}

		// 调用服务端，出错时记录异常并继续抛出
		public static T Call<T>(Func<T> call)
		{
			try
			{
				return call();
			}
			catch(Exception e)
			{
				ReportException("Operator:" + frmMain.operatorID + e.ToString());
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
		}

		// 把客户端的异常记录到服务端（记录本身失败时不再抛出，以免掩盖原来的异常）
		public static void ReportException(string message)
		{
			try
			{
				WebService.ReportException(message);
			}
			catch
			{
			}
		}
		#endregion

		#region 合作伙伴、帐单
		// 合作伙伴的联系人
		public static DataSet GetCoagentContactByCoagentID(string coagentID)
		{
			return Call(() => new CoagentContactData().ReadFrom(WebService.GetCoagentContactByCoagentID(coagentID)));
		}

		// 保存合作伙伴（CoagentData），新伙伴由服务端给出编号
		public static void SaveCoagent(ref DataSet ds)
		{
			try
			{
				// ds is passed by reference, so afterwards the caller's variable holds whatever
				// data set the server call leaves in it.
				WebService.SaveCoagent(ref ds);
			}
			catch(Exception e)
			{
				ReportException("Operator:" + frmMain.operatorID + e.ToString());
				throw;
			}
		}

		// 按条件查询帐单（@p0、@p1… 取 args 的值）
		public static DataSet GetVAccountByCondition(string condition, params object[] args)
		{
			return Call(() => new VAccountData().ReadFrom(WebService.GetVAccountByCondition(condition, args)));
		}

		// 取一张帐单
		public static DataSet GetAccountByAccountID(string accountID)
		{
			return Call(() => new AccountData().ReadFrom(WebService.GetAccountByAccountID(accountID)));
		}
		#endregion
	}
}
