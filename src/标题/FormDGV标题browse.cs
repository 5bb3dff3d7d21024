/*
 * Shows a browse window that searches title records by a type picked from a drop-down list and a
 * search text, lists the matches in a grid, and opens an editor for a new or selected record.
 * Loading the form creates the data worker and fills the type list. The Find button then rebuilds
 * the shared mainInfo and _findInfos and binds the returned table to the grid. The Add button and
 * a grid double-click both put an object name into mainInfo and hand _findInfos to a modal
 * Form标题清单编辑 created by FormCreateFactory.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CamsTemplet.BL;
using CamsTemplet.DA;
using CamsTemplet;
using OSWinForm;
using OSWinForm.UC;
using CamsTemplet.UI;

namespace FormTest.标题
{
    /// <summary>
    /// Lists title definitions by type (TitleObjectType) and name, and opens them for creating or
    /// editing.
    /// </summary>
    public class FormDGV标题browse:FormBrowseBase
    {
        private Panel panel1;
        /// <summary>
        /// Holds the view of the last successful search. A failed search leaves it, and the grid,
        /// unchanged.
        /// </summary>
        private  DataView dv = null;
       
        private IDbAccess dbWorker = null;
        private OSWinForm.OsControl.OsDataGridView osDataGridView_Result;
        private OSWinForm.OsControl.OsTextBox osTextBox_FindText;
        private OSWinForm.OsControl.OsButton osButton_Find;
        private OSWinForm.OsControl.OsComboBox osComboBox_Scope;
        private OSWinForm.OsControl.OsButton osButton_AddNew;
        private System.ComponentModel.IContainer components = null;
       
       public FormDGV标题browse()
       {
            InitializeComponent();
        }

        private void FormDGV标题browse_Load(object sender, EventArgs e)
        {
           DoLoad();
        }
       
        //doload,方法
        protected void DoLoad()
        {

            // dbWorker is created only here, so DoFind depends on the form having loaded.
            this.dbWorker = new DgvTitler();
            // Fills the type list from the TitleObjectType values, and DoFind sends the selected
            // entry's ValueText as Scope.
            osComboBox_Scope.AddEnumList<TitleObjectType>();
            // Selecting the first type means Scope is never empty on the first search.
            osComboBox_Scope.SelectedIndex = 0;

        }


        //dofind方法
        protected void DoFind()
        {
            // mainInfo and _findInfos are rebuilt on each search, so only the current type and
            // text are sent.
            InitAnyInfo();
            mainInfo.Scope = this.osComboBox_Scope.ValueText;
            mainInfo.FindText = this.osTextBox_FindText.ValueText;
            _findInfos.Clear();
            _findInfos.Add(mainInfo);
            // The result is cast to TitleDataTable, so a table of any other type from FindTable
            // throws here before Result is checked.
            维护.DS数据维护.TitleDataTable table = (维护.DS数据维护.TitleDataTable)dbWorker.FindTable(_findInfos);
            // The grid is rebound only on success, so after a failure it still shows the previous
            // results.
            if (this.dbWorker.Result.IsSuccess)
            {
                dv = table.DefaultView;
                InfoBondingList(osDataGridView_Result, dv);
            }
            else
                MessageBox.Show("条件查询失败");

        }

        

        /// <summary>
        /// 增加新的对象
        /// </summary>
        protected void DoAddNew()
        {

        }

        /// <summary>
        /// 修改所选的对象
        /// </summary>
        protected void DoEdit()
        {
            

        }

        private void osButton_Find_Click(object sender, EventArgs e)
        {
            DoFind();
        }

        private void osDataGridView_Result_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void osButton_AddNew_Click(object sender, EventArgs e)
        {


            // The text in the search box becomes the name of the new object, so it must not be
            // empty.
            string findText = osTextBox_FindText.ValueText;
            if (findText.Length == 0)
            {
                MessageBox.Show("请输入新建对象名称");
                return;
            }
            InitAnyInfo();
            mainInfo.FindText = findText;
            _findInfos.ResetInfo(mainInfo);
            // The string names the job the editor is opened under, and the editor's CurrentJobName
            // reflects it.
            Form标题清单编辑 frm=FormCreateFactory.CreateForm<Form标题清单编辑>("DGV标题维护新增");
            // An empty CurrentJobName is treated as no access to the job.
            if (frm.CurrentJobName.Length > 0)
            {
                frm.FindInfos = _findInfos;
                frm.ShowDialog();
                // A form shown with ShowDialog is hidden rather than disposed when it closes, so
                // it is disposed here.
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("你没有权限访问");
            }

        }

        private void osDataGridView_Result_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads objectName from the current row. A DBNull value gives "" and is rejected below.
            string findText = Convert.ToString(osDataGridView_Result["objectName", osDataGridView_Result.CurrentCell.RowIndex].Value);
            if (findText=="")
            {
                MessageBox.Show("没有指定的对象名称");
                return;
            }
            // mainInfo is not rebuilt here, so it keeps the type from the last search.
            mainInfo.FindText = findText;
            _findInfos.ResetInfo(mainInfo);
            // Unlike the add path, this one makes no CurrentJobName check before showing the
            // editor.
            Form标题清单编辑 frm = FormCreateFactory.CreateForm<Form标题清单编辑>("DGV标题维护编辑");
            frm.FindInfos =_findInfos;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Releases the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A top-docked panel holds the type list, search box, Find and Add
        /// buttons, and the grid, anchored on all sides, fills the rest. The type list uses
        /// DropDownList so no free text can be typed as a scope, and the grid selects whole rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.osButton_AddNew = new OSWinForm.OsControl.OsButton();
            this.osTextBox_FindText = new OSWinForm.OsControl.OsTextBox();
            this.osButton_Find = new OSWinForm.OsControl.OsButton();
            this.osComboBox_Scope = new OSWinForm.OsControl.OsComboBox();
            this.osDataGridView_Result = new OSWinForm.OsControl.OsDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_Result)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.osButton_AddNew);
            this.panel1.Controls.Add(this.osTextBox_FindText);
            this.panel1.Controls.Add(this.osButton_Find);
            this.panel1.Controls.Add(this.osComboBox_Scope);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(552, 52);
            this.panel1.TabIndex = 0;
            // 
            // osButton_AddNew
            // 
            this.osButton_AddNew.DisplayPropertyName = "";
            this.osButton_AddNew.DisplayValueText = "";
            this.osButton_AddNew.IsLinkJob = false;
            this.osButton_AddNew.IsUserSetPermision = false;
            this.osButton_AddNew.Jobs = null;
            this.osButton_AddNew.Location = new System.Drawing.Point(478, 10);
            this.osButton_AddNew.Name = "osButton_AddNew";
            this.osButton_AddNew.PermisionState = OSCommon.PermisionType.Inherit;
            this.osButton_AddNew.Size = new System.Drawing.Size(55, 23);
            this.osButton_AddNew.TabIndex = 3;
            this.osButton_AddNew.Text = "新增";
            this.osButton_AddNew.UseVisualStyleBackColor = true;
            this.osButton_AddNew.ValueId = null;
            this.osButton_AddNew.ValueText = "新增";
            this.osButton_AddNew.ValueType = null;
            this.osButton_AddNew.Click += new System.EventHandler(this.osButton_AddNew_Click);
            // 
            // osTextBox_FindText
            // 
            this.osTextBox_FindText.DisplayPropertyName = "";
            this.osTextBox_FindText.DisplayValueText = "";
            this.osTextBox_FindText.IsUserSetPermision = false;
            this.osTextBox_FindText.Location = new System.Drawing.Point(141, 11);
            this.osTextBox_FindText.Name = "osTextBox_FindText";
            this.osTextBox_FindText.PermisionState = OSCommon.PermisionType.Inherit;
            this.osTextBox_FindText.Size = new System.Drawing.Size(270, 21);
            this.osTextBox_FindText.TabIndex = 2;
            this.osTextBox_FindText.ValueId = null;
            this.osTextBox_FindText.ValueText = "";
            this.osTextBox_FindText.ValueType = null;
            // 
            // osButton_Find
            // 
            this.osButton_Find.DisplayPropertyName = "";
            this.osButton_Find.DisplayValueText = "";
            this.osButton_Find.IsLinkJob = false;
            this.osButton_Find.IsUserSetPermision = false;
            this.osButton_Find.Jobs = null;
            this.osButton_Find.Location = new System.Drawing.Point(417, 9);
            this.osButton_Find.Name = "osButton_Find";
            this.osButton_Find.PermisionState = OSCommon.PermisionType.Inherit;
            this.osButton_Find.Size = new System.Drawing.Size(55, 23);
            this.osButton_Find.TabIndex = 1;
            this.osButton_Find.Text = "查找";
            this.osButton_Find.UseVisualStyleBackColor = true;
            this.osButton_Find.ValueId = null;
            this.osButton_Find.ValueText = "查找";
            this.osButton_Find.ValueType = null;
            this.osButton_Find.Click += new System.EventHandler(this.osButton_Find_Click);
            // 
            // osComboBox_Scope
            // 
            this.osComboBox_Scope.DisplayPropertyName = "";
            this.osComboBox_Scope.DisplayValueText = "";
            this.osComboBox_Scope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.osComboBox_Scope.FormattingEnabled = true;
            this.osComboBox_Scope.IsUserSetPermision = false;
            this.osComboBox_Scope.Location = new System.Drawing.Point(5, 12);
            this.osComboBox_Scope.Name = "osComboBox_Scope";
            this.osComboBox_Scope.PermisionState = OSCommon.PermisionType.Inherit;
            this.osComboBox_Scope.Size = new System.Drawing.Size(121, 20);
            this.osComboBox_Scope.TabIndex = 0;
            this.osComboBox_Scope.ValueId = -1;
            this.osComboBox_Scope.ValueText = "";
            this.osComboBox_Scope.ValueType = null;
            // 
            // osDataGridView_Result
            // 
            this.osDataGridView_Result.AllowUserToAddRows = false;
            this.osDataGridView_Result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.osDataGridView_Result.BackgroundColor = System.Drawing.Color.White;
            this.osDataGridView_Result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_Result.DisplayPropertyName = "";
            this.osDataGridView_Result.DisplayValueText = "";
            this.osDataGridView_Result.IsUserSetPermision = false;
            this.osDataGridView_Result.Location = new System.Drawing.Point(5, 58);
            this.osDataGridView_Result.Name = "osDataGridView_Result";
            this.osDataGridView_Result.PermisionState = OSCommon.PermisionType.Inherit;
            this.osDataGridView_Result.RowTemplate.Height = 23;
            this.osDataGridView_Result.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.osDataGridView_Result.Size = new System.Drawing.Size(540, 364);
            this.osDataGridView_Result.TabIndex = 1;
            this.osDataGridView_Result.ValueId = null;
            this.osDataGridView_Result.ValueText = "";
            this.osDataGridView_Result.ValueType = null;
            this.osDataGridView_Result.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView_Result_CellDoubleClick);
            // 
            // FormDGV标题browse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 434);
            this.Controls.Add(this.osDataGridView_Result);
            this.Controls.Add(this.panel1);
            this.Name = "FormDGV标题browse";
            this.Text = "FormDGV标题browse";
            this.Load += new System.EventHandler(this.FormDGV标题browse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_Result)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
