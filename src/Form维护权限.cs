using System;
using System.Data;
using System.Windows.Forms;
using CamsTemplet.UI;
using CamsTemplet.BL;
using OSWinForm.UC;

namespace FormTest
{
    public partial class Form维护权限 : FormBrowseBase
    {
        public Form维护权限()
        {
            InitializeComponent();
        }

        private void osButton_ModuleEdit_Click(object sender, EventArgs e)
        {
            DoModuleEdit();
        }

        private void osButton_ModuleRefresh_Click(object sender, EventArgs e)
        {
            DoModuleFind();
        }

        IDbAccess modWorker = null;
        IDbAccess funWorker = null;


        /// <summary>
        /// Runs from the Load handler. The find methods use these workers and need Load to have run
        /// first.
        /// </summary>
        protected void DoLoad()
        {
            //初始化工具栏
            base.InitAnyInfo();

            //加载数据库查询辅助类
            modWorker = new ModulBll();
            funWorker = new FunBll();
        }


        System.Data.DataView modDV = null;
        System.Data.DataView funDV = null;

        /// <summary>
        /// Clears the shared _findInfos so the module query runs without the id filter left by the
        /// function actions.
        /// </summary>
        protected void DoModuleFind()
        {
            //执行查询
            _findInfos.Clear();
            System.Data.DataTable dt = modWorker.FindTable(_findInfos);
            // On a null table the grid keeps its earlier rows.
            if (dt != null)
            {
                modDV = dt.DefaultView;
                InfoBondingList(osDataGridView_Module, modDV);
            }
        }

        protected void DoModuleAddNew()
        {
            FormModEdit f = FormCreateFactory.CreateForm<FormModEdit>("代码维护新增");
            if (FormCreateFactory.Result.IsSuccess)
            {
                f.ShowDialog();
                DoModuleFind();
            }
        }

        protected void DoModuleEdit()
        {
            // Must run before ResetInfo so the dialog receives the selected module id.
            ResetMainInfo_ModId();
            _findInfos.ResetInfo(mainInfo);
            //执行查询
            FormModEdit f = FormCreateFactory.CreateForm<FormModEdit>("代码维护编辑");
            if (FormCreateFactory.Result.IsSuccess)
            {
                f.FindInfos = _findInfos;
                f.ShowDialog();

                // ShowDialog is modal, so the list reloads only after the dialog closes.
                DoModuleFind();
            }
        }

        protected void DoModuleDelete()
        {
            // Only the row current in this list is deleted: with none, FindText still holds an id
            // left by the other list.
            if (osDataGridView_Module.CurrentCell == null)
            {
                return;
            }
            ResetMainInfo_ModId();
            _findInfos.ResetInfo(mainInfo);
            modWorker.Delete(_findInfos);
            DoModuleFind();
        }

        protected void DoFunFind()
        {
            ResetMainInfo_ModId();
            _findInfos.ResetInfo(mainInfo);
            //执行查询
            System.Data.DataTable dt = funWorker.FindTable(_findInfos);
            if (dt != null)
            {
                funDV = dt.DefaultView;
                InfoBondingList(osDataGridView_Fun, funDV);
            }
        }

        /// <summary>
        /// Fills mainInfo.FindText from the ModID of the current module row. With no current cell,
        /// FindText is emptied, as before any module was chosen, so that no function id left by
        /// ResetMainInfo_FunId is taken for a module. The grid row index is used as a position in
        /// modDV, so this relies on the module grid showing modDV. The cast needs ModID to hold a
        /// boxed int.
        /// </summary>
        protected void ResetMainInfo_ModId()
        {
            int modId = -1;
            if (osDataGridView_Module.CurrentCell != null && osDataGridView_Module.CurrentCell.RowIndex >= 0)
            {
                modId = (int)(modDV[osDataGridView_Module.CurrentCell.RowIndex]["ModID"]);
                if (modId >= 0)
                {
                    mainInfo.FindText = modId.ToString();
                }
            }
            else
                mainInfo.FindText = "";
        }
        /// <summary>
        /// Writes the same mainInfo.FindText as ResetMainInfo_ModId, so whichever ran last decides
        /// what ResetInfo picks up.
        /// </summary>
        protected void ResetMainInfo_FunId()
        {
            int funId = -1;
            if (osDataGridView_Fun.CurrentCell != null && osDataGridView_Fun.CurrentCell.RowIndex >= 0)
            {
                funId = (int)(funDV[osDataGridView_Fun.CurrentCell.RowIndex]["Fun_ID"]);
                if (funId >= 0)
                {
                    mainInfo.FindText = funId.ToString();
                }
            }
        }

        protected void DoFunAddNew()
        {
            ResetMainInfo_ModId();
            _findInfos.ResetInfo(mainInfo);
            //执行查询
            FormFunEdit f = FormCreateFactory.CreateForm<FormFunEdit>("代码维护新增");
            if (FormCreateFactory.Result.IsSuccess)
            {
                f.FindInfos = _findInfos;
                f.ShowDialog();
                DoFunFind();
            }
        }

        protected void DoFunEdit()
        {
            // As in DoFunDelete: with no function current, FindText still holds the module id.
            if (osDataGridView_Fun.CurrentCell == null)
            {
                return;
            }
            ResetMainInfo_FunId();
            _findInfos.ResetInfo(mainInfo);
            //执行查询
            FormFunEdit f = FormCreateFactory.CreateForm<FormFunEdit>("代码维护编辑");
            if (FormCreateFactory.Result.IsSuccess)
            {
                f.FindInfos = _findInfos;
                f.ShowDialog();

                // DoFunFind resets FindText to the module id, replacing the function id set above.
                DoFunFind();
            }
        }

        protected void DoFunDelete()
        {
            // Only the row current in this list is deleted: with none, FindText still holds an id
            // left by the other list.
            if (osDataGridView_Fun.CurrentCell == null)
            {
                return;
            }
            ResetMainInfo_FunId();
            _findInfos.ResetInfo(mainInfo);
            funWorker.Delete(_findInfos);
            DoFunFind();
        }

        private void osButton_FunRefresh_Click(object sender, EventArgs e)
        {
            DoFunFind();
        }

        private void Form维护权限_Load(object sender, EventArgs e)
        {
            DoLoad();
        }

        private void osButton_ModuleAddNew_Click(object sender, EventArgs e)
        {
            DoModuleAddNew();
        }

        private void osDataGridView_Module_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoFunFind();
        }

        private void osButton_FunAddNew_Click(object sender, EventArgs e)
        {
            DoFunAddNew();
        }

        private void osButton_FunEdit_Click(object sender, EventArgs e)
        {
            DoFunEdit();
        }

        private void osButton_Delete_Click(object sender, EventArgs e)
        {
            DoFunDelete();
        }

        private void osButton_ModuleDelete_Click(object sender, EventArgs e)
        {
            DoModuleDelete();
        }

        /// <summary>
        /// Both a single click and a double click reload the function list for the clicked module.
        /// </summary>
        private void osDataGridView_Module_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DoFunFind();
        }


    }
}
