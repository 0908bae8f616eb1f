// Stand-in for the application server's contract (Ice.BO.ESConfigDSDataSet): a typed DataSet with the
// ESConfig table, keyed by ESServer, and the defaults that the server gives a new record.
using System;
using System.Data;

namespace Ice.BO
{
    public class ESConfigDSDataSet : DataSet
    {
        public ESConfigDSDataSet() : base("ESConfigDSDataSet") { Tables.Add(new ESConfigDataTable()); }

        public ESConfigDataTable ESConfig => (ESConfigDataTable)Tables["ESConfig"];

        public class ESConfigDataTable : DataTable
        {
            public ESConfigDataTable() : base("ESConfig")
            {
                Column("ESServer", typeof(string), "");
                Column("Port", typeof(int), 0);
                Column("IndexRebuild", typeof(bool), false);
                Column("SupportedIndex", typeof(int), 1);
                Column("MaxBAQPerIndex", typeof(int), 1);
                Column("SearchIndexDefaultName", typeof(string), "");
                Column("BAQQueryTimeOut", typeof(int), 1);
                Column("SysRevID", typeof(long), 0L);
                Column("SysRowID", typeof(Guid), Guid.Empty);
                Column("BitFlag", typeof(int), 0);
                Column("RowMod", typeof(string), "");
            }

            private void Column(string name, Type type, object defaultValue) { Columns.Add(name, type).DefaultValue = defaultValue; }

            public ESConfigRow NewESConfigRow() => (ESConfigRow)NewRow();
            protected override Type GetRowType() => typeof(ESConfigRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ESConfigRow(builder);
            protected override DataTable CreateInstance() => new ESConfigDataTable();
        }

        public class ESConfigRow : DataRow
        {
            internal ESConfigRow(DataRowBuilder builder) : base(builder) { }

            public string ESServer { get { return (string)this["ESServer"]; } set { this["ESServer"] = value; } }
            public string RowMod { get { return (string)this["RowMod"]; } set { this["RowMod"] = value; } }
        }
    }
}
