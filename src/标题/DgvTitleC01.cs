using CamsTemplet.BL;

namespace FormTest.标题
{
    class DgvTitleC01 : CamsDbAccess
    {
        public DgvTitleC01()
            : base()
        {
            // Every data operation of this class goes through DgvTitleC01Dal.
            SetDal(new DgvTitleC01Dal());
        }
    }
}
