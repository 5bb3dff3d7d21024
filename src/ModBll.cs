/*
 * Business-access classes, each of which binds CamsDbAccess to one data-access object through
 * SetDal. FunBll backs the function editor, and ModulBll's Save only forwards to the base.
 */
using CamsTemplet;
using CamsTemplet.BL;

namespace FormTest
{
    class 维护权限
    {
    }

    class ModulBll : CamsDbAccess
    {
        public ModulBll()
            : base()
        {
            SetDal(new ModuleDal());
        }
        public override object Save<TItem>(CamsTemplet.FindInfoCollection infoList, TItem item)
        {
            return base.Save<TItem>(infoList, item);
        }
    }
    class FunBll : CamsDbAccess 
    {
        public FunBll()
            : base()
        {
            SetDal(new FunDal());
        }
    }
}
