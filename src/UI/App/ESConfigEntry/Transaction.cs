/*
 * Drives the ESConfig entry screen by forwarding load, search, retrieve, new, update, delete,
 * refresh and clear requests to an ESConfigAdapter and then notifying the single view.
 * TransactionLoad must run first: it creates and connects the adapter that the data methods call,
 * binds the view to the adapter's ESConfig table, marks ESServer read-only and loads the first
 * record. Several adapter calls are wrapped so that failures appear in an ExceptionBox instead of
 * propagating. ESServer serves as the key for searches, GetByID and refresh.
 */
using System;
using System.Linq;
using System.Text;
using Ice.UI.App.ESConfigEntry.Resources;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.BO;
using Ice.Adapters;
using System.Data;


namespace Ice.UI.App.ESConfigEntry
{
    public class Transaction : EpiSingleViewTransaction<ESConfigDSDataSet.ESConfigRow>
    {
        /// <summary>
        /// Created in TransactionLoad and null until then, so the methods that use it need that
        /// load to have run first.
        /// </summary>
        ESConfigAdapter adapter;

        /// <summary>
        /// Copied from the session's ProductCode in TransactionLoad; it stays null when the session
        /// is not an Ice.Core.Session.
        /// </summary>
        private string prodCode;

        public Transaction(object Sender)
            : base(Sender)
        {
        }
        #region Load
        public override void TransactionLoad()
        {
            adapter = new ESConfigAdapter(this);

            try
            {
                adapter.BOConnect();
            }
            catch (Exception e)
            {
                ExceptionBox.Show(e);
                // On a failed connection the error is shown and loading stops, so the view is
                // never bound and no first record is fetched.
                return;
            }

            // Binds the view to the adapter's ESConfig table, so rows the adapter fetches or adds
            // show through View.
            View.dataView = new System.Data.DataView(adapter.ESConfigData.ESConfig);
            // The name "ESConfig" matches the list grid's DataMember and EpiBinding.
            Add("ESConfig", View);
            //Get the ProdCode from the session
            Ice.Core.Session session = Session as Ice.Core.Session;
            if (session != null)
            {
                prodCode = session.ProductCode;
            }
            else
            {
                // An invalid session is reported, but loading continues.
                ExceptionBox.Show(new Exception(EpiString.GetString("SessionInvalid")));
            }
            // Marks the ESServer key column read-only through the column's extended properties.
            adapter.ESConfigData.ESConfig.Columns["ESServer"].ExtendedProperties["ReadOnly"] = true;

            adapter.EnsureESConfigAccessIsAllowed();

            // Fetches a record only when the adapter returns a non-empty ESServer key.
            GetRecordOnFirstLoad();
        }
        protected override string GetPrimaryKey()
        {
            return "ESServer";
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the ESServer search button is handled; other bindings are ignored.
            if (EpiBinding == "ESConfig.ESServerSearch")
            {
                SearchOptions options = new SearchOptions(SearchMode.UI);
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.TopLevelOnlyDataSet;
                this.OnShowSearch(options, null);
            }
        }
        #endregion //Load

        #region Functions
        /// <summary>
        /// Adds a new ESConfig record and notifies the view
        /// </summary>
        /// <returns></returns>
        internal bool GetNewESConfig()
        {
            bool newAdded = adapter.GetNewESConfig();
            // Points the view at its last row, for example index 2 when the view holds three rows;
            // the notification is sent even when the adapter reports that nothing was added.
            View.Notify(new EpiNotifyArgs(this,View.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
            return newAdded;
        }
        #endregion //Functions

        #region GetNew
        protected override void GetNew()
        {
            // Unlike GetNewESConfig, the adapter's result is discarded here.
            adapter.GetNewESConfig();

            NotifyAll(NotifyType.Initialize, this.View);
        }
        #endregion //GetNew

        #region Update
        protected override void Update()
        {
            // Failures, including a missing current row, are shown rather than rethrown, so the
            // caller is not told that the save failed.
            try
            {
                _ = View[View.Row].RowMod; // Eval the property to get an error message if no grid Row
                adapter.Update();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        #endregion //Update

        #region Search/Retrieve

        /// <summary>
        /// Fires during a Search, populates the data sent to the search manager
        /// ConditionMode=Search
        /// </summary>
        protected override void ShowSearch(SearchOptions options, Action<SearchResults> callback)
        {
            try
            {
                adapter.ShowSearch(options, callback);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Fires when a record is selected in the Search Manager
        /// </summary>
        protected override void GetByID(string keyID)
        {
            try
            {
                adapter.GetByID(keyID);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            // Runs even when GetByID failed, so the view is repopulated from whatever the dataset
            // already holds.
            NotifyAll(NotifyType.Populate, this.View);
        }
        #endregion //Search/Retrieve

        #region Misc
        public override void OnRefresh()
        {
            //if the DataSet does not have a record then do nothing.
            if (View.HasRow)
            {
                // DatasetUndo is set while the undo and refetch run; DatasetPopulate is set
                // afterwards even when an exception was shown.
                SetCurrentEvent(TransactionEvent.DatasetUndo);

                try
                {
                    // Refetch when nothing is unsaved, or once the changes are undone
                    if (!View.dataView.Table.DataSet.HasChanges() || OnUndo())
                    {
                        // The status text is removed when the using block ends, including on an
                        // exception.
                        using (PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true))
                        {
                            // Refetches the current record by its ESServer key.
                            //try a get by id
                            adapter.GetByID(View[View.Row].ESServer);
                            NotifyAll();
                        }


                    }
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }


                SetCurrentEvent(TransactionEvent.DatasetPopulate);
            }
        }
        #endregion //Misc

        #region Dispose
        public override void Dispose(bool disposing)
        {
            // FYI - dispose of client private data here, just before base.
            if (disposing)
            {
                adapter.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion //Dispose

        #region Delete
        protected override void Delete(DataRow dr)
        {
            try
            {
                adapter.Delete(dr);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }
        #endregion

        #region ClearDataSets
        protected override void ClearDataSets()
        {
            base.ClearDataSets();
            adapter.ClearData();
            adapter.ClearList();
        }
        #endregion

        public void GetRecordOnFirstLoad()
        {
            // A null or empty key means there is no record to fetch, and no populate notification
            // is sent.
            string esServer = adapter.GetFirstESConfig();
            if (!string.IsNullOrEmpty(esServer))
            {
                OnGetByID(esServer);
                NotifyAll(NotifyType.Populate, this.View);
            }
        }

    }
}
