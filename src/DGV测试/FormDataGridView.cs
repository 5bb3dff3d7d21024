/*
 * Four test windows sort the same three-row, two-column grid in different ways: with
 * DataGridView.Sort and a direction, through the SortCompare event, and with a RowComparer built
 * from either a column index or a column name. NewSampleGrid builds the grid with the sort mode
 * each window needs. NextOrder turns the clicked header's glyph into the next order.
 * SortByComparer sorts with a comparer and then sets the glyphs itself, which the next click reads
 * back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FormTest.DGV测试
{
    /// <summary>Sorts its rows with DataGridView.Sort(column, direction) on a header click.</summary>
    public class FormDataGridView : Form
    {
        /// <summary>
        /// Programmatic columns don't sort by themselves on a header click; the click handler does
        /// the sorting.
        /// </summary>
        private DataGridView dataGridView1 = NewSampleGrid(DataGridViewColumnSortMode.Programmatic);

        public FormDataGridView()
        {
            Text = "DGV排序1";
            Controls.Add(dataGridView1);
            dataGridView1.ColumnHeaderMouseClick += dataGridView1_ColumnHeaderMouseClick;
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = dataGridView1.Columns[e.ColumnIndex];
            // The direction comes from the header's current glyph, so a column that was never
            // sorted starts ascending.
            dataGridView1.Sort(column, NextOrder(column) == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
        }

        /// <summary>A grid of a few rows, for the sort screens.</summary>
        internal static DataGridView NewSampleGrid(DataGridViewColumnSortMode sortMode)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("名称", "名称");
            grid.Columns.Add("数量", "数量");
            grid.Rows.Add("bbb", 20);
            grid.Rows.Add("ccc", 3);
            grid.Rows.Add("aaa", 100);
            foreach (DataGridViewColumn column in grid.Columns)
                column.SortMode = sortMode;
            return grid;
        }

        /// <summary>Ascending first, then descending, then ascending again.</summary>
        internal static SortOrder NextOrder(DataGridViewColumn column)
        {
            // A column that was never sorted shows None, which falls into the Ascending case.
            return column.HeaderCell.SortGlyphDirection == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
        }

        /// <summary>Sorts the rows with a RowComparer and shows the order on the header.</summary>
        internal static void SortByComparer(DataGridView grid, int columnIndex, Func<SortOrder, RowComparer> comparer)
        {
            DataGridViewColumn column = grid.Columns[columnIndex];
            // The order is read from the glyph before the loop below overwrites it.
            SortOrder order = NextOrder(column);
            grid.Sort(comparer(order));
            // Every glyph is cleared first, so that only the clicked column shows the order just
            // used.
            foreach (DataGridViewColumn c in grid.Columns)
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            column.HeaderCell.SortGlyphDirection = order;
        }
    }

    /// <summary>Sorts its rows through the SortCompare event: 数量 by number, 名称 by text.</summary>
    public class FormDataGridView排序2 : Form
    {
        /// <summary>
        /// Automatic columns sort on a header click and raise SortCompare for each pair of cells in
        /// this unbound grid.
        /// </summary>
        private DataGridView dataGridView1 = FormDataGridView.NewSampleGrid(DataGridViewColumnSortMode.Automatic);

        public FormDataGridView排序2()
        {
            Text = "DGV排序2";
            Controls.Add(dataGridView1);
            dataGridView1.SortCompare += dataGridView1_SortCompare;
        }

        private void dataGridView1_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // 数量 holds ints, so it is compared as numbers: 20 before 100, where text order would
            // put "100" before "20".
            if (e.Column.Name == "数量")
                e.SortResult = Convert.ToInt32(e.CellValue1).CompareTo(Convert.ToInt32(e.CellValue2));
            else
                e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
            // Handled makes the grid use SortResult instead of its own comparison of the two
            // values.
            e.Handled = true;
        }
    }

    /// <summary>Sorts its rows with a RowComparer by column index.</summary>
    public class FormDataGridView排序3 : Form
    {
        private DataGridView dataGridView1 = FormDataGridView.NewSampleGrid(DataGridViewColumnSortMode.Programmatic);

        public FormDataGridView排序3()
        {
            Text = "DGV排序3";
            Controls.Add(dataGridView1);
            dataGridView1.ColumnHeaderMouseClick += dataGridView1_ColumnHeaderMouseClick;
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A new comparer is built on each click, for the order that SortByComparer reads from
            // the glyph.
            FormDataGridView.SortByComparer(dataGridView1, e.ColumnIndex, order => new RowComparer(e.ColumnIndex, order));
        }
    }

    /// <summary>Sorts its rows with a RowComparer by column name.</summary>
    public class Form排序 : Form
    {
        private DataGridView dataGridView1 = FormDataGridView.NewSampleGrid(DataGridViewColumnSortMode.Programmatic);

        public Form排序()
        {
            Text = "Form排序";
            Controls.Add(dataGridView1);
            dataGridView1.ColumnHeaderMouseClick += dataGridView1_ColumnHeaderMouseClick;
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same as DGV排序3, except that the comparer gets the column's Name instead of its
            // index.
            string name = dataGridView1.Columns[e.ColumnIndex].Name;
            FormDataGridView.SortByComparer(dataGridView1, e.ColumnIndex, order => new RowComparer(name, order));
        }
    }
}
