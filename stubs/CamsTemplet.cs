// Stand-in for the outside library CamsTemplet: the query conditions a screen hands to its data layer.
using System.Collections.Generic;

namespace CamsTemplet
{
    public enum ScopeNameEnum
    {
        C_SCOPENAME_ANYKEY,
        C_SCOPENAME_ACCESS,
        Single,
        Scope,
        PrivateScope,
        构造对象,
        表名称
    }

    public interface IFindInfo
    {
        string ScopeName { get; set; }
        string FindText { get; set; }
        string Scope { get; set; }
    }

    public class FindInfoBase : IFindInfo
    {
        public string ScopeName { get; set; } = string.Empty;
        public string FindText { get; set; } = string.Empty;
        public string Scope { get; set; } = string.Empty;

        public override string ToString()
        {
            return ScopeName + ":" + Scope + ":" + FindText;
        }
    }

    /// <summary>
    /// The entries of one query, one per ScopeName. The C_SCOPENAME_ANYKEY entry answers every
    /// name that has no entry of its own.
    /// </summary>
    public class FindInfoCollection : List<IFindInfo>
    {
        /// <summary>Replaces the entry of the same ScopeName, or adds it.</summary>
        public void ResetInfo(IFindInfo info)
        {
            RemoveAll(i => i.ScopeName == info.ScopeName);
            Add(info);
        }

        public IFindInfo FindItem(string scopeName)
        {
            IFindInfo info = Find(i => i.ScopeName == scopeName);
            return info ?? Find(i => i.ScopeName == ScopeNameEnum.C_SCOPENAME_ANYKEY.ToString());
        }
    }
}
