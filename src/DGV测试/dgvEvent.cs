/*
 * Wraps one cell of a DataGridView, addressed by column and row index, and reads or writes its
 * value through the grid. The constructor checks the grid and both indexes, then caches the
 * column's Name and HeaderText. Setting ColumnIndex, ColumnName or HeadText moves the wrapper to
 * another column and refreshes both cached names through SetNames.
 */
using System;

namespace FormTest.DGV测试
{
    /// <summary>
    /// DGV事件参数
    /// </summary>
    class dgvEvent
    {

        /// <summary>
        /// Not checked against the grid; a bad row index fails only when Value is used.
        /// </summary>
        public int RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }

        public int ColumnIndex
        {
            get
            {
                return _columnIndex;
            }
            set
            {
                // No range check here: an index outside Columns makes SetNames throw after
                // _columnIndex has already changed.
                _columnIndex = value;
                SetNames();
            }
        }


        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                // An unknown name is ignored and the current column stays selected.
                if (dgv.Columns.Contains(value))
                {
                    _columnIndex = dgv.Columns[value].Index;
                    SetNames();
                }
            }
        }

        public string HeadText
        {
            get
            {
                return _headText;
            }
            set
            {
                // Header matching is case-insensitive, and the loop does not stop at a hit, so
                // with repeated headers the last match wins; no match leaves the column unchanged.
                string lowerText = value.ToLower();
                for(int x=0; x<dgv.Columns.Count ;x++)
                {
                    if (dgv.Columns[x].HeaderText.ToLower() == lowerText)
                    {
                        _columnIndex = x;
                        SetNames();
                    }
                }
            }
        }
        public System.Windows.Forms.DataGridView MyDataGridView
        {
            get { return dgv; }
        }

        
        #region ""
        private int _rowIndex;
        private int _columnIndex;
        private string _columnName = string.Empty;
        private string _headText = string.Empty;

        private System.Windows.Forms.DataGridView dgv = null;

        #endregion ""


        #region ""
        /// <summary>
        /// Both indexes must lie inside the grid, e.g. col 0 to Columns.Count - 1; a null grid is
        /// rejected after the indexes are stored. ColumnName and HeadText start as the column's.
        /// </summary>
        public dgvEvent(System.Windows.Forms.DataGridView dgv, Int32 col, Int32 row)
        {
            _rowIndex = row;
            _columnIndex = col;

            this.dgv = dgv;
            if (dgv != null)
            {
                if (0 > col || col >= dgv.Columns.Count) throw new ApplicationException("传入的列序号与DataGridView本身的列的信息不一致");
                if (0 > row || row >= dgv.Rows.Count)throw new ApplicationException("传入的列序号与DataGridView本身的行的信息不一致");
                SetNames();

            }
            else
                throw new ApplicationException("传入的DataGridView不能为Null");

        }
        #endregion ""
        /// <summary>
        /// Both cached names are read from the column at the current index, so this must run after
        /// every column change.
        /// </summary>
        private void SetNames()
        {
            _columnName = dgv.Columns[_columnIndex].Name;
            _headText = dgv.Columns[_columnIndex].HeaderText;
        }

        public object Value
        {
            get
            {
                // Reads and writes go straight to the grid cell at the current indexes, so any
                // column change redirects later access.
                return dgv[_columnIndex,_rowIndex ].Value;
            }
            set
            {
                dgv[_columnIndex, _rowIndex].Value = value;
            }
        }

    }
}
