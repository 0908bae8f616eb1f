// Stand-in for the control suite's docking (Infragistics.Win.UltraWinDock): each pane's control fills
// its docking window, and a tab group shows its panes as the tabs of a real TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum ChildPaneStyle { Default, TabGroup }
    public enum Location { Top, Bottom }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase, IKeyed
    {
        internal TabPage Tab;

        /// <summary>
        /// The ids and indices are ignored in this stub; the suite uses them to place the pane
        /// within its docked and floating parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public Size FlyoutSize { get; set; }
        public bool IsSelectedTab => Tab != null && ((TabControl)Tab.Parent).SelectedTab == Tab;
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored in this stub, unlike the suite, which docks the area on
        /// that side of its host.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }

        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public int SelectedTabIndex { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container.Add(this); }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        public DockableControlPane PaneFromControl(Control control) =>
            DockAreas.SelectMany(area => area.Panes).OfType<DockableControlPane>().FirstOrDefault(pane => pane.Control == control);

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                var panes = area.Panes.OfType<DockableControlPane>().Where(pane => pane.Control != null).ToList();
                panes.ForEach(pane => pane.Control.Dock = pane.Control.Parent.Dock = DockStyle.Fill);
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup || panes.Count == 0) continue;
                // The group's tabs replace the docking windows in the area that holds them.
                Control host = panes[0].Control.Parent.Parent;
                var tabs = new TabControl { Dock = DockStyle.Fill };
                if (DefaultGroupSettings.TabLocation == Location.Bottom) tabs.Alignment = TabAlignment.Bottom;
                foreach (DockableControlPane pane in panes)
                {
                    pane.Tab = new TabPage(pane.Text);
                    pane.Tab.Controls.Add(pane.Control);
                    tabs.TabPages.Add(pane.Tab);
                }
                host.Controls.Clear();
                host.Controls.Add(tabs);
                tabs.SelectedIndex = area.SelectedTabIndex;
            }
        }
    }

    public class DockOwnedPanel : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockOwnedPanel { }
    public class DockableWindow : DockOwnedPanel { }
    public class UnpinnedTabArea : DockOwnedPanel { }

    /// <summary>Shows the flyout of an unpinned pane; no pane here is unpinned, so it stays hidden.</summary>
    public class AutoHideControl : DockOwnedPanel
    {
        public AutoHideControl() { Visible = false; }
    }
}
