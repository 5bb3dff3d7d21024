/*
 * Answers cell lookups from two pages read through an IDataPageRetriever; the constructor loads
 * the pages at 0 and rowsPerPage, so both slots are filled before any lookup.
 */
using System;
using System.Data;

namespace FormTest.DGV测试
{
    /// <summary>
    /// Keeps two pages of rows. A row outside both is fetched with its page, which replaces the kept
    /// page lying farther from that row.
    /// </summary>
    public class Cache
    {
        private class DataPage
        {
            public DataTable Table;
            public int LowestIndex;

            /// <summary>
            /// Covers LowestIndex up to but not including LowestIndex plus the row count, so a
            /// short page covers fewer rows and an empty one none.
            /// </summary>
            public bool Holds(int rowIndex)
            {
                return rowIndex >= LowestIndex && rowIndex < LowestIndex + Table.Rows.Count;
            }
        }

        private readonly IDataPageRetriever dataSupply;
        private readonly int rowsPerPage;
        private readonly DataPage[] pages;

        public Cache(IDataPageRetriever dataSupplier, int rowsPerPage)
        {
            dataSupply = dataSupplier;
            this.rowsPerPage = rowsPerPage;
            pages = new DataPage[] { LoadPage(0), LoadPage(rowsPerPage) };
        }

        public object RetrieveElement(int rowIndex, int columnIndex)
        {
            DataPage page = Array.Find(pages, p => p.Holds(rowIndex));
            if (page == null)
            {
                int farther = Math.Abs(pages[0].LowestIndex - rowIndex) > Math.Abs(pages[1].LowestIndex - rowIndex) ? 0 : 1;
                // Example: 16 rows per page, pages at 0 and 16, row 40: distances 40 and 24, so
                // page 0 gives way to the page at 40/16*16 = 32.
                page = pages[farther] = LoadPage(rowIndex / rowsPerPage * rowsPerPage);
            }
            // Row 40 on the page at 32 is its row 8.
            return page.Table.Rows[rowIndex - page.LowestIndex][columnIndex];
        }

        private DataPage LoadPage(int lowestIndex)
        {
            return new DataPage { Table = dataSupply.SupplyPageOfData(lowestIndex, rowsPerPage), LowestIndex = lowestIndex };
        }
    }
}
