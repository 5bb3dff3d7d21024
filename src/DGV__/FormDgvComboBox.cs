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
        }
    }
}
