// Stand-in for the dock manager of the commercial control library: the designer's docking gives
// the layout, and a tab group of two or more panes becomes a TabControl, one page per pane.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedTop }

    public enum ChildPaneStyle { VerticalSplit, TabGroup }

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

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal TabPage Page;

        /// <summary>
        /// All five arguments are ignored, so a pane is never tied to a parent area by id or index,
        /// as the library's panes are when the layout is rebuilt.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }

        public bool IsSelectedTab => Page != null && (Page.Parent as TabControl)?.SelectedTab == Page;
    }

    public class PanesCollection : RangeCollection<DockablePaneBase> { }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PanesCollection Panes { get; } = new PanesCollection();
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
    }

    public class DockAreasCollection : RangeCollection<DockAreaPane> { }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public Control HostControl { get; set; }
        /// <summary>
        /// Stored only; no close button is drawn.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromControl(Control control)
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Control == control);
        }

        public void BeginInit() { }

        /// <summary>
        /// Only tab groups of two or more panes are rearranged here; split areas, floating, pinning
        /// and auto-hide keep the designer's plain layout, where the library's manager handles all
        /// of them.
        /// </summary>
        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas.Where(a => a.ChildPaneStyle == ChildPaneStyle.TabGroup && a.Panes.Count >= 2))
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                Control place = HostControl;
                foreach (DockableControlPane pane in area.Panes.OfType<DockableControlPane>())
                {
                    // The page takes the place of the pane's window.
                    Control window = pane.Control.Parent;
                    place = window?.Parent ?? place;
                    pane.Page = new TabPage(pane.Text);
                    pane.Page.Controls.Add(pane.Control);
                    pane.Control.Dock = DockStyle.Fill;
                    window?.Parent?.Controls.Remove(window);
                    tabs.TabPages.Add(pane.Page);
                }
                place.Controls.Add(tabs);
            }
        }
    }

    public class DockControlBase : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockControlBase { }

    // A dockable window fills its area, and its control fills the window.
    public class DockableWindow : DockControlBase
    {
        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.Dock = DockStyle.Fill;
            base.OnControlAdded(e);
        }
    }

    public class UnpinnedTabArea : DockControlBase { }

    public class AutoHideControl : DockControlBase { }
}
