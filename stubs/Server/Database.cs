// Stand-in for the customs web-service server: an in-process replacement on SQLite (Mono.Data.Sqlite).
// This file: the database file (created with schema.sql + demo.sql on first use), queries, and the generic save of changed rows.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace DormeVan.Server
{
	public static partial class WebService
	{
		/// <summary>Database file; null = appSettings "ServerDatabase" (relative = beside the exe), else "DormeVan.db3".</summary>
		public static string DatabasePath;

		private static readonly object sync = new object();

		// table of the client -> database table, key column, prefix and width of new keys
		private class TableMap
		{
			public string DbTable, Key, Prefix; public int Width;
			public TableMap(string dbTable, string key, string prefix, int width) { DbTable = dbTable; Key = key; Prefix = prefix; Width = width; }
		}
		private static readonly Dictionary<string, TableMap> maps = new Dictionary<string, TableMap>
		{
			{ "CJob", new TableMap("CJob", "CJobID", null, 6) },
			{ "CJobGoods", new TableMap("CJobGoods", "CJobGoodsID", "G", 6) },
			{ "CJobBalance", new TableMap("CJobBalance", "CJobBalanceID", "B", 7) },
			{ "CJobBalanceInfo", new TableMap("CJobBalance", "CJobBalanceID", "B", 7) },
			{ "CJobLog", new TableMap("CJobLog", "CJobLogID", "L", 7) },
			{ "CJobJoinPage", new TableMap("CJobJoinPage", "CJobJoinPageID", "J", 6) },
			{ "CJobTruck", new TableMap("CJobTruck", "CJobTruckID", "T", 6) },
			{ "CJobTruckPickInfo", new TableMap("CJobTruckPickInfo", "CJobTruckPickInfoID", "P", 6) },
			{ "CJobFeeConfig", new TableMap("CJobFeeConfig", "CJobFeeConfigID", "F", 4) },
			{ "Account", new TableMap("Account", "AccountID", "A", 6) },
			{ "Coagent", new TableMap("Coagent", "CoagentID", "C", 4) },
			{ "CoagentContact", new TableMap("CoagentContact", "CoagentContactID", "CC", 4) },
		};

		private static string ResolvePath()
		{
			string path = DatabasePath;
			if (string.IsNullOrEmpty(path)) path = ConfigurationManager.AppSettings["ServerDatabase"];
			if (string.IsNullOrEmpty(path)) path = "DormeVan.db3";
			return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
		}

		// opens the database; a missing or empty file gets the schema and the demo data
		private static SqliteConnection Open()
		{
			string path = ResolvePath();
			lock (sync)
			{
				bool create = !File.Exists(path) || new FileInfo(path).Length == 0;
				SqliteConnection conn = new SqliteConnection("Data Source=" + path);
				conn.Open();
				if (create)
				{
					using (SqliteTransaction tx = conn.BeginTransaction())
					{
						Execute(conn, tx, Script("schema.sql"));
						Execute(conn, tx, Script("demo.sql"));
						tx.Commit();
					}
				}
				return conn;
			}
		}

		private static string Script(string name)
		{
			using (Stream s = typeof(WebService).Assembly.GetManifestResourceStream("Server." + name))
			using (StreamReader r = new StreamReader(s))
				return r.ReadToEnd();
		}

		// a command whose @p0, @p1 ... take args
		private static SqliteCommand Command(SqliteConnection conn, SqliteTransaction tx, string sql, object[] args)
		{
			SqliteCommand cmd = new SqliteCommand(sql, conn, tx);
			for (int i = 0; i < args.Length; i++)
				cmd.Parameters.AddWithValue("@p" + i, DbValue(args[i]));
			return cmd;
		}

		private static object DbValue(object value)
		{
			if (value == null) return DBNull.Value;
			// a date without time is stored as yyyy-MM-dd, so "BETWEEN 'd1' AND 'd2'" of the forms takes d2 itself in (as on SQL Server)
			if (value is DateTime) return ((DateTime)value).ToString(((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (value is bool) return (bool)value ? 1 : 0;
			if (value is decimal) return (double)(decimal)value;
			return value;
		}

		private static int Execute(SqliteConnection conn, SqliteTransaction tx, string sql, params object[] args)
		{
			using (SqliteCommand cmd = Command(conn, tx, sql, args))
				return cmd.ExecuteNonQuery();
		}

		private static object Scalar(SqliteConnection conn, SqliteTransaction tx, string sql, params object[] args)
		{
			using (SqliteCommand cmd = Command(conn, tx, sql, args))
				return cmd.ExecuteScalar();
		}

		// the rows of sql as a table named tableName
		private static DataTable Query(SqliteConnection conn, SqliteTransaction tx, string tableName, string sql, params object[] args)
		{
			DataTable table = new DataTable(tableName);
			using (SqliteCommand cmd = Command(conn, tx, sql, args))
			using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
				da.Fill(table);
			return table;
		}

		// one query in a DataSet of its own
		private static DataSet QuerySet(string tableName, string sql, params object[] args)
		{
			using (SqliteConnection conn = Open())
			{
				DataSet ds = new DataSet();
				ds.Tables.Add(Query(conn, null, tableName, sql, args));
				return ds;
			}
		}

		// runs work in one transaction; commits only when work returns true
		private static bool InTransaction(Func<SqliteConnection, SqliteTransaction, bool> work)
		{
			using (SqliteConnection conn = Open())
			using (SqliteTransaction tx = conn.BeginTransaction())
			{
				if (!work(conn, tx)) { tx.Rollback(); return false; }
				tx.Commit();
				return true;
			}
		}

		// the next free key prefix + number (width digits)
		private static string NextID(SqliteConnection conn, SqliteTransaction tx, string table, string key, string prefix, int width)
		{
			long max = 0;
			foreach (DataRow row in Query(conn, tx, table, "SELECT " + key + " FROM " + table + " WHERE " + key + " LIKE @p0", prefix + "%").Rows)
			{
				long n;
				string id = Convert.ToString(row[0]);
				if (id.Length > prefix.Length && long.TryParse(id.Substring(prefix.Length), NumberStyles.None, CultureInfo.InvariantCulture, out n) && n > max)
					max = n;
			}
			return prefix + (max + 1).ToString(new string('0', width), CultureInfo.InvariantCulture);
		}

		private static bool IsEmpty(object value)
		{
			return value == null || value == DBNull.Value || Convert.ToString(value) == "";
		}

		// inserts, updates and deletes the changed rows of table (columns the database table has; FeeTypeID is CFeeTypeID);
		// new rows without a key get the next free one
		private static void SaveTable(SqliteConnection conn, SqliteTransaction tx, DataTable table)
		{
			TableMap map = maps[table.TableName];
			List<string> dbColumns = new List<string>();
			foreach (DataRow row in Query(conn, tx, "Info", "PRAGMA table_info(" + map.DbTable + ")").Rows)
				dbColumns.Add(Convert.ToString(row["name"]));
			List<DataColumn> columns = new List<DataColumn>();
			foreach (DataColumn column in table.Columns)
				if (dbColumns.Contains(DbColumn(column)) && column.ColumnName != map.Key)
					columns.Add(column);

			foreach (DataRow row in table.Select("", "", DataViewRowState.Deleted))
				Execute(conn, tx, "DELETE FROM " + map.DbTable + " WHERE " + map.Key + "=@p0", row[map.Key, DataRowVersion.Original]);

			foreach (DataRow row in table.Select("", "", DataViewRowState.ModifiedCurrent))
			{
				List<string> sets = new List<string>();
				List<object> args = new List<object>();
				foreach (DataColumn column in columns)
					if (!Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]))
					{
						sets.Add(DbColumn(column) + "=@p" + args.Count);
						args.Add(row[column]);
					}
				if (sets.Count == 0) continue;
				args.Add(row[map.Key, DataRowVersion.Original]);
				Execute(conn, tx, "UPDATE " + map.DbTable + " SET " + string.Join(",", sets.ToArray()) + " WHERE " + map.Key + "=@p" + (args.Count - 1), args.ToArray());
			}

			foreach (DataRow row in table.Select("", "", DataViewRowState.Added))
			{
				if (IsEmpty(row[map.Key]))
					row[map.Key] = NextID(conn, tx, map.DbTable, map.Key, map.Prefix, map.Width);
				List<string> names = new List<string> { map.Key };
				List<string> marks = new List<string> { "@p0" };
				List<object> args = new List<object> { row[map.Key] };
				foreach (DataColumn column in columns)
					if (row[column] != DBNull.Value)
					{
						names.Add(DbColumn(column));
						marks.Add("@p" + args.Count);
						args.Add(row[column]);
					}
				Execute(conn, tx, "INSERT INTO " + map.DbTable + " (" + string.Join(",", names.ToArray()) + ") VALUES (" + string.Join(",", marks.ToArray()) + ")", args.ToArray());
			}
		}

		private static string DbColumn(DataColumn column)
		{
			return column.ColumnName == "FeeTypeID" ? "CFeeTypeID" : column.ColumnName;
		}

		// sets the parent key in the child rows that lack it or still carry the parent's old key
		private static void SetParentKey(DataSet ds, string table, string column, object oldValue, object newValue)
		{
			if (ds == null || !ds.Tables.Contains(table) || !ds.Tables[table].Columns.Contains(column)) return;
			foreach (DataRow row in ds.Tables[table].Rows)
				if (row.RowState != DataRowState.Deleted && (IsEmpty(row[column]) || Equals(row[column], oldValue)) && !Equals(row[column], newValue))
					row[column] = newValue;
		}

		// saves the changes of the data sets in one transaction (after prepare, if given) and accepts them
		private static bool Save(Action<SqliteConnection, SqliteTransaction> prepare, params DataSet[] sets)
		{
			InTransaction((conn, tx) =>
			{
				if (prepare != null) prepare(conn, tx);
				foreach (DataSet ds in sets)
					if (ds != null)
						foreach (DataTable table in ds.Tables)
							if (maps.ContainsKey(table.TableName))
								SaveTable(conn, tx, table);
				return true;
			});
			foreach (DataSet ds in sets)
				if (ds != null) ds.AcceptChanges();
			return true;
		}
	}
}
