/*
 * Declares a contract that returns one page of rows as a DataTable.
 */
using System.Data;

namespace FormTest.DGV测试
{
    public interface IDataPageRetriever
    {
        DataTable SupplyPageOfData(int lowerPageBoundary, int rowsPerPage);
    }
}
