using System;
using System.Data;

namespace FormTest
{
    /// <summary>
    /// Base of the hand-written typed tables: columns given as name and type pairs, typed rows and
    /// an indexer.
    /// </summary>
    public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
    {
        protected TypedTable(string tableName, params object[] columns)
            : base(tableName)
        {
            for (int i = 0; i < columns.Length; i += 2)
                Columns.Add((string)columns[i], (Type)columns[i + 1]);
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return NewTypedRow(builder);
        }

        protected abstract TRow NewTypedRow(DataRowBuilder builder);
    }
}
