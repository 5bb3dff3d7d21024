/*
 * Shows a database table in a read-only DataGridView in virtual mode, so cell values are fetched
 * only when the grid asks for them. A DataRetriever supplies the column names and row count, and a
 * Cache built over it with 16 returns each value. If the connection throws a DbException, a
 * message is shown and Application.Exit is called.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace FormTest.DGV测试
{
    //datagridview should be read-only
    internal class Form实时数据加载的虚拟模式
    {

        public Form实时数据加载的虚拟模式()
        {


        }
    }

    public class VirtualJustInTimeDemo : Form
    {
        private DataGridView dataGridView1 = new DataGridView();
        /// <summary>
        /// Created in OnLoad and read by every CellValueNeeded call.
        /// </summary>
        private Cache memoryCache;

        private string connectionString = Properties.Settings.Default.ConnectionString;

        private string table = "tvmedia";

        protected override void OnLoad(EventArgs e)
        {
            AutoSize = true;
            Controls.Add(dataGridView1);
            Text = "DataGridView virtual-mode just-in-time demo";

            // Set before RowCount, or the row for new records takes the place of the last data row.
            dataGridView1.AllowUserToAddRows = false;

            //屏蔽查询错误后出现的问题
            try
            {
                DataRetriever retriever = new DataRetriever(connectionString, table);
                memoryCache = new Cache(retriever, 16);

                foreach (DataColumn column in retriever.Columns)
                {
                    // Grid columns are added in the same order as retriever.Columns, so a grid
                    // column index also works as an index into the cache.
                    dataGridView1.Columns.Add(column.ColumnName, column.ColumnName);
                }

                // Sets how many rows the grid shows. No data is stored in them.
                dataGridView1.RowCount = retriever.RowCount;
            }
            catch (DbException)
            {
                MessageBox.Show(
                    "Connection could not be established. " +
                    "Verify that the connection string is valid.");
                Application.Exit();
            }

            dataGridView1.Size = new Size(800, 250);
            dataGridView1.Dock = DockStyle.Fill;
            // In virtual mode the grid raises CellValueNeeded for each cell it displays.
            dataGridView1.VirtualMode = true;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToOrderColumns = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.CellValueNeeded +=
                new DataGridViewCellValueEventHandler(dataGridView1_CellValueNeeded);
            dataGridView1.AutoResizeColumns(
                DataGridViewAutoSizeColumnsMode.DisplayedCells);

            base.OnLoad(e);
        }

        private void dataGridView1_CellValueNeeded(
            object sender, DataGridViewCellValueEventArgs e)
        {
            // For example, cell (row 40, column 2) is read from the cache at RowIndex 40 and
            // ColumnIndex 2.
            e.Value = memoryCache.RetrieveElement(e.RowIndex, e.ColumnIndex);
        }
    }
}
