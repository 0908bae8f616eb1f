// Stand-in for the control suite's toolbars (Infragistics.Win.UltraWinToolbars): the manager builds a
// real menu bar and tool strips on the form it docks within, from its toolbars and tools.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    // Valued as the DockStyle that each position docks with.
    public enum DockedPosition { Top = 1, Bottom = 2, Left = 3, Right = 4 }
    public enum DropDownArrowStyle { Standard, SegmentedStateButton }
    public enum StateButtonMenuDisplayStyle { DisplayToolImage }
    public enum ToolDisplayStyle { Default, ImageAndText }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The properties that every instance of a tool shares; Enabled and Visible act on its items on screen.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        private bool enabled = true, visible = true;

        public string Caption { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Items.ForEach(item => item.Enabled = value); } }
        public bool Visible { get { return visible; } set { visible = value; Items.ForEach(item => item.Visible = value); } }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public ToolDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Only stored: no item gets this shortcut, so the key never fires the tool, unlike the
        /// suite.
        /// </summary>
        public Shortcut Shortcut { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase : IKeyed
    {
        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps => SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is ignored and no checked state is kept, unlike the suite, where a
        /// state button toggles within its option set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        /// <summary>
        /// Only stored: AddItems skips container tools, so the named control never appears on a
        /// strip, unlike the suite, which hosts it in the toolbar.
        /// </summary>
        public string ControlName { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public List<ToolBase> Tools { get; } = new List<ToolBase>();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class UltraToolbar : IKeyed
    {
        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public List<ToolBase> NonInheritedTools { get; } = new List<ToolBase>();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class UltraToolbarsDockArea : Control
    {
        public DockedPosition DockedPosition { get { return (DockedPosition)Dock; } set { Dock = (DockStyle)value; } }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; value.DockAreas.Add(this); }
        }
        private UltraToolbarsManager manager;
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private Control dockWithinContainer;

        public UltraToolbarsManager(IContainer container) { container.Add(this); }

        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public KeyedList<UltraToolbar> Toolbars { get; } = new KeyedList<UltraToolbar>();
        public KeyedList<ToolBase> Tools { get; } = new KeyedList<ToolBase>();
        public event EventHandler<ToolClickEventArgs> ToolClick;

        /// <summary>The form whose top dock area gets the menu bar and tool strips when it loads.</summary>
        public Control DockWithinContainer
        {
            get { return dockWithinContainer; }
            set { dockWithinContainer = value; ((Form)value).Load += (sender, e) => Build(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Build()
        {
            // Every toolbar lands in this top area in the stub; the suite places each toolbar by
            // its own docked position.
            UltraToolbarsDockArea area = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            // Docked controls stack from the last added, so the lowest row goes in first.
            foreach (var row in Toolbars.GroupBy(bar => bar.DockedRow).OrderByDescending(row => row.Key))
            {
                ToolStrip strip = row.Key == 0 ? new MenuStrip() : new ToolStrip();
                foreach (UltraToolbar bar in row.OrderBy(bar => bar.DockedColumn))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Text = bar.Text;
                    AddItems(strip.Items, bar.NonInheritedTools, row.Key == 0);
                }
                area.Controls.Add(strip);
            }
            area.Height = area.Controls.Cast<Control>().Sum(strip => strip.Height);
        }

        private void AddItems(ToolStripItemCollection items, IEnumerable<ToolBase> instances, bool inMenu)
        {
            foreach (ToolBase instance in instances.Where(tool => !(tool is ControlContainerTool)))
            {
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                ToolBase tool = Tools[instance.Key] ?? instance;
                ToolStripItem item;
                if (tool is PopupMenuTool popup)
                {
                    var dropDown = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
                    AddItems(dropDown.DropDownItems, popup.Tools, true);
                    item = dropDown;
                }
                else
                {
                    item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
                    item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                }
                item.Name = tool.Key;
                item.Text = tool.SharedProps.Caption;
                item.Enabled = tool.SharedProps.Enabled;
                item.Visible = tool.SharedProps.Visible;
                tool.SharedProps.Items.Add(item);
                items.Add(item);
            }
        }
    }
}
