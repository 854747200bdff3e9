// Stand-in for the control suite's dock manager (Infragistics.Win.UltraWinDock): the panes the
// designer code declares, each filling the docking window that holds its control. The panes of a
// tab group get a tab strip; the pane in front is the one shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedTop }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum Location { Default, Top }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The docked location and id are ignored, and EndInit makes every pane fill its window
        /// whatever side it names, whereas the dock manager docks the area on that side of its
        /// host.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public Guid DockedBefore { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal DockAreaPane Group;
        internal ToolStripButton Tab;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Brings this pane to the front of its tab group.</summary>
        public void Activate()
        {
            if (Group == null)
                return;
            foreach (DockableControlPane pane in Group.Panes)
            {
                pane.Control.Parent.Visible = pane == this;
                pane.Tab.Checked = pane == this;
            }
        }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromKey(string key)
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().First(p => p.Key == key);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
                foreach (DockableControlPane pane in panes)
                {
                    pane.Control.Dock = DockStyle.Fill;
                    pane.Control.Parent.Dock = DockStyle.Fill;
                }
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup || panes.Count < 2)
                    continue;
                // The tab strip always docks at the top and DefaultGroupSettings is never read,
                // whereas the dock manager places and styles a group's tabs by TabLocation and
                // TabStyle.
                ToolStrip tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                foreach (DockableControlPane pane in panes)
                {
                    pane.Group = area;
                    pane.Tab = new ToolStripButton(pane.Text) { Name = pane.Key };
                    pane.Tab.Click += (sender, e) => pane.Activate();
                    tabs.Items.Add(pane.Tab);
                }
                Control dockingArea = panes[0].Control.Parent.Parent;
                dockingArea.Controls.Add(tabs);
                tabs.SendToBack();
                panes[0].Activate();
            }
        }
    }

    public class DockableWindow : UserControl
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
