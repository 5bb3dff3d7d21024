/*
 * Serves read-only lookups of database metadata: GetDataTable reads the C_SCOPENAME_ACCESS entry
 * and calls one private query helper. Each helper writes its rows into the inherited table field
 * and copies dalHelper.Result into _result, and GetDataTable returns that field rather than the
 * helper's return value.
 */
using System;
using System.Linq;
using System.Data;
using CamsTemplet.DA;
using CamsTemplet;

namespace FormTest.标题
{
    /// <summary>
    /// The C_SCOPENAME_ACCESS entry selects the query. "DbTables" lists user tables.
    /// "TableColumnStyle" reads one table's column settings, with the name taken from the Scope
    /// entry.
    /// </summary>
    class DbTableDal : DbAccessDal
    {
        private DataTable GetDataTable_AllDBTable()
        {
            // Type 'u' in sys.all_objects keeps only user tables, sorted by name so the list comes
            // back in alphabetical order.
            string sql = "select name from sys.all_objects where type='u' order by name";//所有用户所有表名字
            // Passing an empty DBTablesDataTable gives the rows that typed schema, so callers can
            // bind to its columns.
            table = dalHelper.ExecuteSqlDataTable(sql,new DsTitles.DBTablesDataTable());
            _result.SetStatBy(dalHelper.Result);
            return table;

        }
        private System.Data.DataTable GetDataTable_TableColumns(string tableName)
        {
            // The shared para collection is cleared first so parameters left from an earlier call
            // are not sent to the procedure.
            para.Clear();
            para.Add("prvTableName", tableName);
            // Runs the stored procedure GetTableFieldSet with prvTableName and loads its rows into
            // a TableColumStyleDataTable.
            table = dalHelper.ExecuteDataTable("GetTableFieldSet", para, new DsTitles.TableColumStyleDataTable());
             _result.SetStatBy(dalHelper.Result);
             return table;
        }

        public override DataTable GetDataTable(FindInfoCollection infoList)
        {
            IFindInfo prvScope=infoList.FindItem(ScopeNameEnum.C_SCOPENAME_ACCESS.ToString());
            // Reset so a missing or unknown query choice returns null, not the previous result.
            table = null;
            if (prvScope != null)
            {
                switch (prvScope.FindText)
                {
                    // The helper's return value is ignored on purpose, because it has already
                    // stored its rows in table.
                    case "DbTables":GetDataTable_AllDBTable(); break;
                    case "TableColumnStyle":
                    {
                        // This branch requires a Scope entry whose FindText holds the table name
                        // to read.
                        string tableName=infoList.FindItem(ScopeNameEnum.Scope.ToString()).FindText;
                         GetDataTable_TableColumns(tableName);
                    }
                        break;
                    default:
                        break;
                }
            }
            return table;
        }

        public override TItem GetDataItem<TItem>(FindInfoCollection infoList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override TItem GetNewItem<TItem>(FindInfoCollection infoList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Delete(FindInfoCollection infoList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override object Save<TInfo>(FindInfoCollection infoList, TInfo info)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
