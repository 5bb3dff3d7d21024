/*
 * Extends DataGridView to paint a fixed-height summary strip just below the last row, showing
 * per-column text taken from a CalculateColumnCollection. OnPaint lets the base grid draw first.
 * Then, only when the last row is on screen, it fills a 23-pixel band made of a labelled
 * row-header cell and one coloured cell per displayed column. Each cell's text is the ValueText of
 * the entry whose ColIndex equals the column's Index, placed according to BottomAlignment. Until
 * CalculateColumns is assigned, and for columns without an entry, cells stay blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace FormTest.DGV测试
{
    /// <summary>
    /// 扩展DataGridView
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ExtDataGridView :DataGridView
    {
        #region ""
        /// <summary>
        /// Any value other than right or center leaves text at the cell's left edge.
        /// </summary>
        private BottomAlign _BottomAlignment = BottomAlign.left;
        /// <summary>
        /// Null until assigned through CalculateColumns; OnPaint then draws every summary cell
        /// without text.
        /// </summary>
        private CalculateColumnCollection _calculateColumns = null;
        #endregion ""

        #region "" 增加属性

        [System.ComponentModel.Category("Dorrevio")]
        public BottomAlign  BottomAlignment 
        {
            get
            {
                return _BottomAlignment;
            }
            set
            {
                _BottomAlignment = value;
            }

        }

        #endregion ""


        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Base painting must come first so that the strip is drawn on top of the grid.
            base.OnPaint(e);


            //获取绘图设备

            Graphics g;

            if (e == null)
            {

                // Without event arguments, the graphics come from the control's own window handle.
                g = Graphics.FromHwnd(this.Handle);

            }

            else
            {

                g = e.Graphics;

            }

            //生成画刷

            SolidBrush RowHeadBrush = new SolidBrush(System.Drawing.SystemColors.Control);  //前段

            SolidBrush ColumnBrush = new SolidBrush(Color.IndianRed);   // 后段变色

            //生成画笔

            Pen pen = new Pen(Brushes.White, 1f);

            //画左侧方格

            if (Rows.Count > 0 && Rows[Rows.Count - 1].Displayed)
            {

                // Y lies just below the last row: its displayed top plus its height, e.g. a top of
                // 100 and a height of 22 give 122.
                Int32 NextPoint = GetRowDisplayRectangle(Rows.Count - 1, true).Location.Y + Rows[Rows.Count - 1].Height;

                // Row-header part of the strip, 23 pixels high and inset 2 pixels from the left
                // edge.
                g.FillRectangle(
                    RowHeadBrush,

                    2, NextPoint,

                    RowHeadersWidth - 2, 23

                );

                // White top and left edges give the header cell a raised look.
                g.DrawLine(pen, new Point(2, NextPoint), new Point(RowHeadersWidth - 1, NextPoint));

                g.DrawLine(pen, new Point(2, NextPoint), new Point(2, NextPoint + 23));

                //定义字符串样式

                StringFormat strFormat = new StringFormat();

                strFormat.Alignment = StringAlignment.Near;

                strFormat.LineAlignment = StringAlignment.Near;

                // One font for every string of this paint, released with the brushes below.
                FontFamily verdana = new FontFamily("Verdana");
                Font font = new Font(verdana, 8);

                // Column cells start one pixel past the row headers and advance by each column's
                // visible width.
                Int32 X = RowHeadersWidth + 1;

                Int32 colCount = Columns.Count;

                for (Int32 i = 0; i < colCount; i++)
                {
                    // Scrolled-off columns are skipped and do not advance X.
                    if (Columns[i].Displayed)
                    {
                        Int32 xi = X;
                        // The fill is one pixel narrower than the column, which leaves a gap
                        // between neighbouring cells.
                        g.FillRectangle(

                               ColumnBrush,

                               X, NextPoint,

                               GetColumnDisplayRectangle(i, false).Width - 1, 23);
                        // Text is drawn only for fully visible columns; a column clipped at the
                        // edge gets the fill but no text.
                        if (GetColumnDisplayRectangle(i, false).Width == Columns[i].Width)
                        {
                            Int32 columnWidth = GetColumnDisplayRectangle(i, false).Width;

                            try
                            {
                                // The grid column's Index is matched against ColIndex; a null
                                // collection or a missing entry throws NullReferenceException,
                                // which is caught below.
                                string strs = _calculateColumns.GetColByIndex(Columns[i].Index).ValueText;

                                 
                                switch (BottomAlignment)
                                {
                                    case BottomAlign.right :    //right
                                        // Right alignment subtracts the measured width: a column
                                        // width of 100 and text 40 wide give X + 60.
                                        xi = xi  + columnWidth - (Int32)g.MeasureString(strs, font, columnWidth).Width;

                                        break;
                                    case BottomAlign.center :       //center
                                        // Centering uses half widths: a column width of 100 and
                                        // text 40 wide give X + 50 - 20 = X + 30.
                                        xi = xi  + columnWidth / 2 - (Int32)(g.MeasureString(strs, font, columnWidth).Width / 2);

                                        break;



                                }

                                g.DrawString(strs,

                                    font,

                                           Brushes.Black,

                                            xi,

                                            (NextPoint + 6),

                                           strFormat

                                          );
                            }
                            catch
                            {
                                // When the lookup fails, empty text is drawn, so the cell shows
                                // only its fill.
                                g.DrawString("",
                                        font,
                                                  Brushes.Black,
                                    xi,
                                                   (NextPoint + 6),
                                                  strFormat
                                                 );
                            }
                        }
                        X = X + GetColumnDisplayRectangle(i, false).Width;
                    }
                }

                // Fixed label in the row-header cell, 4 pixels from the left.
                g.DrawString("Dorrevio", font, Brushes.Black, 4, (NextPoint + 6), strFormat);

                // The text resources exist only inside this block, so they are released here; the
                // pen and brushes below are released on every paint.
                font.Dispose();
                verdana.Dispose();
                strFormat.Dispose();
            }
            pen.Dispose();
            ColumnBrush.Dispose();
            RowHeadBrush.Dispose();

        }

        public CalculateColumnCollection CalculateColumns
        {
            get
            {
                return _calculateColumns;
            }
            set
            {
                _calculateColumns = value;
            }

        }

    }

}
