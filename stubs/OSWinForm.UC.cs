// Stand-in for the outside libraries OSWinForm.UC and CamsTemplet.UI: the bases of the screens,
// and the factory that creates a screen for its job.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CamsTemplet;
using OSCommon;
using OSCommon.Logs;
using OSCommon.Permision;
using OSWinForm.OsControl;

namespace OSWinForm.UC
{
    public class FormBase : Form
    {
        protected ErrorProvider errorProvider = new ErrorProvider();
        protected ResultInfo _result = new ResultInfo();
        protected OsLog log = new OsLog();
        protected PermisionType _defaultUiPermision = PermisionType.NoSet;
        protected FindInfoCollection _findInfos = new FindInfoCollection();
        protected IFindInfo mainInfo;

        public FormBase()
        {
            errorProvider.ContainerControl = this;
        }

        /// <summary>The job the screen was opened for; empty when the account may not open it.</summary>
        public string CurrentJobName { get; internal set; } = string.Empty;

        public FindInfoCollection FindInfos
        {
            get { return _findInfos; }
            set { _findInfos = value ?? new FindInfoCollection(); }
        }

        /// <summary>A new main entry under C_SCOPENAME_ANYKEY.</summary>
        protected void InitAnyInfo()
        {
            mainInfo = new FindInfoBase { ScopeName = ScopeNameEnum.C_SCOPENAME_ANYKEY.ToString() };
        }

        protected void InfoBondingList(DataGridView grid, DataView view)
        {
            grid.DataSource = view;
        }
    }

    public static class FormCreateFactory
    {
        public static ResultInfo Result { get; } = new ResultInfo();

        public static T CreateForm<T>(string jobName) where T : FormBase, new()
        {
            Result.ClearState();
            T form = new T();
            if (PermisionHelper.Instance(AccountHelper.Instance()).CanOpen(jobName))
                form.CurrentJobName = jobName;
            else
                Result.Fail(jobName, "你没有权限访问");
            return form;
        }
    }
}

namespace CamsTemplet.UI
{
    using OSWinForm.UC;

    public class FormBrowseBase : FormBase
    {
    }

    /// <summary>
    /// Joins each control to the row column named after the first '_' of its Name: a text box by
    /// its text, a combo box by its ValueId, a radio panel by its checked _true or _false radio.
    /// </summary>
    public class FormEditBase : FormBase
    {
        protected void InfoToControls<T>(Control.ControlCollection controls, T row) where T : DataRow
        {
            if (row == null) return;
            foreach (Control c in controls)
            {
                string column = ColumnOf(c, row);
                if (column == null)
                {
                    if (!(c is OsPanelRadio)) InfoToControls(c.Controls, row);
                    continue;
                }
                object value = row[column];
                if (c is OsComboBox)
                    ((OsComboBox)c).ValueId = value == DBNull.Value ? -1 : Convert.ToInt32(value);
                else if (c is OsPanelRadio)
                    foreach (RadioButton r in c.Controls.OfType<RadioButton>())
                        r.Checked = value != DBNull.Value && r.Name.EndsWith("_" + value.ToString().ToLower());
                else
                    c.Text = value.ToString();
            }
        }

        /// <summary>A value that does not convert fails _result and marks its control.</summary>
        protected void ControlsToInfo<T>(Control.ControlCollection controls, ref T row) where T : DataRow
        {
            _result.ClearState();
            errorProvider.Clear();
            if (row != null) CopyToRow(controls, row);
        }

        private void CopyToRow(Control.ControlCollection controls, DataRow row)
        {
            foreach (Control c in controls)
            {
                string column = ColumnOf(c, row);
                if (column == null)
                {
                    if (!(c is OsPanelRadio)) CopyToRow(c.Controls, row);
                    continue;
                }
                object value = c.Text;
                if (c is OsComboBox)
                    value = ((OsComboBox)c).ValueId;
                else if (c is OsPanelRadio)
                {
                    RadioButton r = ((OsPanelRadio)c).CheckedRadio;
                    if (r == null) continue;
                    value = r.Name.Substring(r.Name.LastIndexOf('_') + 1);
                }
                Type type = row.Table.Columns[column].DataType;
                try
                {
                    row[column] = "".Equals(value) && type != typeof(string) ? DBNull.Value : Convert.ChangeType(value, type);
                }
                catch (Exception ex)
                {
                    _result.Fail(column, ex.Message);
                    errorProvider.SetError(c, ex.Message);
                }
            }
        }

        private static string ColumnOf(Control c, DataRow row)
        {
            if (!(c is OsTextBox || c is OsComboBox || c is OsPanelRadio)) return null;
            int i = c.Name.IndexOf('_');
            string column = i < 0 ? "" : c.Name.Substring(i + 1);
            return row.Table.Columns.Contains(column) ? column : null;
        }

        protected void LogControls(Control.ControlCollection controls, string tag = "")
        {
            foreach (Control c in controls)
            {
                if (c.Name.Contains("_")) log.Append(tag + " " + c.Name + "=" + c.Text);
                LogControls(c.Controls, tag);
            }
        }

        protected void LogEntityInfo<T>(T row, string tag = "") where T : DataRow
        {
            if (row == null) return;
            foreach (DataColumn column in row.Table.Columns)
                log.Append(tag + " " + column.ColumnName + "=" + row[column]);
        }
    }
}
