// Stand-in for the outside library CamsTemplet.DA: the base of every data layer.
using System.Collections.Generic;
using System.Data;
using OSCommon;
using OSCommon.Data;
using OSCommon.Logs;

namespace CamsTemplet.DA
{
    public abstract class DbAccessDal
    {
        protected DbDalHelper dalHelper = new DbDalHelper();
        protected ResultInfo _result = new ResultInfo();
        protected OsLog log = new OsLog();
        protected DataTable table;
        protected DbParaList para = new DbParaList();

        public ResultInfo Result
        {
            get { return _result; }
        }

        public abstract DataTable GetDataTable(FindInfoCollection infoList);
        public abstract TItem GetDataItem<TItem>(FindInfoCollection infoList);
        public abstract TItem GetNewItem<TItem>(FindInfoCollection infoList);
        public abstract void Delete(FindInfoCollection infoList);
        public abstract object Save<TInfo>(FindInfoCollection infoList, TInfo info);

        /// <summary>The entry for the name, or an empty entry.</summary>
        protected IFindInfo GetFindInfo(FindInfoCollection infoList, string scopeName)
        {
            return infoList.FindItem(scopeName) ?? new FindInfoBase();
        }

        protected DataRow[] GetAddedRows(DataTable dt)
        {
            return dt.Select(null, null, DataViewRowState.Added);
        }

        protected DataRow[] GetModifiedRows(DataTable dt)
        {
            return dt.Select(null, null, DataViewRowState.ModifiedCurrent);
        }

        /// <summary>The original key values of the deleted rows.</summary>
        protected object[] GetDeleteRowsPrimaryKeys(DataTable dt, string keyName)
        {
            List<object> keys = new List<object>();
            foreach (DataRow row in dt.Select(null, null, DataViewRowState.Deleted))
                keys.Add(row[keyName, DataRowVersion.Original]);
            return keys.ToArray();
        }
    }
}

namespace CamsTemplet.BL
{
    using CamsTemplet.DA;

    public interface IDbAccess
    {
        ResultInfo Result { get; }
        DataTable FindTable(FindInfoCollection infoList);
        TItem FindItem<TItem>(FindInfoCollection infoList);
        TItem GetNewItem<TItem>(FindInfoCollection infoList);
        object Save<TItem>(FindInfoCollection infoList, TItem item);
        void Delete(FindInfoCollection infoList);
    }

    /// <summary>Hands every call on to the data layer set by SetDal.</summary>
    public class CamsDbAccess : IDbAccess
    {
        private DbAccessDal dal;

        protected void SetDal(DbAccessDal dal)
        {
            this.dal = dal;
        }

        public ResultInfo Result
        {
            get { return dal.Result; }
        }

        public DataTable FindTable(FindInfoCollection infoList)
        {
            return dal.GetDataTable(infoList);
        }

        public TItem FindItem<TItem>(FindInfoCollection infoList)
        {
            return dal.GetDataItem<TItem>(infoList);
        }

        public TItem GetNewItem<TItem>(FindInfoCollection infoList)
        {
            return dal.GetNewItem<TItem>(infoList);
        }

        public virtual object Save<TItem>(FindInfoCollection infoList, TItem item)
        {
            return dal.Save(infoList, item);
        }

        public void Delete(FindInfoCollection infoList)
        {
            dal.Delete(infoList);
        }
    }
}
