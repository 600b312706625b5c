// Stand-in for Infragistics.Win.UltraWinToolbars (toolbars manager, tools, option sets, dock areas) of the
// Infragistics NetAdvantage WinForms suite: the manager's tools are shown in one ToolStrip docked at the top of
// the form (inside the Top dock area, or its own one). Only the members the project calls; designer-only
// settings are stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right }

	/// <summary>Properties shared by all instances of a tool.</summary>
	public class SharedProps
	{
		string caption;
		int width;
		readonly ToolBase tool;
		internal SharedProps(ToolBase tool) { this.tool = tool; }
		public string Caption { get { return caption; } set { caption = value; tool.Refresh(); } }
		public int Width { get { return width; } set { width = value; tool.Refresh(); } }
	}

	public abstract class ToolBase
	{
		internal UltraToolbarsManager manager;
		protected ToolBase(string key) { Key = key; SharedProps = new SharedProps(this); }
		public string Key { get; }
		public SharedProps SharedProps { get; }
		internal abstract IEnumerable<ToolStripItem> Items { get; }
		internal abstract void Refresh();
	}

	public class ButtonTool : ToolBase
	{
		protected readonly ToolStripButton button = new ToolStripButton();
		public ButtonTool(string key) : base(key) { button.Click += (s, e) => OnClick(); Refresh(); }
		internal override IEnumerable<ToolStripItem> Items { get { yield return button; } }
		internal override void Refresh() { if (button != null) button.Text = SharedProps.Caption ?? Key; }
		internal virtual void OnClick() { manager?.OnToolClick(this); }
	}

	/// <summary>Toggle button; in an option set only one is checked (SelectedTool).</summary>
	public class StateButtonTool : ButtonTool
	{
		public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
		public string OptionSetKey { get; set; }
		OptionSet Set { get { return manager == null || OptionSetKey == null ? null : manager.OptionSets[OptionSetKey]; } }

		public bool Checked
		{
			get { return button.Checked; }
			set
			{
				if (value == button.Checked) return;
				button.Checked = value;
				OptionSet os = Set;
				if (os != null)
				{
					if (value)
					{
						foreach (ToolBase t in manager.Tools)
							if (t != this && t is StateButtonTool st && st.OptionSetKey == OptionSetKey) st.button.Checked = false;
						os.selected = this;
					}
					else if (os.selected == this) os.selected = null;
				}
				manager?.OnToolClick(this);
			}
		}

		internal override void OnClick()
		{
			OptionSet os = Set;
			if (Checked && os != null && !os.AllowAllUp) return;
			Checked = !Checked;
		}
	}

	/// <summary>Drop-down list tool: items from a ValueList; Value is the chosen item's DataValue.</summary>
	public class ComboBoxTool : ToolBase
	{
		readonly ToolStripLabel label = new ToolStripLabel();
		readonly ToolStripComboBox combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		readonly List<ValueListItem> items = new List<ValueListItem>();
		ValueList valueList;
		public ComboBoxTool(string key) : base(key) { Refresh(); }
		internal override IEnumerable<ToolStripItem> Items { get { yield return label; yield return combo; } }
		internal override void Refresh()
		{
			label.Text = SharedProps.Caption;
			label.Visible = !string.IsNullOrEmpty(SharedProps.Caption);
			if (SharedProps.Width > 0) combo.Width = SharedProps.Width;
		}

		public ValueList ValueList
		{
			get { return valueList; }
			set
			{
				valueList = value;
				items.Clear();
				combo.Items.Clear();
				if (value != null)
					foreach (ValueListItem it in value.ValueListItems) { items.Add(it); combo.Items.Add(it.DisplayText ?? Convert.ToString(it.DataValue)); }
			}
		}

		public object Value
		{
			get { return combo.SelectedIndex < 0 ? null : items[combo.SelectedIndex].DataValue; }
			set { combo.SelectedIndex = items.FindIndex(it => Equals(it.DataValue, value) || (value != null && Convert.ToString(it.DataValue) == value.ToString())); }
		}
	}

	public class OptionSet
	{
		internal StateButtonTool selected;
		public OptionSet(string key) { Key = key; }
		public string Key { get; }
		public bool AllowAllUp { get; set; } = true;
		public ToolBase SelectedTool
		{
			get { return selected; }
			set { if (value is StateButtonTool st) st.Checked = true; else if (value == null && selected != null) selected.Checked = false; }
		}
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; }
	}
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>Toolbars manager: its tools are shown in a ToolStrip at the top of DockWithinContainer.</summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		internal readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
		Control container;

		public UltraToolbarsManager()
		{
			Tools = new KeyedItems<ToolBase>(t => t.Key, t => { t.manager = this; foreach (ToolStripItem i in t.Items) strip.Items.Add(i); t.Refresh(); if (strip.Parent != null) strip.Parent.Height = 0; });
			OptionSets = new KeyedItems<OptionSet>(o => o.Key, o => { });
		}
		public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

		public KeyedItems<ToolBase> Tools { get; }
		public KeyedItems<OptionSet> OptionSets { get; }
		public SettingsBase MenuSettings { get; } = new SettingsBase();
		public SettingsBase ToolbarSettings { get; } = new SettingsBase();
		public event ToolClickEventHandler ToolClick;
		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>The form whose top shows the tools (a Top dock area of its own is added if the form has none).</summary>
		public Control DockWithinContainer
		{
			get { return container; }
			set
			{
				container = value;
				if (value != null) value.HandleCreated += (s, e) => { if (strip.Parent == null && strip.Items.Count > 0) value.Controls.Add(new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top, ToolbarsManager = this }); };
			}
		}

		internal void OnToolClick(ToolBase tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); }

		protected override void Dispose(bool disposing) { if (disposing) strip.Dispose(); base.Dispose(disposing); }
	}

	/// <summary>Dock area of the manager at one side of the form; the Top one holds the tool strip (height 0 without tools).</summary>
	public class UltraToolbarsDockArea : Control
	{
		DockedPosition position;
		UltraToolbarsManager manager;
		public UltraToolbarsDockArea() { Dock = DockStyle.Top; Height = 0; }
		public DockedPosition DockedPosition
		{
			get { return position; }
			set { position = value; Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top; Host(); }
		}
		public UltraToolbarsManager ToolbarsManager { get { return manager; } set { manager = value; Host(); } }

		void Host()
		{
			if (manager == null || position != DockedPosition.Top || manager.strip.Parent == this) return;
			manager.strip.Parent?.Controls.Remove(manager.strip);
			Controls.Add(manager.strip);
			Height = 0;
		}

		/// <summary>
		/// Here, Bottom, Left and Right dock areas always collapse to zero size, and a Top area
		/// without tools has no height. Tools therefore never show on those sides, unlike
		/// Infragistics, whose toolbars can dock on any side of the form.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if (position == DockedPosition.Top && manager != null && manager.strip.Parent == this && manager.strip.Items.Count > 0) height = manager.strip.PreferredSize.Height;
			else if (position == DockedPosition.Top || position == DockedPosition.Bottom) height = 0;
			else width = 0;
			base.SetBoundsCore(x, y, width, height, specified);
		}
	}
}
