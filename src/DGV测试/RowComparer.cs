/*
 * Compares two DataGridViewRow objects by the text of one cell, so that grid rows can be sorted
 * through IComparer. A comparer picks the cell by column name when built with a non-empty name,
 * and by index otherwise. The sign of the string comparison follows the given SortOrder.
 */
using System;
using System.Collections ;
using System.Windows.Forms ;

/// <summary>
/// DataGridView 的行进行排序代码
/// </summary>
/// 

namespace FormTest.DGV测试
{
    class RowComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Static, so every RowComparer shares it: each constructor call resets it, and the order
        /// set most recently applies to all instances.
        /// </summary>
        static private int sortOrderModifier = 1;

        private Int32 colIndex = 0;
        private String colName = "";

        public RowComparer(Int32 columnIndex, SortOrder sortOrder)
        {
            SetOrder(sortOrder);
            colIndex = columnIndex;
        }

        public RowComparer(String columnName, SortOrder sortOrder)
        {
            SetOrder(sortOrder);
            colName = columnName;
        }

        private static void SetOrder(SortOrder sortOrder)
        {
            // SortOrder.None changes nothing, so the previous sign is kept (1 before any call).
            if (sortOrder == SortOrder.Descending)
                sortOrderModifier = -1;
            else if (sortOrder == SortOrder.Ascending)
                sortOrderModifier = 1;
        }
        
        public Int32 Compare(Object x, Object y)
        {
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            // A non-empty colName takes precedence; the index constructor leaves colName empty, so
            // lookup falls back to colIndex.
            DataGridViewCell Cell1 = String.IsNullOrEmpty(colName) ? DataGridViewRow1.Cells[colIndex] : DataGridViewRow1.Cells[colName];
            DataGridViewCell Cell2 = String.IsNullOrEmpty(colName) ? DataGridViewRow2.Cells[colIndex] : DataGridViewRow2.Cells[colName];

            // Culture-sensitive string comparison, so numbers sort as text, e.g. "10" before "9";
            // a cell with no value compares as empty text.
            Int32 CompareResult = System.String.Compare(
                Convert.ToString(Cell1.Value),
                Convert.ToString(Cell2.Value));

            // Multiplying by -1 reverses the result, e.g. "a" against "b" is negative ascending
            // and positive descending.
            return CompareResult * sortOrderModifier;
        }

    }
}
