/*
 * Refreshes one table of the shared frmMain.memoryDB from the server, then raises MemoryDBChanged
 * with that table's name so subscribers can react.
 */
using System;
using System.Data;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 内存数据库（代码表）的刷新：从服务器重新取一张表，并通知各界面
	/// </summary>
	public class OMemoryDB
	{
		public delegate void MemoryDBDelegate(string tableName);
		public event MemoryDBDelegate MemoryDBChanged;

		/// <summary>
		/// 重新载入一张代码表并发出 MemoryDBChanged
		/// </summary>
		public void Reload(string tableName)
		{
			DataTable dtNew = WebServicesLayer.GetMemoryDBTable(tableName);
			DataTable dtOld = frmMain.memoryDB.Tables[tableName];
			// A table not yet present is added as a copy, since a DataTable can belong to only one
			// DataSet.
			if (dtOld == null)
				frmMain.memoryDB.Tables.Add(dtNew.Copy());
			else
			{
				//保留原表对象，已绑定的视图随之更新
				dtOld.Clear();
				foreach (DataRow dr in dtNew.Rows)
					dtOld.ImportRow(dr);
				// AcceptChanges marks the imported rows as unchanged, so the refresh does not
				// appear as pending edits.
				dtOld.AcceptChanges();
			}
			if (MemoryDBChanged != null)
				MemoryDBChanged(tableName);
		}
	}
}
