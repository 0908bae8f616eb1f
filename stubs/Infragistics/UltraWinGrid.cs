// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid): a DataGridView that applies
// the designer's band layout and raises the cancellable row events before it changes any row.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortSingle }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate }
    public enum UltraGridAction { EnterEditMode }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
        public string Caption { get; set; }
    }

    public class UltraGridColumn : IKeyed
    {
        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public class ColumnsCollection : KeyedList<UltraGridColumn>
    {
        public void AddRange(object[] columns) { AddRange(columns.Cast<UltraGridColumn>()); }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The parent index is ignored, so the bands stay flat; the suite nests a band under the
        /// band at that index.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; }

        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;
        internal UltraGridCell(DataGridViewCell cell) { this.cell = cell; }

        public void Activate() { cell.DataGridView.CurrentCell = cell; }
    }

    public class UltraGridCellsCollection
    {
        private readonly DataGridViewRow row;
        internal UltraGridCellsCollection(DataGridViewRow row) { this.row = row; }

        public UltraGridCell this[string key] => new UltraGridCell(row.Cells[key]);
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row) { Cells = new UltraGridCellsCollection(row); }

        public UltraGridCellsCollection Cells { get; }
    }

    /// <summary>Shows its data source's rows; the layout allows no add-new row.</summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        /// <summary>
        /// Only stored here: edits commit by the DataGridView's own rules, not by this mode as in
        /// the suite.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public UltraGridRow ActiveRow => CurrentRow == null ? null : new UltraGridRow(CurrentRow);
        /// <summary>
        /// Never raised by this stub, unlike the suite, which raises it before it adds a row.
        /// </summary>
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The shift and control flags are ignored in this stub; the suite performs the action as
        /// if those keys were held.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control) => action == UltraGridAction.EnterEditMode && BeginEdit(true);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || SelectedRows.Count == 0) return;
            var args = new BeforeRowsDeletedEventArgs();
            BeforeRowsDeleted?.Invoke(this, args);
            if (!args.Cancel) SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(Rows.Remove);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (UltraGridColumn layout in DisplayLayout.BandsSerializer.SelectMany(band => band.Columns).OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column = Columns[layout.Key];
                if (column == null) continue;
                column.Visible = !layout.Hidden;
                column.DisplayIndex = layout.Header.VisiblePosition;
                column.HeaderText = layout.Header.Caption ?? layout.Key;
            }
        }
    }
}
