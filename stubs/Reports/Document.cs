// Stand-in for DataDynamics ActiveReports' rendered document (DataDynamics.ActiveReports.Document: Document,
// Page, PagesCollection). Pages hold text lines; Print() is the printer: it writes the pages as a text file
// into the folder named by appSettings "PrintFolder" (default "print" beside the exe).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace DataDynamics.ActiveReports.Document
{
	public class Page
	{
		internal readonly List<string> Lines = new List<string>();
		internal string Text { get { return string.Join(Environment.NewLine, Lines); } }
	}

	public class PagesCollection
	{
		readonly List<Page> pages = new List<Page>();
		public int Count { get { return pages.Count; } }
		public Page this[int index] { get { return pages[index]; } }
		public void Add(Page page) { pages.Add(page); }
		public void Remove(Page page) { pages.Remove(page); }
	}

	public class Document
	{
		static int printCount;

		public string Name { get; set; }
		public PagesCollection Pages { get; } = new PagesCollection();

		internal string Text
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < Pages.Count; i++)
					sb.Append("----- 第 ").Append(i + 1).Append(" 页 -----").Append(Environment.NewLine)
						.Append(Pages[i].Text).Append(Environment.NewLine).Append(Environment.NewLine);
				return sb.ToString();
			}
		}

		/// <summary>Prints the pages: writes them as text into the print folder.</summary>
		public void Print()
		{
			string folder = ConfigurationManager.AppSettings["PrintFolder"];
			folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.IsNullOrEmpty(folder) ? "print" : folder);
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, string.Format("{0:yyyyMMdd-HHmmss-fff}-{1}.txt", DateTime.Now,
				System.Threading.Interlocked.Increment(ref printCount)));
			File.WriteAllText(file, Text, Encoding.UTF8);
		}
	}
}
