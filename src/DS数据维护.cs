/*
 * Typed tables for module and function records and for the title list. The two QX tables build
 * their columns through TypedTable and hand out rows of their own row classes, whose properties
 * read and write columns by name. Title is a plain DataTable whose rows are read by column name.
 */
using System.Data;

namespace FormTest.维护
{
    /// <summary>Typed tables of the module and function maintenance and of the title list.</summary>
    public class DS数据维护 : DataSet
    {
        /// <summary>
        /// Columns ModID, ModDec and ModCode; ModCode has no row property and is reached through
        /// the row's indexer.
        /// </summary>
        public class QX_ModuleDataTable : TypedTable<QX_ModuleRow>
        {
            public QX_ModuleDataTable()
                : base("QX_Module", "ModID", typeof(int), "ModDec", typeof(string), "ModCode", typeof(string))
            {
            }

            public QX_ModuleRow NewQX_ModuleRow()
            {
                // The cast holds because TypedTable builds every new row through NewTypedRow; the
                // row stays detached until it is added to Rows.
                return (QX_ModuleRow)NewRow();
            }

            protected override QX_ModuleRow NewTypedRow(DataRowBuilder builder)
            {
                return new QX_ModuleRow(builder);
            }
        }

        public class QX_ModuleRow : DataRow
        {
            internal QX_ModuleRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// The cast throws InvalidCastException while the column holds DBNull, as a new row
            /// does until ModID is set.
            /// </summary>
            public int ModID
            {
                get { return (int)this["ModID"]; }
                set { this["ModID"] = value; }
            }

            public string ModDec
            {
                // as string turns DBNull into null instead of throwing.
                get { return this["ModDec"] as string; }
                set { this["ModDec"] = value; }
            }
        }

        /// <summary>
        /// Remark and FunCode have no row properties; they are reached through the indexer.
        /// </summary>
        public class QX_FunctionDataTable : TypedTable<QX_FunctionRow>
        {
            public QX_FunctionDataTable()
                : base("QX_Function", "Fun_ID", typeof(int), "FunName", typeof(string), "Remark", typeof(string),
                       "FunModID", typeof(int), "FunCode", typeof(string), "FunDefaultPermision", typeof(int),
                       "FunIsDataLimit", typeof(bool))
            {
            }

            public QX_FunctionRow NewQX_FunctionRow()
            {
                return (QX_FunctionRow)NewRow();
            }

            protected override QX_FunctionRow NewTypedRow(DataRowBuilder builder)
            {
                return new QX_FunctionRow(builder);
            }
        }

        public class QX_FunctionRow : DataRow
        {
            internal QX_FunctionRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int Fun_ID
            {
                get { return (int)this["Fun_ID"]; }
                set { this["Fun_ID"] = value; }
            }

            public string FunName
            {
                get { return this["FunName"] as string; }
                set { this["FunName"] = value; }
            }

            public int FunModID
            {
                get { return (int)this["FunModID"]; }
                set { this["FunModID"] = value; }
            }

            public int FunDefaultPermision
            {
                get { return (int)this["FunDefaultPermision"]; }
                set { this["FunDefaultPermision"] = value; }
            }

            /// <summary>
            /// As with the int properties, reading an unset FunIsDataLimit throws
            /// InvalidCastException.
            /// </summary>
            public bool FunIsDataLimit
            {
                get { return (bool)this["FunIsDataLimit"]; }
                set { this["FunIsDataLimit"] = value; }
            }
        }

        /// <summary>One saved column-style set: its table, its object and its row count.</summary>
        public class TitleDataTable : DataTable
        {
            public TitleDataTable()
                : base("Title")
            {
                Columns.Add("tableName", typeof(string));
                Columns.Add("objectName", typeof(string));
                Columns.Add("amend", typeof(int));
            }
        }
    }
}
