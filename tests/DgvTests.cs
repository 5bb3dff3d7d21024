/*
 * Exercises the DGV测试 screens and their helpers: header-click sorting on four screens, a combo
 * column that shows names for stored numbers, FormText reading and saving the sample sales file,
 * and a virtual-mode grid filled from the tvmedia table. Cache, RowComparer,
 * CalculateColumnCollection and dgvEvent are then tested on their own. Screens are created
 * directly rather than through the main window, and each test closes its screen at the end.
 * Because the class is in the "App" collection, it runs after AppFixture has set the database
 * settings and copied modTable.xml, and never alongside another test class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using FormTest.DGV测试;
using OSWinForm.OsControl;
using Xunit;

namespace FormTest.Tests
{
    [Collection("App")]
    public class DgvTests
    {
        /// <summary>
        /// xUnit passes in the one shared AppFixture of the "App" collection; the class only needs
        /// that fixture to have been built.
        /// </summary>
        public DgvTests(AppFixture app)
        {
        }

        /// <summary>
        /// Reads the first column of every row as text, in the order the grid now shows, so a sort
        /// appears as a changed array.
        /// </summary>
        private static string[] Names(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        private static void ClickHeader(DataGridView grid, int column)
        {
            // Row index -1 marks the header row; the protected handler is invoked through
            // reflection with a single left click, as the grid would receive it from the mouse.
            Ui.Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        [Theory]
        [InlineData(typeof(FormDataGridView))]
        [InlineData(typeof(FormDataGridView排序2))]
        [InlineData(typeof(FormDataGridView排序3))]
        [InlineData(typeof(Form排序))]
        public void SortScreensSortAscendingThenDescendingOnHeaderClicks(Type screen)
        {
            // Each screen has a parameterless constructor, and Show runs its Load before the grid
            // is read.
            Form form = (Form)Activator.CreateInstance(screen);
            form.Show();
            DataGridView grid = Ui.Field<DataGridView>(form, "dataGridView1");
            // The first click on column 0 must give ascending order, and the second click on the
            // same column descending.
            ClickHeader(grid, 0);
            Assert.Equal(new[] { "aaa", "bbb", "ccc" }, Names(grid));
            ClickHeader(grid, 0);
            Assert.Equal(new[] { "ccc", "bbb", "aaa" }, Names(grid));
            form.Close();
        }

        [Fact]
        public void ComboBoxColumnShowsTheNamesOfTheStoredNumbers()
        {
            FormDgvComboBox form = new FormDgvComboBox();
            form.Show();
            DataGridView grid = Ui.Field<DataGridView>(form, "dataGridView1");
            // FormattedValue is the text the cell paints, so these checks see the names rather
            // than the numbers stored in column 1.
            Assert.Equal("No 1", grid[1, 0].FormattedValue);
            Assert.Equal("No 2", grid[1, 1].FormattedValue);
            form.Close();
        }

        [Fact]
        public void FormTextReadsTheSalesFileWithFooterValuesAndSavesEdits()
        {
            FormText form = new FormText();
            form.Show();
            ExtDataGridView grid = Ui.Find<ExtDataGridView>(form, "extDataGridView1");
            // Before osButton3 builds its grid there are no changes to list.
            Ui.Click(form, "osButton1");
            Ui.Click(form, "osButton_GetData");
            Assert.Equal(3, grid.Rows.Count);
            // The sample file gives three rows; the footer of 数量 reads "3" and the footer of 销售员
            // stays empty.
            Assert.Equal("3", grid.CalculateColumns.GetColByColName("数量").ValueText);
            Assert.Equal("", grid.CalculateColumns.GetColByColName("销售员").ValueText);

            // Saving and then reading again must bring back 99, so the save writes to the same
            // file GetData reads, which the fixture copies only once per run.
            grid["数量", 0].Value = 99;
            Ui.Click(form, "osButton_Save");
            Ui.Click(form, "osButton_GetData");
            Assert.Equal(99, grid["数量", 0].Value);

            Ui.Click(form, "osButton3");
            OsDataGridView combo = Ui.Find<OsDataGridView>(form, "osDataGridView1");
            // osButton3 builds the second grid with these four columns in this order, and "aaa" in
            // the first cell.
            Assert.Equal(new[] { "No Column1", "N左 Column1", "Check", "abcde" }, combo.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal("aaa", combo["No Column1", 0].Value);
            // The grid's validation handlers show messages when it loses the focus on closing.
            combo.Validated -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "osDataGridView1_Validated");
            combo.CellValidating -= (DataGridViewCellValidatingEventHandler)Delegate.CreateDelegate(typeof(DataGridViewCellValidatingEventHandler), form, "osDataGridView1_CellValidating");
            form.Close();
        }

        [Fact]
        public void VirtualDemoFetchesTvmediaRowsAsTheyAreShown()
        {
            VirtualJustInTimeDemo demo = new VirtualJustInTimeDemo();
            demo.Show();
            DataGridView grid = Ui.Field<DataGridView>(demo, "dataGridView1");
            // The grid reports all 100 rows, and reading cells of rows 50 and 99 must return their
            // tvmedia names; row 50, counting from 0, holds 电视台51.
            Assert.Equal(100, grid.RowCount);
            Assert.Equal("电视台51", grid[1, 50].Value);
            Assert.Equal("电视台100", grid[1, 99].Value);
            demo.Close();
        }

        [Fact]
        public void AFailedConnectionRaisesTheExceptionTheDemoCatches()
        {
            // Nothing listens on port 1 of the local host, so the connection fails; ThrowsAny also
            // accepts the provider's own subclass of DbException, raised when Columns is read.
            DataRetriever retriever = new DataRetriever("Host=127.0.0.1;Port=1;Database=formtest;Username=formtest;Password=formtest", "tvmedia");
            Assert.ThrowsAny<DbException>(() => retriever.Columns);
        }

        /// <summary>
        /// Stands in for the database: each page holds the numbers from its lower boundary upward,
        /// stopping before 100, so RetrieveElement(i, 0) must equal i. Pages records every boundary
        /// asked for, in order.
        /// </summary>
        private class CountingRetriever : IDataPageRetriever
        {
            public List<int> Pages = new List<int>();

            public DataTable SupplyPageOfData(int lowerPageBoundary, int rowsPerPage)
            {
                Pages.Add(lowerPageBoundary);
                DataTable table = new DataTable();
                table.Columns.Add("n", typeof(int));
                for (int i = lowerPageBoundary; i < Math.Min(lowerPageBoundary + rowsPerPage, 100); i++)
                    table.Rows.Add(i);
                return table;
            }
        }

        [Fact]
        public void CacheFetchesAPageOnlyForARowOutsideBothKeptPages()
        {
            CountingRetriever retriever = new CountingRetriever();
            // With 10 rows a page, the constructor already fetches pages 0 and 10, so rows 5 and
            // 19 come from memory and the fetch count stays at 2.
            Cache cache = new Cache(retriever, 10);
            Assert.Equal(new[] { 0, 10 }, retriever.Pages);
            Assert.Equal(5, cache.RetrieveElement(5, 0));
            Assert.Equal(19, cache.RetrieveElement(19, 0));
            Assert.Equal(2, retriever.Pages.Count);

            // Row 25 lies outside both kept pages and fetches page 20. Row 15 then needs no fetch,
            // which shows page 10 was kept and page 0 dropped, so row 5 fetches page 0 again.
            Assert.Equal(25, cache.RetrieveElement(25, 0));
            Assert.Equal(15, cache.RetrieveElement(15, 0));
            Assert.Equal(new[] { 0, 10, 20 }, retriever.Pages);
            Assert.Equal(5, cache.RetrieveElement(5, 0));
            Assert.Equal(new[] { 0, 10, 20, 0 }, retriever.Pages);
        }

        private static DataGridView Grid(params string[] names)
        {
            DataGridView grid = new DataGridView();
            // Without this the grid adds its empty new row, and Rows would hold one row more than
            // the names given.
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("名称", "名称");
            foreach (string name in names)
                grid.Rows.Add(name);
            return grid;
        }

        [Fact]
        public void RowComparerComparesCellTextByIndexOrNameInTheGivenOrder()
        {
            DataGridView grid = Grid("10", "9");
            DataGridViewRow ten = grid.Rows[0], nine = grid.Rows[1];
            // Cell text compares as strings: "1" comes before "9", so "10" sorts ahead of "9" in
            // ascending order, the reverse of numeric order.
            Assert.True(new RowComparer(0, SortOrder.Ascending).Compare(ten, nine) < 0);
            RowComparer byName = new RowComparer("名称", SortOrder.Descending);
            // Here the column is taken by name and the sign flips for Descending. As the comparer
            // made last, it also sets the direction the None comparer below follows, so these
            // lines must stay in this order.
            Assert.True(byName.Compare(ten, nine) > 0);
            // None keeps the direction of the comparer made last.
            Assert.True(new RowComparer(0, SortOrder.None).Compare(ten, nine) > 0);
            // A cell with no value sorts as empty text.
            DataGridViewRow empty = Grid(null, "9").Rows[0];
            Assert.True(new RowComparer(0, SortOrder.Ascending).Compare(empty, nine) < 0);
        }

        [Fact]
        public void CalculateColumnsAreReplacedByNameWhateverItsCaseAndFoundByIndex()
        {
            // "Amount" and "Other" both get ColIndex 1. Then "AMOUNT" replaces "Amount" although
            // the case differs, leaving two entries, with the replacement ending up second, at
            // index 1, after Other.
            CalculateColumnCollection columns = new CalculateColumnCollection();
            columns.SetCalColumn(new CalculateColumn { ColumnName = "Amount", ColIndex = 1 });
            columns.SetCalColumn(new CalculateColumn { ColumnName = "Other", ColIndex = 1 });
            CalculateColumn replacement = new CalculateColumn { ColumnName = "AMOUNT", ColIndex = 2 };
            columns.SetCalColumn(replacement);
            Assert.Equal(2, columns.Count);
            Assert.Same(replacement, columns[1]);
            Assert.Same(replacement, columns.GetColByColName("amount"));
            // GetColByIndex matches ColIndex, not position: only Other still has ColIndex 1
            // because the replacement has 2, and no entry has 3.
            Assert.Equal("Other", columns.GetColByIndex(1).ColumnName);
            Assert.Null(columns.GetColByIndex(3));
            Assert.Null(columns.GetColByColName("none"));
        }

        [Fact]
        public void DgvEventChecksItsIndexesAgainstTheGrid()
        {
            // The grid now has two rows (a, b) and two columns (名称 and Val), so an index of 2 is
            // out of range for either.
            DataGridView grid = Grid("a", "b");
            grid.Columns.Add("Val", "值");
            // The arguments are grid, column index and row index. 2 fails first as a column and
            // then as a row; a negative index and a null grid also fail, each with
            // ApplicationException.
            Assert.Throws<ApplicationException>(() => new dgvEvent(grid, 2, 0));
            Assert.Throws<ApplicationException>(() => new dgvEvent(grid, 0, 2));
            Assert.Throws<ApplicationException>(() => new dgvEvent(grid, -1, 0));
            Assert.Throws<ApplicationException>(() => new dgvEvent(null, 0, 0));

            dgvEvent e = new dgvEvent(grid, 0, 1);
            Assert.Equal("名称", e.ColumnName);
            Assert.Equal("名称", e.HeadText);
            // Setting a name that no column has leaves the event on column 0. Setting a header
            // text moves it to the column with that header, here Val, so Value then writes to
            // column 1 of row 1.
            e.ColumnName = "none";
            Assert.Equal(0, e.ColumnIndex);
            e.HeadText = "值";
            Assert.Equal("Val", e.ColumnName);
            e.Value = "x";
            Assert.Equal("x", grid[1, 1].Value);
        }
    }
}
