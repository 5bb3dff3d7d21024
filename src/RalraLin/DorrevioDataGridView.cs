/*
 * Extends DataGridView to paint a 23-pixel footer strip directly beneath the last row whenever
 * that row is on screen. OnPaint lets the base grid draw first, then PaintTotalRow draws the
 * footer on top. The footer has a control-colored block with white edge lines under the row
 * headers, and an IndianRed cell for each displayed column, captioned with the column's
 * DataPropertyName plus a fixed suffix. BottomAlignment chooses where each caption sits inside its
 * cell.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace RalraLin
{
    [ToolboxItem(false)]
    public class DorrevioDataGridView : DataGridView
    {
        /// <summary>
        /// Starts as left, which the switch below has no case for, so captions stay at the cell's
        /// left edge.
        /// </summary>
        private BottomAlign _BottomAlignment = BottomAlign.left;
        [Category("Dorrevio")]
        public BottomAlign BottomAlignment
        {
            set { _BottomAlignment = value; }
            get { return _BottomAlignment; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base grid is painted first so the footer overlays it and is not painted over.
            base.OnPaint(e);
            PaintTotalRow(e);
        }
        private void PaintTotalRow(PaintEventArgs e)
        {
            Graphics g;
            // With no paint arguments, drawing goes through a Graphics taken from the control's
            // window handle.
            if (e == null)
                g = Graphics.FromHwnd(Handle);
            else
                g = e.Graphics;
            SolidBrush sb = new SolidBrush(SystemColors.Control);
            SolidBrush sbt = new SolidBrush(Color.IndianRed);
            Pen pen = new Pen(Brushes.White, 1);
            // The strip is positioned from the last row, so nothing is drawn unless that row is
            // displayed; the pen and brushes are still disposed afterwards.
            if (Rows.Count > 0 && Rows[Rows.Count - 1].Displayed)
            {
                // The y just below the last row: a row rectangle at Y=200 with height 22 gives
                // h=222.
                int h = this.GetRowDisplayRectangle(Rows.Count - 1, true).Location.Y + Rows[Rows.Count - 1].Height;
                g.FillRectangle(sb, 2, h, this.RowHeadersWidth - 2, 23);
                g.DrawLine(pen, new Point(2, h), new Point(this.RowHeadersWidth - 1, h));
                g.DrawLine(pen, new Point(2, h), new Point(2, h + 23));

                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Near;
                // One font for every caption of this paint, released with the brushes below.
                FontFamily verdana = new FontFamily("Verdana");
                Font font = new Font(verdana, 8);
                // The x cursor starts just past the row headers and advances by each displayed
                // column's visible width.
                int wNow = this.RowHeadersWidth + 1;
                int c = this.Columns.Count;
                for (int i = 0; i < c; i++)
                {
                    if (this.Columns[i].Displayed)
                    {
                        int t = wNow;
                        g.FillRectangle(sbt, wNow, h, this.GetColumnDisplayRectangle(i, false).Width - 1, 23);
                        // Only columns shown at full width get a caption; a partly scrolled-off
                        // column gets the red fill but no text.
                        if (this.GetColumnDisplayRectangle(i, false).Width == this.Columns[i].Width)
                        {
                            int n;
                            n = this.GetColumnDisplayRectangle(i, false).Width;
                            try
                            {
                                string s = this.Columns[i].DataPropertyName + "列相关值";
                                switch (this.BottomAlignment)
                                {
                                    case BottomAlign.right:
                                        // With n=100 and a text width of 60, right alignment
                                        // starts at wNow+40, and center alignment starts at
                                        // wNow+50-30, which is wNow+20.
                                        t = t + n - (int)g.MeasureString(s, font, n).Width;
                                        break;
                                    case BottomAlign.center:
                                        t = t + n / 2 - (int)(g.MeasureString(s, font, n).Width / 2f);
                                        break;
                                }
                                g.DrawString(s, font, Brushes.Black, t, h + 6, sf);
                            }
                            catch
                            {
                                // If building or measuring the caption throws, an empty string is
                                // drawn instead and painting continues.
                                g.DrawString("", font, Brushes.Black, t, h + 6, sf);
                            }
                        }

                        wNow += this.GetColumnDisplayRectangle(i, false).Width;
                    }
                }
                // The fixed caption goes in the row-header block at x=4.
                g.DrawString("Dorrevio", font, Brushes.Black, 4, h + 6, sf);
                font.Dispose();
                verdana.Dispose();
                sf.Dispose();
            }
            pen.Dispose();
            sbt.Dispose();
            sb.Dispose();
        }
    }
}
