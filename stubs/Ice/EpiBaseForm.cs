// Stand-in for the host client framework's form base (Ice.Lib.Framework.EpiBaseForm): binds the
// screen's controls to the transaction's views when it loads and routes the standard tools.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction epiTrans;
        private readonly List<KeyValuePair<TextBoxBase, EpiDataView>> readOnlyFields = new List<KeyValuePair<TextBoxBase, EpiDataView>>();

        public EpiBaseForm() { }
        public EpiBaseForm(EpiTransaction trans) { epiTrans = trans; }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }
        public bool AutoToggleDeleteButton { get; set; }

        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }

        /// <summary>Adds the standard tools that the form uses without declaring them, and routes tool clicks.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            foreach (string key in new[] { "RefreshTool", "ClearTool" })
            {
                if (manager.Tools[key] != null) continue;
                var tool = new ButtonTool(key);
                tool.SharedProps.Caption = key.Replace("Tool", "");
                manager.Tools.Add(tool);
                manager.Toolbars["Standard Tools"]?.NonInheritedTools.Add(tool);
            }
            manager.ToolClick += (sender, e) => ShowErrors(() => OnToolClick(e.Tool.Key));
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.UI)); break;
                case "ExitTool": Close(); break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowErrors(() =>
            {
                if (epiTrans != null) Bind(Controls);
                RefreshReadOnly();
                OnFormLoaded();
            });
        }

        /// <summary>Binds each control whose EpiBinding is View.Column to that view's current row, a grid to the whole view.</summary>
        private void Bind(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                Bind(control.Controls);
                (control as EpiTreeViewPanel)?.EpiTreeView.Bind(epiTrans);
                string[] binding = (control as IEpiBinding)?.EpiBinding?.Split('.');
                EpiDataView view = binding == null ? null : epiTrans[binding[0]];
                if (view?.dataView == null) continue;
                if (control is DataGridView grid)
                {
                    grid.DataMember = "";
                    grid.DataSource = view.Source;
                    // A cell edit ends before a refetch clears the rows away under it.
                    view.dataView.Table.TableClearing += (sender, e) => grid.EndEdit();
                    grid.CellBeginEdit += (sender, e) => e.Cancel = IsReadOnly(view.dataView.Table.Columns[grid.Columns[e.ColumnIndex].DataPropertyName])
                        && IsLocked(((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row);
                }
                else if (control is ComboBox combo)
                {
                    combo.DataSource = view.Source;
                }
                else if (control is Button)
                {
                    control.Click += (sender, e) => ShowErrors(() => epiTrans.ButtonClicked(((IEpiBinding)control).EpiBinding));
                }
                else if (view.dataView.Table.Columns.Contains(binding[1]))
                {
                    string property = control is UltraNumericEditor ? "Value" : control is CheckBox ? "Checked" : "Text";
                    Binding bound = control.DataBindings.Add(property, view.Source, binding[1], true, DataSourceUpdateMode.Never);
                    // A value goes to the row only when it differs from the row's, so showing a record leaves it unchanged.
                    EventHandler push = (sender, e) =>
                    {
                        object value = TypeDescriptor.GetProperties(control)[property].GetValue(control);
                        if (view.HasRow && Convert.ToString(view.CurrentRow[binding[1]]) != Convert.ToString(value)) bound.WriteValue();
                    };
                    if (control is CheckBox check) check.CheckedChanged += push; else control.TextChanged += push;
                    view.Source.ListChanged += (sender, e) => { if (!view.HasRow) Empty(control); };
                    if (!IsReadOnly(view.dataView.Table.Columns[binding[1]]) || !(control is TextBoxBase field)) continue;
                    readOnlyFields.Add(new KeyValuePair<TextBoxBase, EpiDataView>(field, view));
                    view.Source.ListChanged += (sender, e) => RefreshReadOnly();
                    view.Source.PositionChanged += (sender, e) => RefreshReadOnly();
                }
            }
        }

        private void RefreshReadOnly()
        {
            foreach (var field in readOnlyFields) field.Key.ReadOnly = IsLocked(field.Value.CurrentRow);
        }

        private static bool IsReadOnly(DataColumn column) => true.Equals(column.ExtendedProperties["ReadOnly"]);

        /// <summary>A read-only column's field or grid cell stays editable while there is no row or the row is new.</summary>
        private static bool IsLocked(DataRow row) => row != null && row.RowState != DataRowState.Added;

        /// <summary>A control bound to a view without a row shows no value.</summary>
        private static void Empty(Control control)
        {
            if (control is CheckBox check) check.Checked = false;
            else control.Text = "";
        }

        private static void ShowErrors(Action action)
        {
            try { action(); }
            catch (Exception ex) { ExceptionBox.Show(ex); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) epiTrans?.Dispose(true);
            base.Dispose(disposing);
        }
    }
}
