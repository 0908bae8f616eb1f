/*
 * Builds the docked layout that tabs the list and detail panels.
 */
namespace Ice.UI.App.ESConfigEntry
{
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();
        }
    }
}
