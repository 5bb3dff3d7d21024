/*
 * Reads and saves column style configuration rows for a named table. GetDataTable takes the
 * table-name criterion and runs the GetC01FieldSet command into a typed table. Save pushes a
 * changed DataTable's added, modified and deleted rows through separate commands, checking each
 * command's rp output. The item lookup, new-item and delete members throw. Both paths reuse the
 * inherited para collection, dalHelper and _result.
 */
using System;
using System.Data;

using CamsTemplet.DA;
using OSCommon.Data;
using CamsTemplet;

namespace FormTest.标题
{
    class DgvTitleC01Dal : DbAccessDal
    {
        #region 获得列表

        /// <summary>
        /// 通过表名称，取得列样式配置信息
        /// </summary>
        public override DataTable GetDataTable(FindInfoCollection infoList)

        {
            return GetDataTable_ByObjectName(infoList);
        }



        /// <summary>
        /// 通过表名称，取得列样式配置信息
        /// </summary>
        DataTable GetDataTable_ByObjectName(FindInfoCollection infoList)
        {

            DsTitles.C01_ColumnsStyleDataTable dt = new DsTitles.C01_ColumnsStyleDataTable();
            // para is shared inherited state, so it is cleared before this call's single parameter
            // is added.
            para.Clear();

            // The criterion is looked up by the enum member's name, and its FindText becomes
            // prvTableName.
            string prvTableName = infoList.FindItem(ScopeNameEnum.表名称.ToString()).FindText;

            para.Add("prvTableName", prvTableName);
            
            // The typed table dt is passed in as the target, and the result is kept in the
            // inherited table field.
            table = dalHelper.ExecuteDataTable("GetC01FieldSet",
                  para, dt);

            // Carries the helper's outcome over to _result for the caller.
            _result.SetStatBy(dalHelper.Result);


            return table;
        }

        #endregion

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
            // Stays -1 when the table has no changes, so Save then returns -1 with IsSuccess set
            // to true.
            int intReturn = -1;
            dalHelper.BeginConnectSeries();

            // If info is not a DataTable, the as cast leaves dt null.
            DataTable dt = info as DataTable;
            DataRow[] rowsAdd = GetAddedRows(dt);
            // Rows go in a fixed order: adds, then updates, then deletes. The first command whose
            // rp output is -1 makes Save return null without setting IsSuccess.
            foreach (DataRow r in rowsAdd)
            {
                dalHelper.ExecuteNonQuery("oC01Row_Add", r);
                intReturn = Convert.ToInt32(dalHelper.DbResultList["rp"].Value);
                if (intReturn == -1)
                    return null;
            }


            DataRow[] rowsModify = GetModifiedRows(dt);
            if (rowsModify != null)
                foreach (DataRow r in rowsModify)
                {
                    dalHelper.ExecuteNonQuery("oC01Row_Update", r);
                    intReturn = Convert.ToInt32(dalHelper.DbResultList["rp"].Value);
                    if (intReturn == -1)
                        return null;
                }

            // Deleted rows are sent only as their C01Id values, one command per key, under the
            // C01ID parameter.
            object[] rowsPks = GetDeleteRowsPrimaryKeys(dt, "C01Id");
            if (rowsPks != null)
            {
                for (int i = 0; i < rowsPks.Length; i++)
                {
                    para.Clear();
                    para.Add("C01ID", rowsPks[i]);
                    dalHelper.ExecuteNonQuery("oC01Row_Delete", para);
                    intReturn = Convert.ToInt32(dalHelper.DbResultList["rp"].Value);
                    if (intReturn == -1)
                        return null;
                }
            }

         


            _result.IsSuccess = true;
            // Returns the rp value of the last command run, boxed as object.
            return intReturn;
        }
    }
}
