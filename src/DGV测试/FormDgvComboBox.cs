using System.Data;
using System.Windows.Forms;

namespace FormTest.DGV测试
{
    /// <summary>A grid whose combo-box column shows the names of the stored numbers.</summary>
    public class FormDgvComboBox : Form
    {
        private DataGridView dataGridView1 = new DataGridView();

        public FormDgvComboBox()
        {
            Text = "DataGridView中ComboBox用法";
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoGenerateColumns = false;
            DataGridViewColumn name = new DataGridViewTextBoxColumn();
            name.DataPropertyName = "No Column1";
            name.Name = name.DataPropertyName;
            dataGridView1.Columns.Add(name);
            dataGridView1.Columns.Add(FormText.BuildComboBox());
            dataGridView1.DataSource = FormText.BuildDgvTable();
            Controls.Add(dataGridView1);
            dataGridView1.CellFormatting += dataGridView1_CellFormatting;
        }

        /// <summary>
        /// Mono's combo-box cell shows the stored number itself, so the name is looked up in the
        /// column's list here.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn column = dataGridView1.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (column == null) return;
            foreach (DataRow row in ((DataTable)column.DataSource).Rows)
                if (row[column.ValueMember].Equals(e.Value))
                {
                    e.Value = row[column.DisplayMember];
                    e.FormattingApplied = true;
                }
        }
    }
}
