/*
 * Database access object whose constructor hands a new DbTableDal to SetDal.
 */
using CamsTemplet.BL;
using CamsTemplet.DA;
using CamsTemplet;
namespace FormTest.标题
{
    class DbTabler : CamsDbAccess
    {
        public DbTabler()
        {
            SetDal(new DbTableDal());
        }
    }
}
