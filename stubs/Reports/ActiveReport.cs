// Stand-in for DataDynamics ActiveReports' report class (DataDynamics.ActiveReports.ActiveReport): a plain
// renderer that turns a layout and a data source into text pages. Only the members the project calls.
//
// Layout (.rpx) format of this stand-in, plain XML:
//   <ActiveReportsLayout Title="结算表">
//     <Field DataField="CJobID" Caption="作业号"/>
//     <Field DataField="CustomDate" Caption="报关日期" Format="yyyy-MM-dd"/>
//     <Field DataField="IFeeType1,ICoagentNameCN1,IMoneyType1,IAmount1" Caption="收入1"/>
//   </ActiveReportsLayout>
// Title (optional) heads every page. Each Field prints one line "Caption: value"; DataField names one column
// or several separated by commas (their values joined by spaces); Format (optional) is a .NET format string.
// Run() makes one page per data row; a field whose columns are missing or empty in that row is left out.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace DataDynamics.ActiveReports
{
	public class ActiveReport : Component
	{
		class FieldDef { public string[] DataFields; public string Caption; public string Format; }

		string title = "";
		readonly List<FieldDef> fields = new List<FieldDef>();
		Document.Document document = new Document.Document();

		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public Document.Document Document { get { return document; } }

		public void LoadLayout(string path)
		{
			using (Stream s = File.OpenRead(path))
				LoadLayout(s);
		}

		/// <summary>Loads the layout embedded in the type's assembly whose resource name ends with resourceName.</summary>
		public void LoadLayout(Type type, string resourceName)
		{
			string name = type.Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(resourceName, StringComparison.OrdinalIgnoreCase));
			if (name == null)
				throw new FileNotFoundException("Report layout resource not found: " + resourceName);
			using (Stream s = type.Assembly.GetManifestResourceStream(name))
				LoadLayout(s);
		}

		void LoadLayout(Stream s)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(s);
			title = xml.DocumentElement.GetAttribute("Title");
			document.Name = title;
			fields.Clear();
			foreach (XmlElement e in xml.DocumentElement.GetElementsByTagName("Field"))
				fields.Add(new FieldDef
				{
					DataFields = e.GetAttribute("DataField").Split(',').Select(f => f.Trim()).Where(f => f != "").ToArray(),
					Caption = e.GetAttribute("Caption"),
					Format = e.GetAttribute("Format"),
				});
		}

		/// <summary>Renders one page per row of the data source.</summary>
		public void Run()
		{
			document = new Document.Document { Name = title };
			DataTable table = DataSource as DataTable;
			IEnumerable<DataRow> rows;
			if (DataSource is DataView view)
				rows = view.Cast<DataRowView>().Select(v => v.Row);
			else
			{
				if (DataSource is DataSet ds)
					table = string.IsNullOrEmpty(DataMember) ? ds.Tables[0] : ds.Tables[DataMember];
				rows = table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
			}
			foreach (DataRow row in rows)
			{
				Document.Page page = new Document.Page();
				if (title != "")
					page.Lines.Add(title);
				foreach (FieldDef f in fields)
				{
					string value = string.Join(" ", f.DataFields.Where(c => row.Table.Columns.Contains(c))
						.Select(c => FormatValue(row[c], f.Format)).Where(v => v != ""));
					if (value != "")
						page.Lines.Add(f.Caption == "" ? value : f.Caption + ": " + value);
				}
				document.Pages.Add(page);
			}
		}

		static string FormatValue(object v, string format)
		{
			if (v == null || v == DBNull.Value)
				return "";
			string s;
			if (format != "")
				s = string.Format("{0:" + format + "}", v);
			else if (v is DateTime d)
				s = d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm");
			else
				s = v.ToString();
			// multi-line values (e.g. sums per money type) go on one line
			return string.Join("  ", s.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)).Trim();
		}
	}
}
