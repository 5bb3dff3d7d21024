/*
 * Typed tables for grid column-title maintenance: a list of table names, the column descriptions
 * of a table, and the saved column styles. The last two derive from TypedTable, so NewRow gives
 * their own row classes. Only TableColumStyleRow has typed properties; C01_ColumnsStyleRow values
 * are read and written through the indexer. C01_ColumnsStyle also numbers its rows automatically
 * under a primary key.
 */
using System.Data;

namespace FormTest.标题
{
    /// <summary>Typed tables of the grid column-title maintenance.</summary>
    public class DsTitles : DataSet
    {
        public class DBTablesDataTable : DataTable
        {
            public DBTablesDataTable()
                : base("DBTables")
            {
                // One row per table name, in the single column name.
                Columns.Add("name", typeof(string));
            }
        }

        /// <summary>One row per column of a table, as GetTableFieldSet hands them back.</summary>
        public class TableColumStyleDataTable : TypedTable<TableColumStyleRow>
        {
            public TableColumStyleDataTable()
                : base("TableColumStyle", "ColIndex", typeof(int), "TableName", typeof(string), "FieldName", typeof(string),
                       "Chinese", typeof(string), "English", typeof(string), "fDesc", typeof(string),
                       "FieldMaxlen", typeof(int), "FieldType", typeof(string), "FieldPrecision", typeof(int),
                       "FieldScale", typeof(int), "FieldDesc", typeof(string))
            {
            }

            public TableColumStyleRow NewTableColumStyleRow()
            {
                // The cast holds because TypedTable builds each new row through NewTypedRow below.
                return (TableColumStyleRow)NewRow();
            }

            protected override TableColumStyleRow NewTypedRow(DataRowBuilder builder)
            {
                return new TableColumStyleRow(builder);
            }
        }

        public class TableColumStyleRow : DataRow
        {
            internal TableColumStyleRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// The int properties ColIndex, FieldMaxlen, FieldPrecision and FieldScale throw
            /// InvalidCastException when their column holds DBNull, while the string properties
            /// give null.
            /// </summary>
            public int ColIndex { get { return (int)this["ColIndex"]; } set { this["ColIndex"] = value; } }
            public string TableName { get { return this["TableName"] as string; } set { this["TableName"] = value; } }
            public string FieldName { get { return this["FieldName"] as string; } set { this["FieldName"] = value; } }
            public string Chinese { get { return this["Chinese"] as string; } set { this["Chinese"] = value; } }
            public string English { get { return this["English"] as string; } set { this["English"] = value; } }
            public string fDesc { get { return this["fDesc"] as string; } set { this["fDesc"] = value; } }
            public int FieldMaxlen { get { return (int)this["FieldMaxlen"]; } set { this["FieldMaxlen"] = value; } }
            public string FieldType { get { return this["FieldType"] as string; } set { this["FieldType"] = value; } }
            public int FieldPrecision { get { return (int)this["FieldPrecision"]; } set { this["FieldPrecision"] = value; } }
            public int FieldScale { get { return (int)this["FieldScale"]; } set { this["FieldScale"] = value; } }
            public string FieldDesc { get { return this["FieldDesc"] as string; } set { this["FieldDesc"] = value; } }
        }

        /// <summary>The saved column styles; C01Id is the key, negative for rows not saved yet.</summary>
        public class C01_ColumnsStyleDataTable : TypedTable<C01_ColumnsStyleRow>
        {
            public C01_ColumnsStyleDataTable()
                : base("C01_ColumnsStyle", "C01Id", typeof(int), "C01TableName", typeof(string), "C01FieldName", typeof(string),
                       "C01ChLabel", typeof(string), "C01EnLabel", typeof(string), "C01Width", typeof(int),
                       "C01ShowTag", typeof(int), "C01JobName", typeof(string), "C01ObjectName", typeof(string),
                       "C01PropertyName", typeof(string), "C01ControlType", typeof(int), "C01ShowPermision", typeof(int),
                       "C01StringFormat", typeof(string))
            {
                // Keys count down from -1: three rows added in a row get -1, -2 and -3.
                Columns["C01Id"].AutoIncrement = true;
                Columns["C01Id"].AutoIncrementSeed = -1;
                Columns["C01Id"].AutoIncrementStep = -1;
                // As primary key, C01Id must be unique and not null, and Rows.Find can look up a
                // row by it.
                PrimaryKey = new DataColumn[] { Columns["C01Id"] };
            }

            /// <summary>
            /// There is no typed NewRow helper here, but NewRow still returns a C01_ColumnsStyleRow
            /// through this override.
            /// </summary>
            protected override C01_ColumnsStyleRow NewTypedRow(DataRowBuilder builder)
            {
                return new C01_ColumnsStyleRow(builder);
            }
        }

        /// <summary>
        /// Values are reached through the DataRow indexer by column name, for example
        /// row["C01Width"].
        /// </summary>
        public class C01_ColumnsStyleRow : DataRow
        {
            internal C01_ColumnsStyleRow(DataRowBuilder builder)
                : base(builder)
            {
            }
        }
    }
}
