// Stand-in for the host client framework's launch, transaction and data views (Ice.Lib.Framework):
// the base classes that the screen's Launch and Transaction derive from, and that run their overrides.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, DatasetPopulate, DatasetUndo, GridHandlingNewRow, FormIsClosing }

    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Creates the transaction and the form, then loads the transaction; what that throws reaches the caller.</summary>
        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            return lForm;
        }
    }

    public abstract class EpiBaseAdapter : IDisposable
    {
        protected EpiBaseAdapter(EpiTransaction trans)
        {
            Transaction = trans;
            if (trans.PrimaryAdapter == null) trans.PrimaryAdapter = this;
        }

        protected EpiTransaction Transaction { get; }
        public abstract string PrimarySearchForm { get; }
        public abstract void Dispose();
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Row = row;
            NotifyType = notifyType;
        }

        public int Row { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    /// <summary>A view of one table; the controls bound to it share its current row.</summary>
    public class EpiDataView
    {
        internal BindingSource Source { get; } = new BindingSource();

        public DataView dataView { get { return Source.DataSource as DataView; } set { Source.DataSource = value; } }
        public int Row => dataView == null ? -1 : Source.Position;
        public bool HasRow => Row >= 0;
        internal DataRow CurrentRow => HasRow ? dataView[Row].Row : null;

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0 && args.Row < Source.Count) Source.Position = args.Row;
            Source.ResetBindings(false);
        }
    }

    public class EpiDataView<T> : EpiDataView where T : DataRow
    {
        public T this[int row] => (T)dataView[row].Row;
    }

    public abstract class EpiTransaction : IDisposable
    {
        public enum NotifyType { Initialize, Populate }

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        protected EpiTransaction(object sender) { Session = (sender as EpiBaseLaunch)?.Session; }

        public object Session { get; }
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }
        internal IEnumerable<EpiDataView> Views => views.Values;
        internal EpiDataView this[string name] => views.TryGetValue(name, out EpiDataView view) ? view : null;

        public abstract void TransactionLoad();

        public void Add(string name, EpiDataView view) { views[name] = view; }
        public void SetCurrentEvent(TransactionEvent transactionEvent) { CurrentEvent = transactionEvent; }
        public void NotifyAll() { foreach (EpiDataView view in Views) NotifyAll(NotifyType.Populate, view); }
        public void NotifyAll(NotifyType notifyType, EpiDataView view) { view.Notify(new EpiNotifyArgs(this, view.Row, notifyType)); }

        /// <summary>Shows the text in the status panel until the result is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool refresh)
        {
            UltraStatusPanel panel = StatusPanel ?? new UltraStatusPanel();
            string previous = panel.Text;
            panel.Text = text;
            return new StatusText(() => panel.Text = previous);
        }

        private sealed class StatusText : IDisposable
        {
            private readonly Action restore;
            public StatusText(Action restore) { this.restore = restore; }
            public void Dispose() { restore(); }
        }

        protected virtual void OnButtonClick(string EpiBinding) { }
        internal void ButtonClicked(string binding) { OnButtonClick(binding); }

        public virtual void Dispose(bool disposing) { }
        public void Dispose() { Dispose(true); }
    }

    /// <summary>A transaction over one view; each On* call runs the screen's override.</summary>
    public abstract class EpiSingleViewTransaction : EpiTransaction
    {
        protected EpiSingleViewTransaction(object sender) : base(sender) { }

        internal abstract EpiDataView MainView { get; }
        private DataSet Data => MainView.dataView?.Table.DataSet;

        protected virtual string GetPrimaryKey() => null;
        protected virtual void GetNew() { }
        protected virtual void Update() { }
        protected virtual void Delete(DataRow dr) { }
        protected virtual void GetByID(string keyID) { }
        protected virtual void ShowSearch(SearchOptions options, Action<SearchResults> callback) { }
        protected virtual void ClearDataSets() { MainView.Source.CancelEdit(); }
        public virtual void OnRefresh() { }

        /// <summary>Saves, and answers whether nothing is left unsaved.</summary>
        public bool OnUpdate()
        {
            MainView.Source.EndEdit();
            Update();
            NotifyAll();
            return Data == null || !Data.HasChanges();
        }

        public bool OnUndo()
        {
            MainView.Source.CancelEdit();
            Data?.RejectChanges();
            NotifyAll();
            return true;
        }

        public void OnDelete()
        {
            if (MainView.HasRow) Delete(MainView.CurrentRow);
            NotifyAll();
        }

        public void OnGetByID(string keyID) { GetByID(keyID); }

        public void OnShowSearch(SearchOptions options, Action<SearchResults> callback)
        {
            ShowSearch(options, results =>
            {
                GetByID(results.Row[GetPrimaryKey()].ToString());
                callback?.Invoke(results);
            });
        }

        public bool OnClearDataSets()
        {
            ClearDataSets();
            NotifyAll();
            return true;
        }

        /// <summary>Loads the record with the typed key and answers whether it is now current; a new row keeps its typed key.</summary>
        public bool OnValidateKeyField(Control keyField)
        {
            if (!IsCurrent(keyField.Text)) OnGetByID(keyField.Text);
            return IsCurrent(keyField.Text);
        }

        private bool IsCurrent(string key)
        {
            DataRow row = MainView.CurrentRow;
            return row != null && (row.RowState == DataRowState.Added || Equals(row[GetPrimaryKey()], key));
        }
    }

    public abstract class EpiSingleViewTransaction<T> : EpiSingleViewTransaction where T : DataRow
    {
        protected EpiSingleViewTransaction(object sender) : base(sender) { }

        public EpiDataView<T> View { get; } = new EpiDataView<T>();
        internal override EpiDataView MainView => View;
    }
}
