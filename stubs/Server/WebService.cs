// Stand-in for the customs web-service server: an in-process replacement on SQLite (Mono.Data.Sqlite).
// This file: the calls of the client's WSLayerC and WebServicesLayer. They return plain DataSets; the saves work on the DataSets passed.
// The WHERE strings the client builds are appended as they come (their @p0, @p1 ... bound to the values passed with them); other values go in as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace DormeVan.Server
{
	public static partial class WebService
	{
		private static readonly string[] memoryTables = { "Branch", "BranchBank", "BranchProperty", "SysParm", "MoneyType", "ExchangeRate",
			"CFeeType", "Coagent", "Operator", "ContainerSize", "Stack", "Template" };
		private static readonly string[] codeTables = { "JobStatus", "CJobSite", "CJobType", "BalanceDirection", "BalanceStatus", "CJobLogType", "JobTruckStatus" };

		#region code tables, security, time, log
		/// <summary>All code tables of the client's memoryDB.</summary>
		public static DataSet GetMemoryDB()
		{
			DataSet ds = new DataSet("MemoryDB");
			using (SqliteConnection conn = Open())
			{
				foreach (string name in memoryTables) ds.Tables.Add(MemoryTable(conn, name));
				foreach (string name in codeTables) ds.Tables.Add(MemoryTable(conn, name));
			}
			return ds;
		}

		/// <summary>One code table of memoryDB.</summary>
		public static DataTable GetMemoryDBTable(string tableName)
		{
			using (SqliteConnection conn = Open())
				return MemoryTable(conn, tableName);
		}

		private static DataTable MemoryTable(SqliteConnection conn, string name)
		{
			if (Array.IndexOf(codeTables, name) >= 0)
				return Query(conn, null, name, "SELECT ID, DefCN, DefEN, DefBIG, Memo FROM Code WHERE CodeType=@p0 ORDER BY Seq", name);
			if (Array.IndexOf(memoryTables, name) < 0)
				throw new ArgumentException("No code table " + name);
			return Query(conn, null, name, "SELECT * FROM " + name);
		}

		/// <summary>The security objects of an operator (table SecuObj).</summary>
		public static DataSet GetSecuObjData(string operatorID)
		{
			return QuerySet("SecuObj", "SELECT SecuObjKey, SecuObjCatalogID, SecuObjType, SecuString FROM SecuObj WHERE OperatorID=@p0", operatorID);
		}

		/// <summary>The server's time.</summary>
		public static DateTime GetSysTime()
		{
			using (SqliteConnection conn = Open())
				return DateTime.ParseExact(Convert.ToString(Scalar(conn, null, "SELECT strftime('%Y-%m-%d %H:%M:%S','now','localtime')")),
					"yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}

		/// <summary>Keeps a client's exception in the log table.</summary>
		public static void ReportException(string message)
		{
			using (SqliteConnection conn = Open())
				Execute(conn, null, "INSERT INTO ExceptionLog (LogTime, Message) VALUES (strftime('%Y-%m-%d %H:%M:%S','now','localtime'), @p0)", message);
		}
		#endregion

		#region partners and accounts (WebServicesLayer)
		public static DataSet GetCoagentContactByCoagentID(string coagentID)
		{
			return QuerySet("CoagentContact", "SELECT * FROM CoagentContact WHERE CoagentID=@p0", coagentID);
		}

		/// <summary>Saves partners (Coagent) and their contacts; a new partner gets the next free CoagentID.</summary>
		public static bool SaveCoagent(ref DataSet ds)
		{
			DataSet data = ds;
			InTransaction((conn, tx) =>
			{
				SaveTable(conn, tx, data.Tables["Coagent"]);
				if (data.Tables["Coagent"].Rows.Count == 1)
					SetParentKey(data, "CoagentContact", "CoagentID", null, data.Tables["Coagent"].Rows[0]["CoagentID"]);
				if (data.Tables.Contains("CoagentContact")) SaveTable(conn, tx, data.Tables["CoagentContact"]);
				return true;
			});
			ds.AcceptChanges();
			return true;
		}

		public static DataSet GetVAccountByCondition(string where, params object[] args)
		{
			return QuerySet("VAccount", "SELECT * FROM VAccount " + where, args);
		}

		public static DataSet GetAccountByAccountID(string accountID)
		{
			return QuerySet("Account", "SELECT * FROM Account WHERE AccountID=@p0", accountID);
		}
		#endregion

		#region jobs
		public static DataSet GetCJobByCondition(string where, params object[] args)
		{
			return QuerySet("CJob", "SELECT * FROM CJob " + where, args);
		}

		/// <summary>A job with its containers, fees (CJobBalanceInfo: fee type as FeeTypeID), log and joined pages.</summary>
		public static DataSet GetCJobInfoByCJobID(string cjobID)
		{
			DataSet ds = new DataSet();
			using (SqliteConnection conn = Open())
			{
				ds.Tables.Add(Query(conn, null, "CJob", "SELECT * FROM CJob WHERE CJobID=@p0", cjobID));
				ds.Tables.Add(Query(conn, null, "CJobGoods", "SELECT * FROM CJobGoods WHERE CJobID=@p0 ORDER BY CJobGoodsID", cjobID));
				ds.Tables.Add(Query(conn, null, "CJobBalanceInfo", "SELECT *, CFeeTypeID AS FeeTypeID FROM CJobBalance WHERE CJobID=@p0 ORDER BY CJobBalanceID", cjobID));
				ds.Tables.Add(Query(conn, null, "CJobLog", "SELECT * FROM CJobLog WHERE CJobID=@p0 ORDER BY OperateTime", cjobID));
				ds.Tables.Add(Query(conn, null, "CJobJoinPage", "SELECT * FROM CJobJoinPage WHERE CJobID=@p0 ORDER BY CJobJoinPageID", cjobID));
			}
			return ds;
		}

		/// <summary>The next free job number of a branch: branch id + 6 digits.</summary>
		public static string NewCJobID(string branchID)
		{
			using (SqliteConnection conn = Open())
				return NextID(conn, null, "CJob", "CJobID", branchID, 6);
		}

		/// <summary>Saves a job and its parts; a new job whose number is empty or taken gets the next free one (also set in its parts).</summary>
		public static bool SaveCJob(ref DataSet job, ref DataSet goods, ref DataSet fees, ref DataSet log, ref DataSet joinPages)
		{
			DataSet jobData = job;
			DataSet[] parts = { goods, fees, log, joinPages };
			return Save((conn, tx) =>
			{
				DataRow[] jobs = jobData.Tables["CJob"].Select();
				if (jobs.Length != 1) return;
				object clientID = jobs[0]["CJobID"];
				if (jobs[0].RowState == DataRowState.Added &&
					(IsEmpty(clientID) || Convert.ToInt64(Scalar(conn, tx, "SELECT COUNT(*) FROM CJob WHERE CJobID=@p0", clientID)) > 0))
					jobs[0]["CJobID"] = NextID(conn, tx, "CJob", "CJobID", Convert.ToString(jobs[0]["BranchID"]), 6);
				foreach (DataSet part in parts)
					if (part != null)
						foreach (DataTable table in part.Tables)
							SetParentKey(part, table.TableName, "CJobID", clientID, jobs[0]["CJobID"]);
			}, job, goods, fees, log, joinPages);
		}

		/// <summary>Saves the job rows only.</summary>
		public static bool SaveCJob1(DataSet ds)
		{
			return Save(null, ds);
		}
		#endregion

		#region dispatch, fee configuration, fees
		/// <summary>The truck dispatches that match and their pick-up rows.</summary>
		public static DataSet GetCJobTruckByCondition(string where, params object[] args)
		{
			DataSet ds = new DataSet();
			using (SqliteConnection conn = Open())
			{
				ds.Tables.Add(Query(conn, null, "CJobTruck", "SELECT * FROM CJobTruck " + where, args));
				ds.Tables.Add(Query(conn, null, "CJobTruckPickInfo",
					"SELECT * FROM CJobTruckPickInfo WHERE CJobTruckID IN (SELECT CJobTruckID FROM CJobTruck " + where + ") ORDER BY CJobTruckPickInfoID", args));
			}
			return ds;
		}

		public static string NewCJobTruckID()
		{
			using (SqliteConnection conn = Open())
				return NextID(conn, null, "CJobTruck", "CJobTruckID", "T", 6);
		}

		/// <summary>Saves dispatches and pick-up rows; pick-up rows without a dispatch take the only dispatch of the set.</summary>
		public static bool SaveCJobTruck(ref DataSet ds)
		{
			DataRow[] trucks = ds.Tables["CJobTruck"].Select();
			if (trucks.Length == 1)
				SetParentKey(ds, "CJobTruckPickInfo", "CJobTruckID", null, trucks[0]["CJobTruckID"]);
			return Save(null, ds);
		}

		public static DataSet GetCJobFeeConfigByCondition(string where)
		{
			return QuerySet("CJobFeeConfig", "SELECT * FROM CJobFeeConfig " + where);
		}

		public static bool SaveCJobFeeConfig(ref DataSet ds)
		{
			return Save(null, ds);
		}

		public static DataSet GetCJobBalanceByCondition(string where, params object[] args)
		{
			return QuerySet("CJobBalance", "SELECT * FROM CJobBalance " + where, args);
		}

		public static DataSet GetVJobBalanceByCondition(string where)
		{
			return QuerySet("VJobBalance", "SELECT * FROM VJobBalance " + where);
		}
		#endregion

		#region accounts
		// unbilled, not disabled fees with their amount in RMB, of the jobs that match where
		private static string UnbilledFees(string where)
		{
			return "SELECT b.CJobBalanceID, b.CJobID, b.CoagentID, b.BalanceDirectionID, b.BranchID, 1.0 * b.Amount * IFNULL(m.ExchangeRate, 1) AS AmountRMB" +
				" FROM CJobBalance b LEFT JOIN MoneyType m ON m.MoneyTypeID = b.MoneyTypeID" +
				" WHERE b.AccountID IS NULL AND IFNULL(b.BalanceStatusID, '') <> 'Disabled' AND b.CoagentID IS NOT NULL" +
				" AND b.CJobID IN (SELECT CJobID FROM CJob " + where + ")";
		}

		/// <summary>Unbilled fees of the jobs that match, summed in RMB per partner, direction and branch.</summary>
		public static DataSet GetVCCoagentAccountByCondition(string where)
		{
			return QuerySet("VCCoagentAccount", "SELECT CoagentID, BalanceDirectionID, BranchID, ROUND(SUM(AmountRMB), 2) AS Amount FROM (" +
				UnbilledFees(where) + ") GROUP BY CoagentID, BalanceDirectionID, BranchID ORDER BY CoagentID, BalanceDirectionID, BranchID");
		}

		public static string NewAccountID()
		{
			using (SqliteConnection conn = Open())
				return NextID(conn, null, "Account", "AccountID", "A", 6);
		}

		/// <summary>Saves a new account (next free number) and puts the fees listed in ids (table ID) on it; false when a fee is already billed.</summary>
		public static bool AccountNew(ref DataSet account, DataSet ids)
		{
			DataRow row = account.Tables["Account"].Rows[0];
			if (row.RowState != DataRowState.Added) return false;
			object clientID = row["AccountID"];
			bool done = InTransaction((conn, tx) =>
			{
				row["AccountID"] = NextID(conn, tx, "Account", "AccountID", "A", 6);
				SaveTable(conn, tx, row.Table);
				foreach (DataRow id in ids.Tables["ID"].Rows)
					if (Execute(conn, tx, "UPDATE CJobBalance SET AccountID=@p0 WHERE CJobBalanceID=@p1 AND AccountID IS NULL", row["AccountID"], id["ID"]) != 1)
						return false;
				return true;
			});
			if (done) account.AcceptChanges();
			else row["AccountID"] = clientID;
			return done;
		}

		/// <summary>Saves changed accounts; an account set to Disabled releases its fees for billing again.</summary>
		public static bool AccountModify(ref DataSet ds)
		{
			DataSet data = ds;
			InTransaction((conn, tx) =>
			{
				SaveTable(conn, tx, data.Tables["Account"]);
				foreach (DataRow row in data.Tables["Account"].Select("AccountStatusID='Disabled'"))
					Execute(conn, tx, "UPDATE CJobBalance SET AccountID=NULL WHERE AccountID=@p0", row["AccountID"]);
				return true;
			});
			ds.AcceptChanges();
			return true;
		}

		/// <summary>One account (in RMB) per row of partnerTotals (CoagentID, BalanceDirectionID, BranchID) from the unbilled fees the condition selects.</summary>
		public static bool SaveCAccountNewBatch(string where, DataSet partnerTotals, string accountDesc, string operatorID)
		{
			return InTransaction((conn, tx) =>
			{
				foreach (DataRow total in partnerTotals.Tables["VCCoagentAccount"].Rows)
				{
					DataTable fees = Query(conn, tx, "Fee", "SELECT CJobBalanceID, AmountRMB FROM (" + UnbilledFees(where) +
						") WHERE CoagentID=@p0 AND BalanceDirectionID=@p1 AND IFNULL(BranchID, '')=IFNULL(@p2, '')",
						total["CoagentID"], total["BalanceDirectionID"], total["BranchID"]);
					if (fees.Rows.Count == 0) continue;
					decimal amount = 0;
					foreach (DataRow fee in fees.Rows) amount += Convert.ToDecimal(fee["AmountRMB"]);
					string accountID = NextID(conn, tx, "Account", "AccountID", "A", 6);
					Execute(conn, tx, "INSERT INTO Account (AccountID, CoagentID, BusiTypeID, AccountDesc, BalanceDirectionID, AccountMoneyTypeID, AccountAmount," +
						" AccountStatusID, BranchID, Creator, CreateTime) VALUES (@p0, @p1, 'Customs', @p2, @p3, 'RMB', @p4, 'Normal', @p5, @p6," +
						" strftime('%Y-%m-%d %H:%M:%S','now','localtime'))",
						accountID, total["CoagentID"], accountDesc, total["BalanceDirectionID"], Math.Round(amount, 2), total["BranchID"], operatorID);
					foreach (DataRow fee in fees.Rows)
						Execute(conn, tx, "UPDATE CJobBalance SET AccountID=@p0 WHERE CJobBalanceID=@p1", accountID, fee["CJobBalanceID"]);
				}
				return true;
			});
		}

		/// <summary>
		/// Table File of an account: one row per job with its fields and the account's amounts per fee type (FT0001..FT0007, Other, Sum),
		/// in the account's money type; fees of the opposite direction count negative.
		/// </summary>
		public static DataSet GetFileAccount(string accountID)
		{
			DataTable file = new DataTable("File");
			foreach (string name in new[] { "JobID", "CustomerName", "CustomerCompany", "CavNumber", "ContainerInfo", "GoodsName", "Pieces", "JobSite", "Memo" })
				file.Columns.Add(name, typeof(string));
			file.Columns.Add("CustomDate", typeof(DateTime));
			foreach (string name in new[] { "FT0001", "FT0002", "FT0003", "FT0004", "FT0005", "FT0006", "FT0007", "Other", "Sum" })
				file.Columns.Add(name, typeof(decimal));
			using (SqliteConnection conn = Open())
			{
				DataTable fees = Query(conn, null, "Fee",
					"SELECT j.CJobID, j.CustomDate," +
					" cu.CoagentNameCN AS CustomerName, j.CustomerCompany, j.CavNumber, j.ContainerInfo, j.GoodsName, j.Pieces, s.DefCN AS JobSite," +
					" j.Memo, b.CFeeTypeID, CASE WHEN b.BalanceDirectionID = a.BalanceDirectionID THEN 1.0 ELSE -1.0 END * b.Amount *" +
					" IFNULL(m.ExchangeRate, 1) / IFNULL(am.ExchangeRate, 1) AS Amount" +
					" FROM CJobBalance b JOIN Account a ON a.AccountID = b.AccountID JOIN CJob j ON j.CJobID = b.CJobID" +
					" LEFT JOIN Coagent cu ON cu.CoagentID = j.CustomerID" +
					" LEFT JOIN MoneyType m ON m.MoneyTypeID = b.MoneyTypeID LEFT JOIN MoneyType am ON am.MoneyTypeID = a.AccountMoneyTypeID" +
					" LEFT JOIN Code s ON s.CodeType = 'CJobSite' AND s.ID = j.CJobSiteID" +
					" WHERE b.AccountID = @p0 ORDER BY j.CJobID", accountID);
				Dictionary<string, DataRow> jobs = new Dictionary<string, DataRow>();
				foreach (DataRow fee in fees.Rows)
				{
					string jobID = Convert.ToString(fee["CJobID"]);
					DataRow row;
					if (!jobs.TryGetValue(jobID, out row))
					{
						row = file.NewRow();
						foreach (DataColumn column in file.Columns)
							if (fees.Columns.Contains(column.ColumnName)) row[column] = fee[column.ColumnName];
							else if (column.DataType == typeof(decimal)) row[column] = 0m;
						row["JobID"] = jobID;
						file.Rows.Add(row);
						jobs[jobID] = row;
					}
					string feeType = Convert.ToString(fee["CFeeTypeID"]);
					string target = file.Columns.Contains(feeType) && feeType.StartsWith("FT") ? feeType : "Other";
					decimal amount = Math.Round(Convert.ToDecimal(fee["Amount"]), 2);
					row[target] = (decimal)row[target] + amount;
					row["Sum"] = (decimal)row["Sum"] + amount;
				}
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(file);
			return ds;
		}
		#endregion
	}
}
