namespace FormTest
{
    partial class Form维护权限
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.osDataGridView_Module = new OSWinForm.OsControl.OsDataGridView();
            this.osDataGridView_Fun = new OSWinForm.OsControl.OsDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.osButton_FunRefresh = new OSWinForm.OsControl.OsButton();
            this.osButton_Delete = new OSWinForm.OsControl.OsButton();
            this.osButton_FunEdit = new OSWinForm.OsControl.OsButton();
            this.osButton_FunAddNew = new OSWinForm.OsControl.OsButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.osButton_ModuleRefresh = new OSWinForm.OsControl.OsButton();
            this.osButton_ModuleDelete = new OSWinForm.OsControl.OsButton();
            this.osButton_ModuleEdit = new OSWinForm.OsControl.OsButton();
            this.osButton_ModuleAddNew = new OSWinForm.OsControl.OsButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_Module)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_Fun)).BeginInit();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "模块列表";
            // 
            // osDataGridView_Module
            // 
            this.osDataGridView_Module.AllowUserToAddRows = false;
            this.osDataGridView_Module.AllowUserToDeleteRows = false;
            this.osDataGridView_Module.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.osDataGridView_Module.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_Module.DisplayPropertyName = "";
            this.osDataGridView_Module.DisplayValueText = "";
            this.osDataGridView_Module.IsUserSetPermision = false;
            this.osDataGridView_Module.Location = new System.Drawing.Point(3, 28);
            this.osDataGridView_Module.Name = "osDataGridView_Module";
            this.osDataGridView_Module.PermisionState = OSCommon.PermisionType.Editable;
            this.osDataGridView_Module.ReadOnly = true;
            this.osDataGridView_Module.RowTemplate.Height = 23;
            this.osDataGridView_Module.Size = new System.Drawing.Size(263, 421);
            this.osDataGridView_Module.TabIndex = 1;
            this.osDataGridView_Module.ValueId = null;
            this.osDataGridView_Module.ValueText = "";
            this.osDataGridView_Module.ValueType = null;
            this.osDataGridView_Module.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView_Module_CellContentDoubleClick);
            this.osDataGridView_Module.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView_Module_CellContentClick);
            // 
            // osDataGridView_Fun
            // 
            this.osDataGridView_Fun.AllowUserToAddRows = false;
            this.osDataGridView_Fun.AllowUserToDeleteRows = false;
            this.osDataGridView_Fun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.osDataGridView_Fun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.osDataGridView_Fun.DisplayPropertyName = "";
            this.osDataGridView_Fun.DisplayValueText = "";
            this.osDataGridView_Fun.IsUserSetPermision = false;
            this.osDataGridView_Fun.Location = new System.Drawing.Point(5, 28);
            this.osDataGridView_Fun.Name = "osDataGridView_Fun";
            this.osDataGridView_Fun.PermisionState = OSCommon.PermisionType.Editable;
            this.osDataGridView_Fun.ReadOnly = true;
            this.osDataGridView_Fun.RowTemplate.Height = 23;
            this.osDataGridView_Fun.Size = new System.Drawing.Size(412, 421);
            this.osDataGridView_Fun.TabIndex = 2;
            this.osDataGridView_Fun.ValueId = null;
            this.osDataGridView_Fun.ValueText = "";
            this.osDataGridView_Fun.ValueType = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "模块内权限列表";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.osButton_FunRefresh);
            this.panel1.Controls.Add(this.osButton_Delete);
            this.panel1.Controls.Add(this.osButton_FunEdit);
            this.panel1.Controls.Add(this.osButton_FunAddNew);
            this.panel1.Location = new System.Drawing.Point(7, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(341, 30);
            this.panel1.TabIndex = 4;
            // 
            // osButton_FunRefresh
            // 
            this.osButton_FunRefresh.DisplayPropertyName = "";
            this.osButton_FunRefresh.DisplayValueText = "";
            this.osButton_FunRefresh.IsLinkJob = false;
            this.osButton_FunRefresh.IsUserSetPermision = false;
            this.osButton_FunRefresh.Jobs = null;
            this.osButton_FunRefresh.Location = new System.Drawing.Point(3, 4);
            this.osButton_FunRefresh.Name = "osButton_FunRefresh";
            this.osButton_FunRefresh.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_FunRefresh.Size = new System.Drawing.Size(44, 23);
            this.osButton_FunRefresh.TabIndex = 4;
            this.osButton_FunRefresh.Text = "刷新";
            this.osButton_FunRefresh.UseVisualStyleBackColor = true;
            this.osButton_FunRefresh.ValueId = null;
            this.osButton_FunRefresh.ValueText = "刷新";
            this.osButton_FunRefresh.ValueType = null;
            this.osButton_FunRefresh.Click += new System.EventHandler(this.osButton_FunRefresh_Click);
            // 
            // osButton_Delete
            // 
            this.osButton_Delete.DisplayPropertyName = "";
            this.osButton_Delete.DisplayValueText = "";
            this.osButton_Delete.IsLinkJob = false;
            this.osButton_Delete.IsUserSetPermision = false;
            this.osButton_Delete.Jobs = null;
            this.osButton_Delete.Location = new System.Drawing.Point(222, 4);
            this.osButton_Delete.Name = "osButton_Delete";
            this.osButton_Delete.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_Delete.Size = new System.Drawing.Size(50, 23);
            this.osButton_Delete.TabIndex = 2;
            this.osButton_Delete.Text = "删除";
            this.osButton_Delete.UseVisualStyleBackColor = true;
            this.osButton_Delete.ValueId = null;
            this.osButton_Delete.ValueText = "删除";
            this.osButton_Delete.ValueType = null;
            this.osButton_Delete.Click += new System.EventHandler(this.osButton_Delete_Click);
            // 
            // osButton_FunEdit
            // 
            this.osButton_FunEdit.DisplayPropertyName = "";
            this.osButton_FunEdit.DisplayValueText = "";
            this.osButton_FunEdit.IsLinkJob = false;
            this.osButton_FunEdit.IsUserSetPermision = false;
            this.osButton_FunEdit.Jobs = null;
            this.osButton_FunEdit.Location = new System.Drawing.Point(147, 4);
            this.osButton_FunEdit.Name = "osButton_FunEdit";
            this.osButton_FunEdit.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_FunEdit.Size = new System.Drawing.Size(50, 23);
            this.osButton_FunEdit.TabIndex = 1;
            this.osButton_FunEdit.Text = "修改";
            this.osButton_FunEdit.UseVisualStyleBackColor = true;
            this.osButton_FunEdit.ValueId = null;
            this.osButton_FunEdit.ValueText = "修改";
            this.osButton_FunEdit.ValueType = null;
            this.osButton_FunEdit.Click += new System.EventHandler(this.osButton_FunEdit_Click);
            // 
            // osButton_FunAddNew
            // 
            this.osButton_FunAddNew.DisplayPropertyName = "";
            this.osButton_FunAddNew.DisplayValueText = "";
            this.osButton_FunAddNew.IsLinkJob = false;
            this.osButton_FunAddNew.IsUserSetPermision = false;
            this.osButton_FunAddNew.Jobs = null;
            this.osButton_FunAddNew.Location = new System.Drawing.Point(72, 4);
            this.osButton_FunAddNew.Name = "osButton_FunAddNew";
            this.osButton_FunAddNew.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_FunAddNew.Size = new System.Drawing.Size(50, 23);
            this.osButton_FunAddNew.TabIndex = 0;
            this.osButton_FunAddNew.Text = "新增";
            this.osButton_FunAddNew.UseVisualStyleBackColor = true;
            this.osButton_FunAddNew.ValueId = null;
            this.osButton_FunAddNew.ValueText = "新增";
            this.osButton_FunAddNew.ValueType = null;
            this.osButton_FunAddNew.Click += new System.EventHandler(this.osButton_FunAddNew_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.osDataGridView_Module);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.osDataGridView_Fun);
            this.splitContainer1.Size = new System.Drawing.Size(693, 488);
            this.splitContainer1.SplitterDistance = 269;
            this.splitContainer1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.osButton_ModuleRefresh);
            this.panel2.Controls.Add(this.osButton_ModuleDelete);
            this.panel2.Controls.Add(this.osButton_ModuleEdit);
            this.panel2.Controls.Add(this.osButton_ModuleAddNew);
            this.panel2.Location = new System.Drawing.Point(5, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 30);
            this.panel2.TabIndex = 5;
            // 
            // osButton_ModuleRefresh
            // 
            this.osButton_ModuleRefresh.DisplayPropertyName = "";
            this.osButton_ModuleRefresh.DisplayValueText = "";
            this.osButton_ModuleRefresh.IsLinkJob = false;
            this.osButton_ModuleRefresh.IsUserSetPermision = false;
            this.osButton_ModuleRefresh.Jobs = null;
            this.osButton_ModuleRefresh.Location = new System.Drawing.Point(7, 3);
            this.osButton_ModuleRefresh.Name = "osButton_ModuleRefresh";
            this.osButton_ModuleRefresh.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_ModuleRefresh.Size = new System.Drawing.Size(44, 23);
            this.osButton_ModuleRefresh.TabIndex = 3;
            this.osButton_ModuleRefresh.Text = "刷新";
            this.osButton_ModuleRefresh.UseVisualStyleBackColor = true;
            this.osButton_ModuleRefresh.ValueId = null;
            this.osButton_ModuleRefresh.ValueText = "刷新";
            this.osButton_ModuleRefresh.ValueType = null;
            this.osButton_ModuleRefresh.Click += new System.EventHandler(this.osButton_ModuleRefresh_Click);
            // 
            // osButton_ModuleDelete
            // 
            this.osButton_ModuleDelete.DisplayPropertyName = "";
            this.osButton_ModuleDelete.DisplayValueText = "";
            this.osButton_ModuleDelete.IsLinkJob = false;
            this.osButton_ModuleDelete.IsUserSetPermision = false;
            this.osButton_ModuleDelete.Jobs = null;
            this.osButton_ModuleDelete.Location = new System.Drawing.Point(190, 3);
            this.osButton_ModuleDelete.Name = "osButton_ModuleDelete";
            this.osButton_ModuleDelete.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_ModuleDelete.Size = new System.Drawing.Size(44, 23);
            this.osButton_ModuleDelete.TabIndex = 2;
            this.osButton_ModuleDelete.Text = "删除";
            this.osButton_ModuleDelete.UseVisualStyleBackColor = true;
            this.osButton_ModuleDelete.ValueId = null;
            this.osButton_ModuleDelete.ValueText = "删除";
            this.osButton_ModuleDelete.ValueType = null;
            this.osButton_ModuleDelete.Click += new System.EventHandler(this.osButton_ModuleDelete_Click);
            // 
            // osButton_ModuleEdit
            // 
            this.osButton_ModuleEdit.DisplayPropertyName = "";
            this.osButton_ModuleEdit.DisplayValueText = "";
            this.osButton_ModuleEdit.IsLinkJob = false;
            this.osButton_ModuleEdit.IsUserSetPermision = false;
            this.osButton_ModuleEdit.Jobs = null;
            this.osButton_ModuleEdit.Location = new System.Drawing.Point(129, 3);
            this.osButton_ModuleEdit.Name = "osButton_ModuleEdit";
            this.osButton_ModuleEdit.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_ModuleEdit.Size = new System.Drawing.Size(44, 23);
            this.osButton_ModuleEdit.TabIndex = 1;
            this.osButton_ModuleEdit.Text = "修改";
            this.osButton_ModuleEdit.UseVisualStyleBackColor = true;
            this.osButton_ModuleEdit.ValueId = null;
            this.osButton_ModuleEdit.ValueText = "修改";
            this.osButton_ModuleEdit.ValueType = null;
            this.osButton_ModuleEdit.Click += new System.EventHandler(this.osButton_ModuleEdit_Click);
            // 
            // osButton_ModuleAddNew
            // 
            this.osButton_ModuleAddNew.DisplayPropertyName = "";
            this.osButton_ModuleAddNew.DisplayValueText = "";
            this.osButton_ModuleAddNew.IsLinkJob = false;
            this.osButton_ModuleAddNew.IsUserSetPermision = false;
            this.osButton_ModuleAddNew.Jobs = null;
            this.osButton_ModuleAddNew.Location = new System.Drawing.Point(68, 3);
            this.osButton_ModuleAddNew.Name = "osButton_ModuleAddNew";
            this.osButton_ModuleAddNew.PermisionState = OSCommon.PermisionType.Editable;
            this.osButton_ModuleAddNew.Size = new System.Drawing.Size(44, 23);
            this.osButton_ModuleAddNew.TabIndex = 0;
            this.osButton_ModuleAddNew.Text = "新增";
            this.osButton_ModuleAddNew.UseVisualStyleBackColor = true;
            this.osButton_ModuleAddNew.ValueId = null;
            this.osButton_ModuleAddNew.ValueText = "新增";
            this.osButton_ModuleAddNew.ValueType = null;
            this.osButton_ModuleAddNew.Click += new System.EventHandler(this.osButton_ModuleAddNew_Click);
            // 
            // Form维护权限
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 488);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Form维护权限";
            this.Text = "Form维护权限";
            this.Load += new System.EventHandler(this.Form维护权限_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_Module)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osDataGridView_Fun)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private OSWinForm.OsControl.OsDataGridView osDataGridView_Module;
        private OSWinForm.OsControl.OsDataGridView osDataGridView_Fun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private OSWinForm.OsControl.OsButton osButton_Delete;
        private OSWinForm.OsControl.OsButton osButton_FunEdit;
        private OSWinForm.OsControl.OsButton osButton_FunAddNew;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private OSWinForm.OsControl.OsButton osButton_ModuleDelete;
        private OSWinForm.OsControl.OsButton osButton_ModuleEdit;
        private OSWinForm.OsControl.OsButton osButton_ModuleAddNew;
        private OSWinForm.OsControl.OsButton osButton_FunRefresh;
        private OSWinForm.OsControl.OsButton osButton_ModuleRefresh;
    }
}
