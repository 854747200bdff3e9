// Stand-in for the control suite's status bar (Infragistics.Win.UltraWinStatusBar): a StatusStrip
// with one label for each panel.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Spring, Fixed }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public string Key { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public KeyedList<UltraStatusPanel> Panels { get; } = new KeyedList<UltraStatusPanel>(p => p.Key);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (UltraStatusPanel panel in Panels)
            {
                panel.Label.Spring = panel.SizingMode == PanelSizingMode.Spring;
                panel.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // Date and Time panels get their text once, at EndInit, and keep it, unlike the
                // suite's status bar, which keeps them current.
                if (panel.Style == PanelStyle.Date)
                    panel.Text = DateTime.Now.ToShortDateString();
                else if (panel.Style == PanelStyle.Time)
                    panel.Text = DateTime.Now.ToShortTimeString();
                Items.Add(panel.Label);
            }
        }
    }
}
