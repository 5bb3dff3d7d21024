/*
 * Data access for QX_Module rows, built on the DbAccessDal base. Every query goes through
 * dalHelper, and its outcome is copied into _result, which callers read after each call.
 * Single-item lookup and delete take the module ID from the "Single" find text and stop early when
 * that text is missing, empty or not an integer. New items start with ModID -1, and Save returns
 * the saved row's ID or -1.
 */
using System;
using System.IO.Compression;
using System.Data;
using OSCommon;
using CamsTemplet.DA;
using CamsTemplet;

namespace FormTest
{
  /// <summary>
  /// Module，系统模块，类ModuleDal：系统模块数据库访问类，处理获得数据table
  /// </summary>
  class ModuleDal : DbAccessDal
  {
    /// <summary>
    /// 获得数据库表
    /// </summary>
    /// <param name="infoList">获得的数据库条件属性集合</param>
    /// <returns>返回数据库表table</returns>
    public override System.Data.DataTable GetDataTable(CamsTemplet.FindInfoCollection infoList)
    {
      // infoList is not used here: every call loads all modules into a typed QX_Module table.
      System.Data.DataTable tab = dalHelper.ExecuteSqlDataTable("SELECT ModID, ModDec, ModCode FROM QX_Module ", new FormTest.维护.DS数据维护.QX_ModuleDataTable());
      _result.SetStatBy(dalHelper.Result);
      return tab;
    }

		/// <summary>
		/// 获得一条数据项
		/// </summary>
		/// <param name="infoList">获得的数据库条件属性集合</param>
		/// <returns>返回一条数据项</returns>
    public override TItem GetDataItem<TItem>(CamsTemplet.FindInfoCollection infoList)
    {
      FormTest.维护.DS数据维护.QX_ModuleRow item = null;
      // Starts from null, so the result is null unless FindByModId finds a row.
      item = FindByModId(infoList, item);
      return (TItem)Convert.ChangeType(item, typeof(TItem));
    }
    /// <summary>
    /// 按主键查找数据项
    /// </summary>
    /// <param name="infoList">获得的数据库条件属性集合</param>
    /// <returns>返回当前数据项</returns>
    private FormTest.维护.DS数据维护.QX_ModuleRow FindByModId(CamsTemplet.FindInfoCollection infoList, FormTest.维护.DS数据维护.QX_ModuleRow row)
    {
			// The state is cleared first, so an early return leaves no status from an earlier
			// call.
			_result.ClearState();
			string val = GetFindInfo(infoList, ScopeNameEnum.Single.ToString()).FindText;
			if (val == null) return row;
			if (val.Length <= 0)
				return row;
			int modId;
			// Text such as "12" queries modid 12; "abc" returns the passed-in row unchanged
			// without running a query.
			if (!int.TryParse(val, out modId))
				return row;
			string cmdText = @"select modId, modDec,modCode from Qx_Module where modid=" + modId;
			FormTest.维护.DS数据维护.QX_ModuleDataTable tab = (FormTest.维护.DS数据维护.QX_ModuleDataTable)dalHelper.ExecuteSqlDataTable(cmdText, new FormTest.维护.DS数据维护.QX_ModuleDataTable());
			_result.SetStatBy(dalHelper.Result);
			// The first matching row is taken only when the query succeeded and returned rows.
			if (_result.IsSuccess)
				if (tab.Rows.Count > 0) row = tab[0];
			return row;
		}

		/// <summary>
		/// 获得一条新的数据项
		/// </summary>
		/// <param name="infoList">获得的数据库条件属性集合</param>
		/// <returns>返回一条新的数据项</returns>
    public override TItem GetNewItem<TItem>(CamsTemplet.FindInfoCollection infoList)
    {
			_result.IsSuccess = true;
			FormTest.维护.DS数据维护.QX_ModuleRow item = new FormTest.维护.DS数据维护.QX_ModuleDataTable().NewQX_ModuleRow();
			// -1 is also the value Save returns on failure.
			item.ModID = -1;
			return (TItem)Convert.ChangeType(item, typeof(TItem));
		}

		/// <summary>
		/// 删除当前数据项
		/// </summary>
		/// <param name="infoList">获得的数据库条件属性集合</param>
		public override void Delete(CamsTemplet.FindInfoCollection infoList)
    {
			// Set to failed first, so every early return below reports failure; only an executed
			// delete takes its status from dalHelper.
			_result.IsSuccess = false;
      string val = GetFindInfo(infoList, ScopeNameEnum.Single.ToString()).FindText;
      if (val == null) return;
      if (val.Length <= 0)
      {
        return;
      }
      int modId;
      if (!int.TryParse(val, out modId))
      {
        return;
      }
      string cmdText = @"delete from  QX_Module where modId=" + modId;
      dalHelper.ExecuteSqlNonQuery(cmdText, null);
      _result.SetStatBy(dalHelper.Result);
    }

		/// <summary>
		/// 保存当前修改的数据项
		/// </summary>
		/// <param name="infoList">获得的数据库条件属性集合</param>
		/// <param name="info">当前要保存的数据项</param>
		/// <returns>将当前保存的数据项的ID值返回，（如果错误，返回-1）</returns>
		public override object Save<TInfo>(CamsTemplet.FindInfoCollection infoList, TInfo info)
    {
			int returnid = -1;
			FormTest.维护.DS数据维护.QX_ModuleRow row = info as FormTest.维护.DS数据维护.QX_ModuleRow;
			FormTest.维护.DS数据维护.QX_ModuleDataTable tab = new FormTest.维护.DS数据维护.QX_ModuleDataTable();
			if (row != null)
			{
				// An empty ModDec fails with a field message before any database call.
				if (row.ModDec == "")
				{
					_result.IsSuccess = false;
					_result.MessageList.Set(false, "ModDec", "字段不能为空白");
					return -1;
				}

				tab = (FormTest.维护.DS数据维护.QX_ModuleDataTable)dalHelper.ExecuteDataTable("ModuleDal_Save", info, tab);
				_result.SetStatBy(dalHelper.Result);
			}
			// When info is not a QX_Module row, tab stays the new, empty table, so -1 is returned
			// whatever _result holds.
			if (_result.IsSuccess)
				if (tab.Rows.Count > 0)
					returnid = tab[0].ModID;

			return returnid;
		}
  }
}
