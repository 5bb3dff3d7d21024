/*
 * Lists column-style records from C01_ColumnsStyle, grouped by table name and object name, with
 * the number of rows per pair. GetDataTable parses the Scope entry's Scope string into a
 * TitleObjectType and uses it to choose which column the search text filters. Both query helpers
 * use the same Scope entry's FindText as a substring filter. They store their rows and status in
 * the inherited table and _result fields.
 */
using CamsTemplet;
using CamsTemplet.DA;
using FormTest.维护;
using System;
using System.Data;
using System.Linq;

namespace FormTest.标题
{
    class DgvTitleDal:CamsTemplet.DA.DbAccessDal
    {
        public override DataTable GetDataTable(FindInfoCollection infoList)
        {
            // A failed parse sets _result.IsSuccess to false, so the next line returns null
            // instead of running a query.
            TitleObjectType scope = GetScopeEnum<TitleObjectType>( GetFindInfo(infoList, ScopeNameEnum.Scope.ToString()).Scope);
            if(!_result.IsSuccess)return null;
            switch (scope)
            {
                case TitleObjectType.数据表名称: table = GetDataTable_ByTableName(infoList); break;
                case TitleObjectType.自定义对象名称: table = GetDataTable_ByObjectName(infoList); break;
                default: break;
            }
            return table;
        }

        private DataTable GetDataTable_ByTableName(FindInfoCollection infoList)
        {
            string tname = GetFindInfo(infoList, ScopeNameEnum.Scope.ToString()).FindText;
            // The amend column is count(*), the number of style rows for each table and object
            // pair.
            string sql = "select  C01TableName as tableName,C01ObjectName as objectName,count(*) as amend  from C01_ColumnsStyle ";
            // A null tname still passes this test, and the ?? then turns it into like '%%', which
            // matches any non-null table name.
            if ((tname != "") && (tname != string.Empty))
                sql = sql + " where C01TableName like '%" + (tname ?? string.Empty).Replace("'", "''") + "%' group by c01TableName,c01ObjectName";
            else
                sql += " group by c01TableName,c01ObjectName";
            table = dalHelper.ExecuteSqlDataTable(sql, new DS数据维护.TitleDataTable());
            _result.SetStatBy(dalHelper.Result);
            return table;
        }
        private DataTable GetDataTable_ByObjectName(FindInfoCollection infoList)
        {
            string tname = GetFindInfo(infoList, ScopeNameEnum.Scope.ToString()).FindText;
            string sql = "select  C01TableName as tableName,C01ObjectName as objectName,count(*) as amend  from C01_ColumnsStyle ";
            // The same filter rules apply as in the table-name query, but the match is made on
            // C01ObjectName.
            if ((tname != "") && (tname != string.Empty))
                sql = sql + " where C01ObjectName like '%" + (tname ?? string.Empty).Replace("'", "''") + "%' group by c01TableName,c01ObjectName";
            else
                sql += " group by c01TableName,c01ObjectName";
            table = dalHelper.ExecuteSqlDataTable(sql, new DS数据维护.TitleDataTable());
            _result.SetStatBy(dalHelper.Result);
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
        protected TEnum GetScopeEnum<TEnum>(string enumString)
        {
            // When parsing fails, the caller gets default(TEnum), the zero value, and must check
            // _result instead.
            TEnum st = default(TEnum);
            try
            {
                // Enum.Parse is case-sensitive here, so a string such as "数据表名称" must match a
                // member name exactly. A null string, an unknown name or a TEnum that is not an
                // enum all throw and are caught below.
                st = (TEnum)Enum.Parse(typeof(TEnum), enumString);
            }
            catch
            {
                _result.IsSuccess = false;
                _result.MessageList.Set(false, "Scope", enumString + "Scope类型转换不成功");
            }
            return st;
        }

    }
}
