/*
 * Business access class whose constructor sets a DgvTitleDal as its data layer.
 */
using CamsTemplet.BL;
using CamsTemplet;
using CamsTemplet.DA;
using OSCommon;

namespace FormTest.标题
{
    class DgvTitler : CamsDbAccess 
    {
        public DgvTitler()
            : base()
        {
            SetDal(new DgvTitleDal());
        }
    }
}
