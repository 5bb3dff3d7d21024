/*
 * Reads, creates, deletes and saves function records in the QX_Function table. Each public
 * override takes its key from the FindText of the 构造对象 scope in the FindInfoCollection. That key
 * is parsed as a module id when listing rows or building a new row, and as a function id when
 * loading or deleting one. Queries go through dalHelper, and its outcome is copied into _result,
 * where callers read whether the call succeeded.
 */
using System;
using System.Data;
using CamsTemplet.BL;
using CamsTemplet.DA;
using CamsTemplet;
using OSCommon;
using OSCommon.Data;

namespace FormTest
{
    /// <summary>
    /// 功能模块
    /// </summary>
    class FunDal : DbAccessDal
    {

        /// <summary>
        /// 指定查询条件下填充数据集
        /// </summary>
        /// <param name="infoList"></param>
        /// <returns></returns>
        public override DataTable GetDataTable(FindInfoCollection infoList)
        {
            // Writes the incoming find list to the log before any query is built.
            this.log.WriteTag = true;
            this.log.AppendList(infoList);
            string findText=GetFindInfo(infoList, ScopeNameEnum.构造对象.ToString()).FindText;
            string sql = string.Empty;
            // Numeric text filters by module id. Text that is not a number becomes -1, so the
            // filter still applies (FunModId=-1) and the query does not fall back to all rows.
            // Empty or null text lists every function.
            if (findText != null && findText.Length>0)
            {
                int modId;
                if (!int.TryParse(findText, out modId))
                    modId = -1;
                sql = "SELECT Fun_ID, FunName, Remark, FunModID, FunCode, FunDefaultPermision, " +
                      "FunIsDataLimit FROM QX_Function where FunModId="+modId;
            }
            else
            {
                sql = "SELECT Fun_ID, FunName, Remark, FunModID, FunCode, FunDefaultPermision, " +
                       "FunIsDataLimit FROM QX_Function ";
            }

            // The empty typed QX_FunctionDataTable passed in gives the result its columns. _result
            // then takes dalHelper's status, so callers check _result rather than the returned
            // table alone.
            DataTable dt = this.dalHelper.ExecuteSqlDataTable(sql, new 维护.DS数据维护.QX_FunctionDataTable());
           _result.SetStatBy(this.dalHelper.Result);
            return dt;
        }

        /// <summary>
        /// 查找指定模式
        /// </summary>
        /// <typeparam name="TItem"></typeparam>
        /// <param name="infoList"></param>
        /// <returns></returns>
        public override TItem GetDataItem<TItem>(FindInfoCollection infoList)
        {
            维护.DS数据维护.QX_FunctionRow row=null;
            // FindByFunId starts from a null row, so the result is null when nothing matches.
            return (TItem)Convert.ChangeType(FindByFunId(infoList,row), typeof(TItem));
        }

        //取得指定的模式值
        private 维护.DS数据维护.QX_FunctionRow FindByFunId(FindInfoCollection infoList, 维护.DS数据维护.QX_FunctionRow row)
        {
            // Cleared first so an earlier failure does not carry over. The early returns below
            // therefore leave a cleared state with a null row.
            _result.ClearState();
            string findText = GetFindInfo(infoList, ScopeNameEnum.构造对象.ToString()).FindText;
            if (findText == null) return row;
            if (!(findText.Length > 0)) return row;
            int funId;
            // For example, text "abc" or "" returns the null row without querying, while "12" runs
            // the select for Fun_Id=12.
            if (!int.TryParse(findText, out funId)) return row;
            findText = "select * from QX_function where Fun_Id=" + funId;
            维护.DS数据维护.QX_FunctionDataTable table = (维护.DS数据维护.QX_FunctionDataTable)this.dalHelper.ExecuteSqlDataTable(findText, new 维护.DS数据维护.QX_FunctionDataTable());
            _result.SetStatBy(this.dalHelper.Result);
            // The row stays null if the query failed or matched nothing. Only the first row is
            // taken.
            if (_result.IsSuccess)
                if (table.Rows.Count > 0)
                    row = table[0];
            return row;
        }

        /// <summary>
        /// 取得新建的新对象
        /// </summary>
        /// <typeparam name="TItem"></typeparam>
        /// <param name="infoList"></param>
        /// <returns></returns>
        public override TItem GetNewItem<TItem>(FindInfoCollection infoList)
        {
            // New rows start with Fun_ID -1, default permission ReadOnly and no data limit.
            _result.IsSuccess = true;
            维护.DS数据维护.QX_FunctionRow info = new 维护.DS数据维护.QX_FunctionDataTable().NewQX_FunctionRow();
            info.Fun_ID = -1;
            info.FunDefaultPermision = (int)PermisionType.ReadOnly;
            info.FunIsDataLimit = false;
            try
            {
                // Non-numeric text makes Convert.ToInt32 throw, and the empty catch then leaves
                // FunModID at the new row's default. Null text gives 0.
                info.FunModID = Convert.ToInt32(GetFindInfo(infoList, ScopeNameEnum.构造对象.ToString()).FindText);
            }
            catch
            {

            }
            return (TItem)Convert.ChangeType(info, typeof(TItem));
        }
        public override void Delete(FindInfoCollection infoList)
        {

            // Set to false first so every early return reports failure. Only a parsed integer id
            // reaches the delete.
            _result.IsSuccess = false;
            string findText = GetFindInfo(infoList, ScopeNameEnum.构造对象.ToString()).FindText;
            if (findText == null)
                return;
            if (!(findText.Length > 0))
                return;
            int funId;
            if (!int.TryParse(findText, out funId))
                return;
            findText = "delete from  QX_Function where Fun_id=" + funId;
            // Success comes from dalHelper alone. A delete that matches no row is not checked for
            // here.
            this.dalHelper.ExecuteSqlNonQuery(findText, null);
            _result.SetStatBy(this.dalHelper.Result);
        }
        public override object Save<TInfo>(FindInfoCollection infoList, TInfo info)
        {
            // Stays -1 when info is not a QX_FunctionRow, FunName is null, the save fails or no
            // row comes back.
            int intResult = -1;
            维护.DS数据维护.QX_FunctionRow row = info as 维护.DS数据维护.QX_FunctionRow;
            维护.DS数据维护.QX_FunctionDataTable result = new 维护.DS数据维护.QX_FunctionDataTable();
            // When info is not a QX_FunctionRow nothing runs, and the check below reads whatever
            // state _result already held.
            if (row != null)
            {
                if (row.FunName == null)
                {
                    _result.IsSuccess = false;
                    _result.MessageList.Set(false, "FunName", "字段不能为空白");
                    return -1;
                }
                // The whole row is passed to the FunDal_Save command. The Fun_ID of the first
                // returned row becomes the return value.
                result = (维护.DS数据维护.QX_FunctionDataTable)this.dalHelper.ExecuteDataTable("FunDal_Save", info, result);
                _result.SetStatBy(this.dalHelper.Result);
            }
            if (_result.IsSuccess)
                if (result.Rows.Count > 0)
                    intResult = result[0].Fun_ID;
            return intResult;
        }

    }
}
