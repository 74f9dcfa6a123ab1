// Stand-in for the toolbars manager of the commercial control library: shared tools, and
// toolbars of tool instances that are shown as ToolStrips in the top dock area of the form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    // The values are those of DockStyle, so a dock area docks where its position says.
    public enum DockedPosition { Top = 1, Bottom = 2, Left = 3, Right = 4 }

    public enum DropDownArrowStyle { None, SplitButton }

    public enum StateButtonMenuDisplayStyle { DropDown }

    public enum ToolDisplayStyle { Default, ImageOnlyOnMenus }

    public class ToolsCollection : RangeCollection<ToolBase>
    {
        internal event EventHandler Changed;

        public ToolBase this[string key] => this.FirstOrDefault(t => t.Key == key);

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            // Only inserts raise Changed, so a tool that is removed or replaced after EndInit
            // still shows until the next insert rebuilds the toolbars.
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToolbarsCollection : RangeCollection<UltraToolbar> { }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public string Category { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool Visible { get; set; } = true;
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolBase
    {
        public ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored, so state buttons share no option set and show as plain
        /// buttons with no checked state, unlike the library's state buttons.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        public Control Control { get; set; }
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
        public ToolsCollection Tools { get; } = new ToolsCollection();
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

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = (DockStyle)value;
            }
        }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public ToolbarsCollection Toolbars { get; } = new ToolbarsCollection();

        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }

        public void EndInit()
        {
            // A tool added later to a shared popup menu shows too.
            foreach (PopupMenuTool popup in Tools.OfType<PopupMenuTool>())
            {
                popup.Tools.Changed += (sender, e) => ShowToolbars();
            }
            ShowToolbars();
        }

        private void ShowToolbars()
        {
            // Only the top dock area is filled; toolbars are never placed in bottom, left or right
            // areas, which the library's manager also supports.
            UltraToolbarsDockArea area = DockWithinContainer?.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top);
            if (area == null) return;
            area.Controls.Clear();
            int top = 0;
            foreach (IGrouping<int, UltraToolbar> row in Toolbars.GroupBy(t => t.DockedRow).OrderBy(r => r.Key))
            {
                int left = 0, height = 0;
                foreach (UltraToolbar toolbar in row.OrderBy(t => t.DockedColumn))
                {
                    ToolStrip strip = new ToolStrip { Name = toolbar.Key, Text = toolbar.Text, Dock = DockStyle.None, Location = new Point(left, top) };
                    AddItems(strip.Items, toolbar.Tools, false);
                    area.Controls.Add(strip);
                    strip.Size = strip.PreferredSize;
                    left += strip.Width;
                    height = Math.Max(height, strip.Height);
                }
                top += height;
            }
            area.Height = top;
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool inMenu)
        {
            foreach (ToolBase tool in tools)
            {
                ToolStripItem item = MakeItem(tool, inMenu);
                if (item == null) continue;
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(item);
            }
        }

        // An instance takes caption, shortcut, visibility and child tools from the shared tool of
        // its key.
        private ToolStripItem MakeItem(ToolBase instance, bool inMenu)
        {
            ToolBase shared = Tools[instance.Key] ?? instance;
            if (!shared.SharedProps.Visible) return null;
            string caption = shared.SharedProps.Caption ?? instance.Key;
            ToolStripItem item;
            if (shared is PopupMenuTool popup)
            {
                if (popup.Tools.Count == 0) return null;
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
                AddItems(dropDown.DropDownItems, popup.Tools, true);
                item = dropDown;
            }
            else if (shared is ControlContainerTool container)
            {
                Control control = (instance as ControlContainerTool)?.Control ?? container.Control;
                control.Visible = true;
                item = new ToolStripControlHost(control);
            }
            else
            {
                // Images from AppearancesLarge and AppearancesSmall and the DisplayStyle are never
                // used, so every button shows only its caption, where the library shows the tool's
                // images.
                item = inMenu ? new ToolStripMenuItem(caption) { ShortcutKeys = (Keys)shared.SharedProps.Shortcut } : (ToolStripItem)new ToolStripButton(caption);
                item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(shared));
            }
            item.Name = instance.Key;
            return item;
        }
    }
}
