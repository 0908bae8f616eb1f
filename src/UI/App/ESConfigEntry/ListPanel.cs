/*
 * Builds the designer-defined grid that lists ESConfig rows in a panel.
 */
namespace Ice.UI.App.ESConfigEntry
{
    public partial class ListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public ListPanel()
        {
            InitializeComponent();
        }
    }
}
