// Stand-in for Infragistics.Shared and Infragistics.Shared.Serialization of the Infragistics NetAdvantage
// WinForms suite: the keyed collection the tab and toolbar stand-ins use, and the designer serialization flag.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Shared
{
	/// <summary>List of items reachable by index or key (tabs, tools, option sets); the owner is told of each item added.</summary>
	public class KeyedItems<T> : IEnumerable<T> where T : class
	{
		readonly List<T> list = new List<T>();
		readonly Func<T, string> key;
		readonly Action<T> added;
		internal KeyedItems(Func<T, string> key, Action<T> added) { this.key = key; this.added = added; }
		public int Count { get { return list.Count; } }
		public T this[int index] { get { return list[index]; } }
		public T this[string k] { get { return list.Find(t => key(t) == k); } }
		public T Add(T item) { list.Add(item); added(item); return item; }
		public void AddRange(T[] items) { foreach (T t in items) Add(t); }
		public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}

namespace Infragistics.Shared.Serialization
{
	/// <summary>Designer serialization settings (MenuSettings/ToolbarSettings of the toolbars manager; stored).</summary>
	public class SettingsBase { public bool ForceSerialization { get; set; } }
}
