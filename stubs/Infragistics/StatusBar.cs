// Stand-in for the status bar of the commercial control library: a StatusStrip whose panels are
// status labels found by their key.
using System;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
        }

        public StatusPanelsCollection Panels { get; }
    }

    public class StatusPanelsCollection
    {
        private readonly UltraStatusBar bar;

        internal StatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key] => bar.Items.OfType<UltraStatusPanel>().FirstOrDefault(p => p.Key == key);

        public void AddRange(UltraStatusPanel[] panels)
        {
            bar.Items.AddRange(panels);
        }
    }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        private PanelStyle style;

        public string Key { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                // Date and Time text is set once, when the style is assigned, and never refreshes,
                // unlike the library's panel, which keeps showing the current date or time.
                if (value == PanelStyle.Date) Text = DateTime.Today.ToShortDateString();
                if (value == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
            }
        }
    }
}
