// Stand-in for the control suite's status bar (Infragistics.Win.UltraWinStatusBar): a StatusStrip
// whose keyed panels are its labels.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel : ToolStripStatusLabel, IKeyed
    {
        public string Key { get; set; }
        /// <summary>
        /// Only stored here, so a Date or Time panel shows no clock, unlike the suite's.
        /// </summary>
        public PanelStyle Style { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public KeyedList<UltraStatusPanel> Panels { get; } = new KeyedList<UltraStatusPanel>();

        public void BeginInit() { }
        public void EndInit() { Items.AddRange(Panels.ToArray()); }
    }
}
