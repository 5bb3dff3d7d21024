/*
 * Edits one function record. On load it fills the permission list from the PermisionType enum,
 * creates a FunBll worker, and either creates a new row or finds an existing one through
 * _findInfos, then copies that row into the controls. Save copies the controls back into the row,
 * logs them, and writes the row only when _result reports success. Delete removes the record
 * matched by _findInfos and then shows a new row. The row and dbWorker fields are shared by every
 * step, and dbWorker is set only in DoLoad.
 */
using System;
using System.Windows.Forms;
using CamsTemplet;
using CamsTemplet.UI;
using OSCommon;
using CamsTemplet.BL;
using OSWinForm.OsControl;
using OSCommon.Logs;

namespace FormTest
{
    public partial class FormFunEdit : FormEditBase
    {
        维护.DS数据维护.QX_FunctionRow row = null;
        CamsTemplet.BL.IDbAccess dbWorker = null;

        public FormFunEdit()
        {
            InitializeComponent();

        }
        protected void DoLoad()
        {
            // The list is filled before DoAddNew or DoFindItem copies the row into the controls
            // below.
            osComboBox_FunDefaultPermision.AddEnumList<PermisionType>();

            _defaultUiPermision = PermisionType.只读;

            dbWorker = new FunBll();

            // Only the exact job name 代码维护新增 starts a new record; any other name, including null,
            // looks up an existing one.
            if (CurrentJobName == "代码维护新增")
                DoAddNew();
            else
                DoFindItem();
        }
        protected void DoAddNew()
        {
            row = dbWorker.GetNewItem<维护.DS数据维护.QX_FunctionRow>(_findInfos);
            InfoToControls(this.Controls, row);
        }
        protected void DoFindItem()
        {
            row = dbWorker.FindItem<维护.DS数据维护.QX_FunctionRow>(_findInfos);
            InfoToControls(this.Controls, row);
        }
        protected void DoSave()
        {
            // The row is passed by ref, so the edited values land in the same field that is later
            // saved and redisplayed.
            ControlsToInfo(this.Controls, ref row);

            this.osComboBox_FunDefaultPermision.SetPermision_IsReadOnlyOrAllFalse();
            this.osPanelRadio_FunIsDataLimit.SetPermision_IsReadOnlyOrAllFalse();
            log.Clear();
            LogControls(this.Controls);
            LogEntityInfo(row);
            // When _result is not successful, nothing is saved and no message appears, but the
            // controls are still refreshed from row.
            if (_result.IsSuccess)
            {
                dbWorker.Save<维护.DS数据维护.QX_FunctionRow>(_findInfos, row);
                if (dbWorker.Result.IsSuccess)
                {
                    MessageBox.Show("保存成功");
                }
                else
                    MessageBox.Show("保存失败");
            }
            InfoToControls(this.Controls, row);
        }

        protected void DoDelete()
        {
            // The delete itself is keyed by _findInfos, not by row, and DoAddNew then replaces row
            // with a new item.
            ControlsToInfo(this.Controls, ref row);
            dbWorker.Delete(_findInfos);
            DoAddNew();
        }
        private void osButton_Save_Click(object sender, EventArgs e)
        {
            DoSave();
        }

        private void osButton_Delete_Click(object sender, EventArgs e)
        {
            DoDelete();
        }

        private void FormFunEdit_Load(object sender, EventArgs e)
        {
            DoLoad();
        }

        private void radioButton_false_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
