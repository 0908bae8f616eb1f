// Stand-in for the application server's ES configuration service (Ice.Adapters.ESConfigAdapter): keeps
// the ESConfig records in the XML data file that the session names, so they outlive the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.BO;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Ice.Adapters
{
    public class ESConfigAdapter : EpiBaseAdapter
    {
        private ESConfigDSDataSet server = new ESConfigDSDataSet();
        private string dataFile;

        public ESConfigAdapter(EpiTransaction trans) : base(trans) { }

        /// <summary>The records the screen works on.</summary>
        public ESConfigDSDataSet ESConfigData { get; } = new ESConfigDSDataSet();
        public override string PrimarySearchForm => "ESConfigSearch";
        private Session Session => Transaction.Session as Session;
        private IEnumerable<ESConfigDSDataSet.ESConfigRow> Stored => server.ESConfig.Rows.Cast<ESConfigDSDataSet.ESConfigRow>();

        /// <summary>Connects to the session's data file; a missing file is an empty server.</summary>
        public bool BOConnect()
        {
            if (Session == null) throw new InvalidOperationException("There is no session to connect with.");
            server = Read(Session.DataFile);
            dataFile = Session.DataFile;
            return true;
        }

        public void EnsureESConfigAccessIsAllowed()
        {
            if (Session == null || !Session.IsSecurityManager)
                throw new UnauthorizedAccessException($"User {Session?.UserID} is not a security manager and may not maintain the ES configuration.");
        }

        public string GetFirstESConfig() => StoredKeys().FirstOrDefault() ?? "";

        /// <summary>Puts the record with that key, alone, into ESConfigData.</summary>
        public bool GetByID(string esServer)
        {
            server = Read(dataFile);
            DataRow row = Find(esServer);
            if (row == null) throw new KeyNotFoundException($"ES Server {esServer} is not on file.");
            ESConfigData.ESConfig.Clear();
            ESConfigData.ESConfig.ImportRow(row);
            return true;
        }

        public bool GetNewESConfig()
        {
            ESConfigDSDataSet.ESConfigRow row = ESConfigData.ESConfig.NewESConfigRow();
            row["SysRowID"] = Guid.NewGuid();
            ESConfigData.ESConfig.Rows.Add(row);
            return true;
        }

        /// <summary>Stores the added and changed rows; a row without a key, or a new row whose key is on file, refuses them all.</summary>
        public bool Update()
        {
            var changed = ESConfigData.ESConfig.Rows.Cast<ESConfigDSDataSet.ESConfigRow>()
                .Where(row => row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified).ToList();
            if (changed.Count == 0) return true;
            server = Read(dataFile);
            foreach (ESConfigDSDataSet.ESConfigRow row in changed)
            {
                if (string.IsNullOrEmpty(row.ESServer)) throw new InvalidOperationException("ES Server is required.");
                if (row.RowState == DataRowState.Added && Find(row.ESServer) != null)
                    throw new DuplicateNameException($"ES Server {row.ESServer} already exists.");
            }
            foreach (ESConfigDSDataSet.ESConfigRow row in changed)
            {
                DataRow stored = StoredOf(row);
                if (stored == null) server.ESConfig.ImportRow(row);
                else stored.ItemArray = row.ItemArray;
            }
            Save();
            ESConfigData.AcceptChanges();
            return true;
        }

        public bool Delete(DataRow row)
        {
            server = Read(dataFile);
            DataRow stored = StoredOf(row);
            if (stored != null)
            {
                server.ESConfig.Rows.Remove(stored);
                Save();
            }
            row.Table.Rows.Remove(row);
            return true;
        }

        /// <summary>A small modal pick list of the stored keys; the pick goes to the callback.</summary>
        public void ShowSearch(SearchOptions options, Action<SearchResults> callback)
        {
            if (options.SearchMode != SearchMode.UI) return;
            using (var form = new Form { Name = PrimarySearchForm, Text = "ES Config Search", StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(StoredKeys().ToArray<object>());
                list.DoubleClick += (sender, e) => form.DialogResult = DialogResult.OK;
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.AddRange(new Control[] { list, ok });
                form.AcceptButton = ok;
                if (form.ShowDialog() == DialogResult.OK && list.SelectedItem != null)
                    callback(new SearchResults(Find((string)list.SelectedItem)));
            }
        }

        public void ClearData() { ESConfigData.Clear(); }

        /// <summary>The search list is built afresh for each search, so none is kept to clear.</summary>
        public void ClearList() { }

        public override void Dispose()
        {
            ESConfigData.Dispose();
            server.Dispose();
        }

        private IEnumerable<string> StoredKeys()
        {
            server = Read(dataFile);
            return Stored.Select(row => row.ESServer).OrderBy(key => key, StringComparer.Ordinal);
        }

        private DataRow StoredOf(DataRow row) =>
            row.RowState == DataRowState.Added ? null : Find((string)row["ESServer", DataRowVersion.Original]);

        private ESConfigDSDataSet.ESConfigRow Find(string esServer) => Stored.FirstOrDefault(row => row.ESServer == esServer);

        /// <summary>Reads the records afresh, so that every call sees what the file holds now.</summary>
        private static ESConfigDSDataSet Read(string file)
        {
            var data = new ESConfigDSDataSet();
            if (File.Exists(file)) data.ReadXml(file);
            // A value that the file leaves out takes the column's default.
            foreach (DataRow row in data.ESConfig.Rows)
                foreach (DataColumn column in data.ESConfig.Columns)
                    if (row.IsNull(column)) row[column] = column.DefaultValue;
            data.AcceptChanges();
            return data;
        }

        private void Save()
        {
            server.AcceptChanges();
            server.WriteXml(dataFile);
        }
    }
}
