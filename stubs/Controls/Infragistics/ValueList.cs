// Stand-in for the value lists (Infragistics.Win.ValueList, ValueListItem, ValueListItemsCollection,
// ValueListsCollection, IValueList) of the Infragistics NetAdvantage WinForms suite: data value ->
// display text pairs used by grid columns, option sets and toolbar combo boxes.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
	/// <summary>A list that maps data values to display texts (what a grid column shows and edits with).</summary>
	public interface IValueList
	{
		string GetText(object dataValue);
	}

	public class ValueListItem
	{
		public ValueListItem() { }
		public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
		public object DataValue { get; set; }
		public string DisplayText { get; set; }
		public override string ToString() { return DisplayText ?? Convert.ToString(DataValue); }
	}

	public class ValueListItemsCollection : Collection<ValueListItem>
	{
		public ValueListItem Add(object dataValue, string displayText)
		{
			var it = new ValueListItem(dataValue, displayText);
			Add(it);
			return it;
		}
	}

	public class ValueList : IValueList
	{
		public ValueList() { }
		public ValueList(string key) { Key = key; }
		public string Key { get; set; }
		public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

		/// <summary>The item whose data value equals the value (compared as text when the types differ), or null.</summary>
		internal ValueListItem Find(object dataValue)
		{
			if (dataValue == null || dataValue == DBNull.Value) return null;
			string s = dataValue.ToString();
			foreach (var it in ValueListItems)
				if (Equals(it.DataValue, dataValue) || (it.DataValue != null && it.DataValue.ToString() == s)) return it;
			return null;
		}

		/// <summary>Display text of a data value; the value itself as text when no item has it.</summary>
		public string GetText(object dataValue)
		{
			var it = Find(dataValue);
			return it != null ? it.DisplayText : dataValue == null || dataValue == DBNull.Value ? "" : dataValue.ToString();
		}
	}

	public class ValueListsCollection : Collection<ValueList>
	{
		public ValueList Add(string key)
		{
			var vl = new ValueList(key);
			Add(vl);
			return vl;
		}

		/// <summary>The list with that key, or null when there is none.</summary>
		public ValueList this[string key]
		{
			get
			{
				foreach (var vl in this) if (string.Equals(vl.Key, key, StringComparison.OrdinalIgnoreCase)) return vl;
				return null;
			}
		}
	}
}
