/*
 * Demo form with two grids. The read button clears the shared sales table, reloads it from an XML
 * file and binds it to the extended grid with one count entry per column; the save button writes
 * that table back to the same file. osButton3 builds an in-memory table, shows it through a
 * DataView in the other grid with hand-added columns, and creates myEvent, which CellBeginEdit
 * writes into. osButton1 then reads the row states of that view's table to list deleted, added and
 * modified rows. The remaining grid events mostly pop message boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using OSCommon;
using OSWinForm.OsControl;
using MediaAccount ;
namespace FormTest.DGV测试
{
	public partial class FormText : Form
	{
		public FormText()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Typed sales table shared by ReadData, WriteData and BindingTable: the grid is bound to
		/// this one instance, so reloads show up in the grid.
		/// </summary>
		DS测试.销售表DataTable table = new DS测试.销售表DataTable();
		private void osButton_GetData_Click(object sender, EventArgs e)
		{
			// Order matters: the table is refilled before BindingTable walks the grid columns, so
			// the count values use the fresh row count.
			ReadData();//读取
			BindingTable();//绑定DataGridView
		}
		private void WriteData()
		{
			table.WriteXml(@"c:\modTable.xml");
		}

		private void ReadData()
		{
			// ReadXml adds to whatever rows the table already holds, so clearing first keeps
			// repeated reads from stacking the previous load under the new one.
			table.Rows.Clear();
			table.ReadXml(@"c:\modTable.xml");
		}

		/// <summary>
		/// 保存row
		/// </summary>
		private void osButton_Save_Click(object sender, EventArgs e)
		{
			WriteData();
		}
		private void BindingTable()
		{
			// Assigning the DataSource first lets the grid's column list reflect the table before
			// the loop below reads it.
			extDataGridView1.DataSource = table;
			CalculateColumn c;
			CalculateColumnCollection cs = new CalculateColumnCollection();
			// One CalculateColumn per grid column, in grid index order; e.g. 3 grid columns give
			// entries with ColIndex 0, 1 and 2.
			for (int i = 0; i < extDataGridView1.Columns.Count; i++)
			{
				c = new CalculateColumn();
				c.ColIndex = i;
				c.ColumnName = extDataGridView1.Columns[i].Name;
				c.Format = extDataGridView1.Columns[i].DefaultCellStyle.Format;
				c.FormulaType = FormulaType.Count;
				// The DataSource was set to a DataTable a few lines up, so this cast holds while
				// BindingTable is the only place that binds this grid.
				DataTable dt =(DataTable ) extDataGridView1.DataSource ;
				// The table column is found by the grid column's Name, so each grid column needs a
				// same-named table column. Only int and decimal columns are flagged for
				// calculation, and their Value is the row count: 5 loaded rows give Value 5.
				if (dt.Columns[c.ColumnName].DataType == typeof(decimal) || dt.Columns[c.ColumnName].DataType == typeof(int))
				{
					c.CalculateTag = true;
					c.Value = dt.Rows.Count ;

				}
				else
					c.CalculateTag = false;
				cs.Add(c);
			}
			extDataGridView1.CalculateColumns = cs;
		}

		private System.ComponentModel.IContainer components = null;

		//绑定dataGridView的数据表
		internal static DataTable BuildDgvTable()
		{
			DataTable table = new DataTable();
			table.Columns.Add("No Column1", typeof(string));
			table.Columns.Add("Val Column1", typeof(int));
			table.Columns.Add("左 Column1", typeof(int));
			table.Rows.Add("aaa", 1, 0);
			table.Rows.Add("bbb", 2, 4);
			// Marks the two seed rows Unchanged, so osButton1 later reports only edits made in the
			// grid; without it both seed rows would be listed as added.
			table.AcceptChanges();
			return table;
		}

		//绑定DataGridView的下拉列表
		internal static DataGridViewComboBoxColumn BuildComboBox()
		{
			DataGridViewComboBoxColumn com = new DataGridViewComboBoxColumn();
			DataTable table = new DataTable();
			table.Columns.Add("No Column2", typeof(string));
			table.Columns.Add("Val Column2", typeof(int));
			table.Rows.Add("No 1", 1);
			table.Rows.Add("No 2", 2);
			table.Rows.Add("No 3", 3);
			com.DataSource = table;
			// Binds the combo to the int column "Val Column1" and shows the matching "No Column2"
			// text: a cell holding 2 displays "No 2".
			com.DataPropertyName = "Val Column1";
			com.DisplayMember = "No Column2";
			com.ValueMember = "Val Column2";
			com.HeaderText = com.DataPropertyName;
			return com;
		}

		/// <summary>
		/// Set only by osButton3_Click; osButton1's row listing reads its Table.
		/// </summary>
		DataView dv = null;

		private void osButton3_Click(object sender, EventArgs e)
		{
			//创建数据表
			DataTable _dt = BuildDgvTable();
			dv = _dt.DefaultView;//数据视图

			osDataGridView1.VirtualMode = true;//追加新行的时候为false
			// Setting DataSource while AutoGenerateColumns is still on can create columns
			// automatically; Columns.Clear below removes them so that only the columns added by
			// hand remain.
			osDataGridView1.DataSource = dv;
			osDataGridView1.AutoGenerateColumns = false;//禁止自动生成列
			osDataGridView1.Columns.Clear();
			//添加Columns
			DataGridViewColumn Clmn1 = new DataGridViewTextBoxColumn();
			Clmn1.DataPropertyName = "No Column1";
			Clmn1.Name = Clmn1.DataPropertyName;
			osDataGridView1.Columns.Add(Clmn1);

			Clmn1 = new DataGridViewTextBoxColumn();
			Clmn1.DataPropertyName = "左 Column1";
			// Named "N左 Column1" rather than after its data property, so lookups by name must use
			// the prefixed form.
			Clmn1.Name = "N" + Clmn1.DataPropertyName;
			// "N2" shows the int with two decimals and group separators: 4 is displayed as "4.00".
			Clmn1.DefaultCellStyle.Format = "N2";
			osDataGridView1.Columns.Add(Clmn1);

			// No DataPropertyName is set, so this check box column is not bound to any table
			// field.
			Clmn1 = new DataGridViewCheckBoxColumn();
			Clmn1.Name = "Check";
			osDataGridView1.Columns.Add(Clmn1);

			Clmn1 = new DataGridViewComboBoxColumn();
			Clmn1.Name = "abcde";
			osDataGridView1.Columns.Add(Clmn1);

			DataGridViewComboBoxColumn comboBoxColumn = osDataGridView1.Columns["abcde"] as DataGridViewComboBoxColumn;
			if (comboBoxColumn != null)
			{
				DataTable table1 = new DataTable();
				table1.Columns.Add("No Column2", typeof(string));
				table1.Columns.Add("Val Column2", typeof(int));
				table1.Rows.Add("No 1", 1);
				table1.Rows.Add("No 2", 2);
				table1.Rows.Add("No 3", 3);
				comboBoxColumn.DataSource = table1;
				// Same binding as BuildComboBox: the "Val Column1" values 1 and 2 of the seed rows
				// show as "No 1" and "No 2".
				comboBoxColumn.DataPropertyName = "Val Column1";
				comboBoxColumn.DisplayMember = "No Column2";
				comboBoxColumn.ValueMember = "Val Column2";
				comboBoxColumn.HeaderText = comboBoxColumn.DataPropertyName;
			}

			// CellBeginEdit writes into myEvent, so editing in this grid expects this handler to
			// have run first.
			myEvent = new dgvEvent(osDataGridView1, 0, 0);

		}

		private void BindingDGV()
		{
		}

		private void osButton1_Click(object sender, EventArgs e)
		{
			// dv is set only by osButton3_Click: before it there are no rows to list.
			if (dv == null)
				return;
			// Three dialogs, in order: deleted rows, added rows, modified rows. Each one shows an
			// empty text when no row is in that state.
			string str = BuildDeleteRowStrings();
            MessageBox.Show(str, "已删除的记录信息");
            str = BuildAddRowStrings();
            MessageBox.Show(str, "已新增的记录信息");
            str = BuildModifyRowStrings();
            MessageBox.Show(str, "已修改的记录");
		}

        private string BuildDeleteRowStrings()
        {
            string str = string.Empty;
            DataRow[] rows = GetDeleteRows(dv.Table);
            int columns = dv.Table.Columns.Count;

            foreach (DataRow row in rows)
            {
                // Each row starts with "\t\n" and each value is preceded by a tab; the seed row
                // ("aaa", 1, 0) would read "\t\n\taaa\t1\t0".
                str = str + "\t\n";
                for (int p = 0; p < columns; p++)
                {
                    // Deleted rows no longer have a Current version, so their values are read from
                    // the Original version.
                    str = str + "\t" + row[p, DataRowVersion.Original].ToString();
                }
            }
            return str;
        }

        private string BuildAddRowStrings()
        {
            string str = string.Empty;
            DataRow[] rows = GetAddedRows(dv.Table);
            int columns = dv.Table.Columns.Count;

            foreach (DataRow row in rows)
            {
                str = str + "\t\n";
                for (int p = 0; p < columns; p++)
                {
                    str = str + "\t" + row[p].ToString();
                }
            }
            return str;
        }

        private string BuildModifyRowStrings()
        {
            string str = string.Empty;
            DataRow[] rows = GetModifiedRows(dv.Table);
            int columns = dv.Table.Columns.Count;

            foreach (DataRow row in rows)
            {
                str = str + "\t\n";
                for (int p = 0; p < columns; p++)
                {
                    str = str + "\t" + row[p].ToString();
                }
            }
            return str;
        }

        private DataRow[] GetDeleteRows(DataTable table)
        {
            return table.Select(null, null, DataViewRowState.Deleted);
        }

        private DataRow[] GetAddedRows(DataTable table)
        {
            return table.Select(null, null, DataViewRowState.Added);
        }

        private DataRow[] GetModifiedRows(DataTable table)
        {
            // ModifiedCurrent also returns rows that were edited and then set back to their old
            // values.
            DataRow[] rows = table.Select(null, null, DataViewRowState.ModifiedCurrent);
            List<DataRow>  list = new List<DataRow>();
            bool record = true;
            int columns = table.Columns.Count;

            int rowcount = rows.Length;

            // Walks the rows from last to first, so the result is in reverse table order: changed
            // rows r0 and r1 come back as [r1, r0].
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                record = false;
                for (int j = 0; j < columns; j++)
                {
                    // Keeps a row only if at least one column's Current and Original values differ
                    // as strings; a cell changed from 0 to 5 and then back to 0 is left out.
                    if (rows[i][j, DataRowVersion.Current].ToString() != rows[i][j, DataRowVersion.Original].ToString())
                    {
                        record = true;
                        break;
                    }
                }
                if (record)
                {
                    list.Add(rows[i]);
                }
            }
            // With no changed rows the empty array is returned, and copying the empty list into it
            // is a no-op.
            DataRow[] getRows = new DataRow[0];
            rowcount = list.Count;
            if (rowcount > 0)
            {
                getRows = new DataRow[rowcount];
            }
            list.CopyTo(getRows);
            return getRows;
        }

        private void osDataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void showMessage(dgvEvent e, string EventName)
		{
			MessageBox.Show("HeaderText :" + osDataGridView1.Columns[e.ColumnIndex].HeaderText
							+ "\t\nColumnIndex :" + e.ColumnIndex
							+ "\t\nRowIndex :" + e.RowIndex
							+ "\t\nDisplayIndex :" + osDataGridView1.Columns[e.ColumnIndex].DisplayIndex
							+ "\t\nDataPropertyName :" + osDataGridView1.Columns[e.ColumnIndex].DataPropertyName , EventName);
		}

		private void osDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void osDataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void osDataGridView1_Click(object sender, EventArgs e)
		{
		}

		dgvEvent myEvent = null;
	

		//开始编辑后事件
		private void osDataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// The indices are stored before ColumnName is read, so the check below sees the cell
			// being edited.
			myEvent.ColumnIndex = e.ColumnIndex;
			myEvent.RowIndex = e.RowIndex;
			if (myEvent.ColumnName == "No Column1")
			{
				FormDataGridView排序2 f =new FormDataGridView排序2();
				f.ShowDialog();
				myEvent.Value = DateTime.Now;
				// Cancelling stops the grid's own editor from opening on this cell after the modal
				// form closes.
				e.Cancel = true;
			}
		}

		private void osDataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Handling DataError replaces the grid's default error dialog with this message box.
		/// </summary>
		private void osDataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("出错");
		}

		private void osDataGridView1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void osDataGridView1_Validated(object sender, EventArgs e)
		{
			MessageBox.Show("adda");
		}


		private void osDataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Runs on every cell validation, so each time focus leaves a cell a dialog appears
			// with that column's header, indices and data property.
			showMessage(new dgvEvent(osDataGridView1, e.ColumnIndex, e.RowIndex), "开始验证");
		}

		private void FormText_Load(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// GetMethods returns the public methods, inherited ones included, and the array order
			// is not guaranteed, so the method shown can differ between runs.
			System.Reflection.MemberInfo[] methods = this.GetType().GetMethods();
			MessageBox.Show(methods[0].ToString());
		}
	}
}
