/*
 * Edits a single module row: loading either creates a new row or fetches an existing one through a
 * ModulBll worker and copies it into the controls. Save and Delete first copy the controls back
 * into the shared row field, then act using the same _findInfos criteria. DoLoad must run before
 * the others, since it creates the worker they all use.
 */
using System;
using System.Windows.Forms;
using CamsTemplet.UI;
using CamsTemplet.BL;
using CamsTemplet.DA;
using OSWinForm;
using OSWinForm.OsControl;
using OSCommon.Permision;
using OSCommon;

namespace FormTest
{
    public partial class FormModEdit : FormEditBase
    {

        private 维护.DS数据维护.QX_ModuleRow row = null;

        private IDbAccess dbWorker = null;

        public FormModEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 基本信息加载
        /// </summary>
        protected void DoLoad()
        {
            dbWorker = new ModulBll();
            // The job name "代码维护新增" starts a blank row; any other job name loads the existing row
            // matching _findInfos.
            if (CurrentJobName == "代码维护新增")
                DoAddNew();
            else
                DoFindItem();
        }
        /// <summary>
        /// 新增
        /// </summary>
        protected void DoAddNew()
        {
            row = dbWorker.GetNewItem<维护.DS数据维护.QX_ModuleRow>(_findInfos);
            InfoToControls<维护.DS数据维护.QX_ModuleRow>(Controls, row);
        }
        /// <summary>
        /// 查询数据到编辑窗口
        /// </summary>
        protected void DoFindItem()
        {
            row = dbWorker.FindItem<维护.DS数据维护.QX_ModuleRow>(_findInfos);
            InfoToControls<维护.DS数据维护.QX_ModuleRow>(Controls, row);
        }
        /// <summary>
        /// 编辑窗口数据保存到数据库
        /// </summary>
        protected void DoSave()
        {
            ControlsToInfo<维护.DS数据维护.QX_ModuleRow>(Controls, ref row);

            log.Clear();
            LogControls(Controls, "DoSave");
            LogEntityInfo<维护.DS数据维护.QX_ModuleRow>(row, "DoSave");

            // The row is saved and a result message shown only when _result reports success;
            // otherwise nothing is written.
            if (_result.IsSuccess)
            {
                dbWorker.Save<维护.DS数据维护.QX_ModuleRow>(_findInfos, row);
                if (dbWorker.Result.IsSuccess)
                {
                    MessageBox.Show("保存成功");
                }
                else
                    MessageBox.Show("保存失败");
            }
            // Runs whether or not the save happened, so the controls show the row as it stands
            // after the copy.
            InfoToControls<维护.DS数据维护.QX_ModuleRow>(Controls, row);
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected void DoDelete()
        {
            ControlsToInfo<维护.DS数据维护.QX_ModuleRow>(Controls, ref row);
            dbWorker.Delete(_findInfos);
            // The delete is keyed by _findInfos, not by the row, and the form then resets to a new
            // row.
            DoAddNew();

        }

        private void FormModEdit_Load(object sender, EventArgs e)
        {
            DoLoad();
        }

        private void osButton_Save_Click(object sender, EventArgs e)
        {
            DoSave();
        }

        private void osButton_Delete_Click(object sender, EventArgs e)
        {
            DoDelete();
        }


    }
}
