namespace FormTest
{
    partial class FormModEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.osLabel_modName = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_ModDec = new OSWinForm.OsControl.OsTextBox();
            this.osButton_Save = new OSWinForm.OsControl.OsButton();
            this.osButton_Delete = new OSWinForm.OsControl.OsButton();
            this.osTextBox_ModID = new OSWinForm.OsControl.OsTextBox();
            this.osLabel1 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_ModCode = new OSWinForm.OsControl.OsTextBox();
            this.osLabel2 = new OSWinForm.OsControl.OsLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // osLabel_modName
            // 
            this.osLabel_modName.AutoSize = true;
            this.osLabel_modName.DisplayPropertyName = "";
            this.osLabel_modName.DisplayValueText = "";
            this.osLabel_modName.IsUserSetPermision = false;
            this.osLabel_modName.Location = new System.Drawing.Point(42, 40);
            this.osLabel_modName.Name = "osLabel_modName";
            this.osLabel_modName.PermisionState = OSCommon.PermisionType.等于;
            this.osLabel_modName.Size = new System.Drawing.Size(53, 12);
            this.osLabel_modName.TabIndex = 0;
            this.osLabel_modName.Text = "模块名称";
            this.osLabel_modName.ValueId = null;
            this.osLabel_modName.ValueText = "模块名称";
            this.osLabel_modName.ValueType = "";
            // 
            // osTextBox_ModDec
            // 
            this.osTextBox_ModDec.DisplayPropertyName = "";
            this.osTextBox_ModDec.DisplayValueText = "";
            this.osTextBox_ModDec.IsUserSetPermision = false;
            this.osTextBox_ModDec.Location = new System.Drawing.Point(101, 37);
            this.osTextBox_ModDec.Name = "osTextBox_ModDec";
            this.osTextBox_ModDec.PermisionState = OSCommon.PermisionType.开头字符相同;
            this.osTextBox_ModDec.Size = new System.Drawing.Size(124, 21);
            this.osTextBox_ModDec.TabIndex = 1;
            this.osTextBox_ModDec.ValueId = null;
            this.osTextBox_ModDec.ValueText = "";
            this.osTextBox_ModDec.ValueType = null;
            // 
            // osButton_Save
            // 
            this.osButton_Save.DisplayPropertyName = "";
            this.osButton_Save.DisplayValueText = "";
            this.osButton_Save.IsLinkJob = false;
            this.osButton_Save.IsUserSetPermision = false;
            this.osButton_Save.Jobs = null;
            this.osButton_Save.Location = new System.Drawing.Point(44, 265);
            this.osButton_Save.Name = "osButton_Save";
            this.osButton_Save.PermisionState = OSCommon.PermisionType.开头字符相同;
            this.osButton_Save.Size = new System.Drawing.Size(75, 23);
            this.osButton_Save.TabIndex = 2;
            this.osButton_Save.Text = "保存";
            this.osButton_Save.UseVisualStyleBackColor = true;
            this.osButton_Save.ValueId = null;
            this.osButton_Save.ValueText = "保存";
            this.osButton_Save.ValueType = null;
            this.osButton_Save.Click += new System.EventHandler(this.osButton_Save_Click);
            // 
            // osButton_Delete
            // 
            this.osButton_Delete.DisplayPropertyName = "";
            this.osButton_Delete.DisplayValueText = "";
            this.osButton_Delete.IsLinkJob = false;
            this.osButton_Delete.IsUserSetPermision = false;
            this.osButton_Delete.Jobs = null;
            this.osButton_Delete.Location = new System.Drawing.Point(204, 265);
            this.osButton_Delete.Name = "osButton_Delete";
            this.osButton_Delete.PermisionState = OSCommon.PermisionType.开头字符相同;
            this.osButton_Delete.Size = new System.Drawing.Size(75, 23);
            this.osButton_Delete.TabIndex = 3;
            this.osButton_Delete.Text = "删除";
            this.osButton_Delete.UseVisualStyleBackColor = true;
            this.osButton_Delete.ValueId = null;
            this.osButton_Delete.ValueText = "删除";
            this.osButton_Delete.ValueType = null;
            this.osButton_Delete.Click += new System.EventHandler(this.osButton_Delete_Click);
            // 
            // osTextBox_ModID
            // 
            this.osTextBox_ModID.DisplayPropertyName = "";
            this.osTextBox_ModID.DisplayValueText = "";
            this.osTextBox_ModID.IsUserSetPermision = false;
            this.osTextBox_ModID.Location = new System.Drawing.Point(101, 75);
            this.osTextBox_ModID.Name = "osTextBox_ModID";
            this.osTextBox_ModID.PermisionState = OSCommon.PermisionType.开头字符相同;
            this.osTextBox_ModID.Size = new System.Drawing.Size(124, 21);
            this.osTextBox_ModID.TabIndex = 5;
            this.osTextBox_ModID.ValueId = null;
            this.osTextBox_ModID.ValueText = "";
            this.osTextBox_ModID.ValueType = null;
            // 
            // osLabel1
            // 
            this.osLabel1.AutoSize = true;
            this.osLabel1.DisplayPropertyName = "";
            this.osLabel1.DisplayValueText = "";
            this.osLabel1.IsUserSetPermision = false;
            this.osLabel1.Location = new System.Drawing.Point(42, 78);
            this.osLabel1.Name = "osLabel1";
            this.osLabel1.PermisionState = OSCommon.PermisionType.等于;
            this.osLabel1.Size = new System.Drawing.Size(41, 12);
            this.osLabel1.TabIndex = 4;
            this.osLabel1.Text = "模块ID";
            this.osLabel1.ValueId = null;
            this.osLabel1.ValueText = "模块ID";
            this.osLabel1.ValueType = "";
            // 
            // osTextBox_ModCode
            // 
            this.osTextBox_ModCode.DisplayPropertyName = "";
            this.osTextBox_ModCode.DisplayValueText = "";
            this.osTextBox_ModCode.IsUserSetPermision = false;
            this.osTextBox_ModCode.Location = new System.Drawing.Point(101, 102);
            this.osTextBox_ModCode.Name = "osTextBox_ModCode";
            this.osTextBox_ModCode.PermisionState = OSCommon.PermisionType.开头字符相同;
            this.osTextBox_ModCode.Size = new System.Drawing.Size(124, 21);
            this.osTextBox_ModCode.TabIndex = 7;
            this.osTextBox_ModCode.ValueId = null;
            this.osTextBox_ModCode.ValueText = "";
            this.osTextBox_ModCode.ValueType = null;
            // 
            // osLabel2
            // 
            this.osLabel2.AutoSize = true;
            this.osLabel2.DisplayPropertyName = "";
            this.osLabel2.DisplayValueText = "";
            this.osLabel2.IsUserSetPermision = false;
            this.osLabel2.Location = new System.Drawing.Point(42, 105);
            this.osLabel2.Name = "osLabel2";
            this.osLabel2.PermisionState = OSCommon.PermisionType.等于;
            this.osLabel2.Size = new System.Drawing.Size(53, 12);
            this.osLabel2.TabIndex = 6;
            this.osLabel2.Text = "模块Code";
            this.osLabel2.ValueId = null;
            this.osLabel2.ValueText = "模块Code";
            this.osLabel2.ValueType = "";
            // 
            // FormModEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 338);
            this.Controls.Add(this.osTextBox_ModCode);
            this.Controls.Add(this.osLabel2);
            this.Controls.Add(this.osTextBox_ModID);
            this.Controls.Add(this.osLabel1);
            this.Controls.Add(this.osButton_Delete);
            this.Controls.Add(this.osButton_Save);
            this.Controls.Add(this.osTextBox_ModDec);
            this.Controls.Add(this.osLabel_modName);
            this.Name = "FormModEdit";
            this.Text = "FormModEdit";
            this.Load += new System.EventHandler(this.FormModEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OSWinForm.OsControl.OsLabel osLabel_modName;
        private OSWinForm.OsControl.OsTextBox osTextBox_ModDec;
        private OSWinForm.OsControl.OsButton osButton_Save;
        private OSWinForm.OsControl.OsButton osButton_Delete;
        private OSWinForm.OsControl.OsTextBox osTextBox_ModID;
        private OSWinForm.OsControl.OsLabel osLabel1;
        private OSWinForm.OsControl.OsTextBox osTextBox_ModCode;
        private OSWinForm.OsControl.OsLabel osLabel2;
    }
}
