// Stand-in for the control suite's toolbars (Infragistics.Win.UltraWinToolbars): the tools and
// toolbars that the designer code declares, drawn as a menu strip and a tool strip in the top dock
// area. A tool in a toolbar or menu stands for the root tool of the same key, whose shared
// properties (caption, enabled, visible) every drawn copy shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Default, None, Segmented }

    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark }

    public enum ToolDisplayStyle { Default, ImageAndText }

    public enum DockedPosition { Top, Left, Right, Bottom }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        private bool enabled = true;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        /// <summary>
        /// Once items are drawn, only Enabled is passed on to them. A later Caption or Visible
        /// change does not reach them, and Shortcut, DisplayStyle and the appearances are never
        /// drawn, while the suite shows all of these on its tools.
        /// </summary>
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripItem item in Items)
                    item.Enabled = value;
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal
        {
            get { return SharedProps; }
        }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        /// <summary>Draws this root tool as a menu item or, on a toolbar, as a button.</summary>
        internal virtual ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (sender, e) => manager.OnToolClick(this);
            return item;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored and no checked state is kept, so a click only raises
        /// ToolClick, whereas in the suite a state button toggles its Checked state when clicked.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }

        /// <summary>
        /// A control container tool is left out of the drawn strip, whereas the suite hosts the
        /// named control on the toolbar.
        /// </summary>
        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            return null;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public List<ToolBase> Tools { get; } = new List<ToolBase>();

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem();
            manager.AddItems(menu.DropDownItems, Tools, true);
            return menu;
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public List<ToolBase> NonInheritedTools { get; } = new List<ToolBase>();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public KeyedList<ToolBase> Tools { get; } = new KeyedList<ToolBase>(t => t.Key);
        public KeyedList<UltraToolbar> Toolbars { get; } = new KeyedList<UltraToolbar>(t => t.Key);
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public event ToolClickEventHandler ToolClick;

        internal void OnToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Build();
        }

        /// <summary>
        /// Draws the toolbars in the top dock area, one strip for each docked row; a row of menus
        /// only is a menu strip.
        /// </summary>
        internal void Build()
        {
            // Only this manager's top dock area is drawn into. Toolbars never float or dock at
            // another side here, since FloatingSize and other dock areas are not used, unlike the
            // suite's toolbars.
            UltraToolbarsDockArea area = DockWithinContainer.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top);
            foreach (ToolBase tool in Tools)
                tool.SharedProps.Items.Clear();
            area.Controls.Clear();
            int height = 0;
            foreach (IGrouping<int, UltraToolbar> row in Toolbars.GroupBy(t => t.DockedRow).OrderByDescending(r => r.Key))
            {
                bool menus = row.SelectMany(t => t.NonInheritedTools).All(t => t is PopupMenuTool);
                ToolStrip strip = menus ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                foreach (UltraToolbar toolbar in row.OrderBy(t => t.DockedColumn))
                {
                    if (strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    AddItems(strip.Items, toolbar.NonInheritedTools, false);
                }
                strip.Dock = DockStyle.Top;
                area.Controls.Add(strip);
                height += strip.Height;
            }
            area.Height = height;
        }

        internal void AddItems(ToolStripItemCollection items, IEnumerable<ToolBase> instances, bool inMenu)
        {
            foreach (ToolBase instance in instances)
            {
                ToolBase tool = Tools[instance.Key] ?? instance;
                ToolStripItem item = tool.SharedProps.Visible ? tool.CreateItem(this, inMenu) : null;
                if (item == null)
                    continue;
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                item.Name = tool.Key;
                item.Text = tool.SharedProps.Caption;
                item.Enabled = tool.SharedProps.Enabled;
                tool.SharedProps.Items.Add(item);
                items.Add(item);
            }
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;

        public UltraToolbarsManager ToolbarsManager { get; set; }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top
                    : value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Bottom;
            }
        }
    }
}
