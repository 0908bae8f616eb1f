// Stand-in for the host client framework's controls and panels (Ice.Lib.Framework): the Epi controls
// are the control suite's stand-ins with the binding properties that the framework reads.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>A control bound by the framework to "View.Column", or a grid to "View".</summary>
    public interface IEpiBinding
    {
        string EpiBinding { get; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager = new UltraDockManager();
        public object EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiTextBox : UltraTextEditor, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiNumericEditor : UltraNumericEditor, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiCheckBox : UltraCheckEditor, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    /// <summary>A button whose click the transaction handles under its binding; ReadOnly disables it.</summary>
    public class EpiButton : Button, IEpiBinding
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiUltraGrid : UltraGrid, IEpiBinding
    {
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    /// <summary>The navigation combo: lists the rows of its view and moves the current row.</summary>
    public class EpiUltraComboPlus : ComboBox, IEpiBinding
    {
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
        public EpiUltraComboPlus EpiCombo => this;

        public void SetColumnFilter(string[] columns) { DisplayMember = columns[0]; }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string[] bindings, string[] imageKeys) { Bindings = bindings; }

        public string[] Bindings { get; }
        public string SeparatorCharacter { get; set; } = " ";
    }

    /// <summary>Shows a node per row of its view, its text from the bound columns; selecting a node moves the current row.</summary>
    public class EpiTreeView : TreeView
    {
        private EpiDataView view;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        internal void Bind(EpiTransaction trans)
        {
            EpiTreeBinding binding = EpiTreeBindings?.FirstOrDefault();
            view = binding == null ? null : trans[binding.Bindings[0].Split('.')[0]];
            if (view?.dataView == null) return;
            view.Source.ListChanged += (sender, e) => Fill(binding);
            view.Source.PositionChanged += (sender, e) => SelectCurrent();
            Fill(binding);
        }

        private void Fill(EpiTreeBinding binding)
        {
            Nodes.Clear();
            foreach (object row in view.Source)
                Nodes.Add(string.Join(binding.SeparatorCharacter, binding.Bindings.Select(column => ((System.Data.DataRowView)row)[column.Split('.')[1]])));
            SelectCurrent();
        }

        private void SelectCurrent() { SelectedNode = view.Row >= 0 && view.Row < Nodes.Count ? Nodes[view.Row] : null; }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.Node != null && view.Row != e.Node.Index) view.Source.Position = e.Node.Index;
        }
    }

    public class EpiTreeViewPanel : EpiBasePanel
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView.Dock = DockStyle.Fill;
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; } = new EpiTreeView { HideSelection = false };
        public EpiTreeBinding[] EpiTreeBindings { get { return EpiTreeView.EpiTreeBindings; } set { EpiTreeView.EpiTreeBindings = value; } }
        public bool HasSingleAttachNode { get; set; }
        public ImageList TreeImages { get { return EpiTreeView.ImageList; } set { EpiTreeView.ImageList = value; } }
    }
}
