/*
 * Client wrapper for the customs web service. Each query sends a WHERE condition, with optional
 * @p0, @p1… arguments, to WebService and copies the returned tables into a fresh typed dataset
 * through ReadFrom, so callers always get the schema's columns and types. Save methods pass the
 * caller's datasets to the server and, where they are ref, hand back the server's version. On
 * failure, Report logs the exception with the operator ID and the exception is rethrown.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.Server;
using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
	/// <summary>
	/// 报关 Web 服务的客户端：调用服务端，出错时记录异常并继续抛出。
	/// 查询结果装入强类型数据集；保存在传入的数据集上进行（新行取得主键，保存后 AcceptChanges）。
	/// </summary>
	public class WSLayerC
	{
		// 记录异常
		private static void Report(Exception e)
		{
			// The operator ID is joined directly to the exception text, with no separator between
			// them.
			WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
		}

		#region 作业
		// 按条件查询作业（条件为 WHERE 子句，其中的 @p0、@p1… 取 args 的值）
		public static DataSet GetCJobByCondition(string condition, params object[] args)
		{
			return WebServicesLayer.Call(() => new CJobData().ReadFrom(WebService.GetCJobByCondition(condition, args)));
		}

		// 取作业及其柜、费用、日志、联单号
		public static DataSet GetCJobInfoByCJobID(string cjobID)
		{
			// The five tables are listed here rather than through a named class; server tables
			// with any other name are dropped by ReadFrom.
			return WebServicesLayer.Call(() => new TypedDataSet("CJob", "CJobGoods", "CJobBalanceInfo", "CJobLog", "CJobJoinPage").ReadFrom(WebService.GetCJobInfoByCJobID(cjobID)));
		}

		// 新作业号
		public static string NewCJobID(string branchID)
		{
			return WebServicesLayer.Call(() => WebService.NewCJobID(branchID));
		}

		// 保存作业及其柜、费用、日志、联单号
		public static bool SaveCJob(ref DataSet dsCJob, ref DataSet dsCJobGoods, ref DataSet dsCJobBalanceInfo, ref DataSet dsCJobLog, ref DataSet dsCJobJoinPage)
		{
			// Ref parameters cannot be captured inside a lambda, so the ref save methods report
			// and rethrow here instead of going through WebServicesLayer.Call.
			try
			{
				return WebService.SaveCJob(ref dsCJob, ref dsCJobGoods, ref dsCJobBalanceInfo, ref dsCJobLog, ref dsCJobJoinPage);
			}
			catch(Exception e)
			{
				Report(e);
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
		}

		// 只保存作业表
		public static bool SaveCJob1(DataSet dsCJob)
		{
			// No ref parameter here, so this one can go through WebServicesLayer.Call.
			return WebServicesLayer.Call(() => WebService.SaveCJob1(dsCJob));
		}
		#endregion

		#region 派车、费用配置、费用
		// 按条件查询派车（含提箱信息；@p0、@p1… 取 args 的值）
		public static DataSet GetCJobTruckByCondition(string condition, params object[] args)
		{
			return WebServicesLayer.Call(() => new CJobTruckData().ReadFrom(WebService.GetCJobTruckByCondition(condition, args)));
		}

		// 新派车号
		public static string NewCJobTruckID()
		{
			return WebServicesLayer.Call(() => WebService.NewCJobTruckID());
		}

		// 保存派车
		public static bool SaveCJobTruck(ref DataSet dsCJobTruck)
		{
			try
			{
				return WebService.SaveCJobTruck(ref dsCJobTruck);
			}
			catch(Exception e)
			{
				Report(e);
				throw;
			}
		}

		// 按条件查询费用配置
		public static DataSet GetCJobFeeConfigByCondition(string condition)
		{
			// Unlike the other queries, this one takes no argument list, so any values must
			// already be in the condition text.
			return WebServicesLayer.Call(() => new CJobFeeConfigData().ReadFrom(WebService.GetCJobFeeConfigByCondition(condition)));
		}

		// 保存费用配置
		public static bool SaveCJobFeeConfig(ref DataSet dsCJobFeeConfig)
		{
			try
			{
				return WebService.SaveCJobFeeConfig(ref dsCJobFeeConfig);
			}
			catch(Exception e)
			{
				Report(e);
				throw;
			}
		}

		// 按条件查询费用（@p0、@p1… 取 args 的值）
		public static DataSet GetCJobBalanceByCondition(string condition, params object[] args)
		{
			return WebServicesLayer.Call(() => new CJobBalanceData().ReadFrom(WebService.GetCJobBalanceByCondition(condition, args)));
		}

		// 按条件查询费用（含作业信息）
		public static DataSet GetVJobBalanceByCondition(string condition)
		{
			return WebServicesLayer.Call(() => new VJobBalanceData().ReadFrom(WebService.GetVJobBalanceByCondition(condition)));
		}
		#endregion

		#region 帐单
		// 按作业条件汇总未出帐单的费用（按合作伙伴、收支、分公司）
		public static DataSet GetVCCoagentAccountByCondition(string condition)
		{
			return WebServicesLayer.Call(() => new VCCoagentAccountData().ReadFrom(WebService.GetVCCoagentAccountByCondition(condition)));
		}

		// 新帐单号
		public static string NewAccountID()
		{
			return WebServicesLayer.Call(() => WebService.NewAccountID());
		}

		// 新建帐单，并把 dsID 中的费用记入该帐单
		public static bool AccountNew(ref DataSet dsAccount, DataSet dsID)
		{
			try
			{
				// Only dsAccount comes back from the server; dsID is sent one way.
				return WebService.AccountNew(ref dsAccount, dsID);
			}
			catch(Exception e)
			{
				Report(e);
				throw;
			}
		}

		// 修改帐单（作废时释放其费用）
		public static bool AccountModify(ref DataSet dsAccount)
		{
			try
			{
				return WebService.AccountModify(ref dsAccount);
			}
			catch(Exception e)
			{
				Report(e);
				throw;
			}
		}

		// 批量生成帐单
		public static bool SaveCAccountNewBatch(string condition, DataSet dsVCCoagentAccount, string accountDesc, string operatorID)
		{
			return WebServicesLayer.Call(() => WebService.SaveCAccountNewBatch(condition, dsVCCoagentAccount, accountDesc, operatorID));
		}

		// 帐单的打印/导出数据（表 File）
		public static DataSet GetFileAccount(string accountID)
		{
			// The export table is named File, so only a server table with that name is loaded.
			return WebServicesLayer.Call(() => new FileAccountData().ReadFrom(WebService.GetFileAccount(accountID)));
		}
		#endregion
	}
}
