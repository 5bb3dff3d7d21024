#pragma warning disable 1591

namespace FormTest
{
    partial class FormFunEdit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.osLabel1 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_Fun_ID = new OSWinForm.OsControl.OsTextBox();
            this.osTextBox_FunName = new OSWinForm.OsControl.OsTextBox();
            this.osLabel2 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_Remark = new OSWinForm.OsControl.OsTextBox();
            this.osLabel3 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_FunModID = new OSWinForm.OsControl.OsTextBox();
            this.osLabel4 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_FunCode = new OSWinForm.OsControl.OsTextBox();
            this.osLabel5 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_FunDefaultPermision2 = new OSWinForm.OsControl.OsTextBox();
            this.osLabel6 = new OSWinForm.OsControl.OsLabel();
            this.osTextBox_FunIsDataLimit2 = new OSWinForm.OsControl.OsTextBox();
            this.osLabel7 = new OSWinForm.OsControl.OsLabel();
            this.osComboBox_FunDefaultPermision = new OSWinForm.OsControl.OsComboBox();
            this.osButton_Delete = new OSWinForm.OsControl.OsButton();
            this.osButton_Save = new OSWinForm.OsControl.OsButton();
            this.osPanelRadio_FunIsDataLimit = new OSWinForm.OsControl.OsPanelRadio();
            this.radioButton_false = new System.Windows.Forms.RadioButton();
            this.radioButton_true = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.osPanelRadio_FunIsDataLimit.SuspendLayout();
            this.SuspendLayout();
            // 
            // osLabel1
            // 
            this.osLabel1.AutoSize = true;
            this.osLabel1.DisplayPropertyName = "";
            this.osLabel1.DisplayValueText = "";
            this.osLabel1.IsUserSetPermision = false;
            this.osLabel1.Location = new System.Drawing.Point(97, 44);
            this.osLabel1.Name = "osLabel1";
            this.osLabel1.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel1.Size = new System.Drawing.Size(41, 12);
            this.osLabel1.TabIndex = 0;
            this.osLabel1.Text = "Fun_ID";
            this.osLabel1.ValueId = null;
            this.osLabel1.ValueText = "Fun_ID";
            this.osLabel1.ValueType = "";
            // 
            // osTextBox_Fun_ID
            // 
            this.osTextBox_Fun_ID.DisplayPropertyName = "";
            this.osTextBox_Fun_ID.DisplayValueText = "";
            this.osTextBox_Fun_ID.IsUserSetPermision = false;
            this.osTextBox_Fun_ID.Location = new System.Drawing.Point(155, 41);
            this.osTextBox_Fun_ID.Name = "osTextBox_Fun_ID";
            this.osTextBox_Fun_ID.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_Fun_ID.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_Fun_ID.TabIndex = 1;
            this.osTextBox_Fun_ID.ValueId = null;
            this.osTextBox_Fun_ID.ValueText = "";
            this.osTextBox_Fun_ID.ValueType = null;
            // 
            // osTextBox_FunName
            // 
            this.osTextBox_FunName.DisplayPropertyName = "";
            this.osTextBox_FunName.DisplayValueText = "";
            this.osTextBox_FunName.IsUserSetPermision = false;
            this.osTextBox_FunName.Location = new System.Drawing.Point(155, 88);
            this.osTextBox_FunName.Name = "osTextBox_FunName";
            this.osTextBox_FunName.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_FunName.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_FunName.TabIndex = 3;
            this.osTextBox_FunName.ValueId = null;
            this.osTextBox_FunName.ValueText = "";
            this.osTextBox_FunName.ValueType = null;
            // 
            // osLabel2
            // 
            this.osLabel2.AutoSize = true;
            this.osLabel2.DisplayPropertyName = "";
            this.osLabel2.DisplayValueText = "";
            this.osLabel2.IsUserSetPermision = false;
            this.osLabel2.Location = new System.Drawing.Point(91, 91);
            this.osLabel2.Name = "osLabel2";
            this.osLabel2.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel2.Size = new System.Drawing.Size(47, 12);
            this.osLabel2.TabIndex = 2;
            this.osLabel2.Text = "FunName";
            this.osLabel2.ValueId = null;
            this.osLabel2.ValueText = "FunName";
            this.osLabel2.ValueType = "";
            // 
            // osTextBox_Remark
            // 
            this.osTextBox_Remark.DisplayPropertyName = "";
            this.osTextBox_Remark.DisplayValueText = "";
            this.osTextBox_Remark.IsUserSetPermision = false;
            this.osTextBox_Remark.Location = new System.Drawing.Point(155, 126);
            this.osTextBox_Remark.Name = "osTextBox_Remark";
            this.osTextBox_Remark.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_Remark.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_Remark.TabIndex = 5;
            this.osTextBox_Remark.ValueId = null;
            this.osTextBox_Remark.ValueText = "";
            this.osTextBox_Remark.ValueType = null;
            // 
            // osLabel3
            // 
            this.osLabel3.AutoSize = true;
            this.osLabel3.DisplayPropertyName = "";
            this.osLabel3.DisplayValueText = "";
            this.osLabel3.IsUserSetPermision = false;
            this.osLabel3.Location = new System.Drawing.Point(97, 129);
            this.osLabel3.Name = "osLabel3";
            this.osLabel3.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel3.Size = new System.Drawing.Size(41, 12);
            this.osLabel3.TabIndex = 4;
            this.osLabel3.Text = "Remark";
            this.osLabel3.ValueId = null;
            this.osLabel3.ValueText = "Remark";
            this.osLabel3.ValueType = "";
            // 
            // osTextBox_FunModID
            // 
            this.osTextBox_FunModID.DisplayPropertyName = "";
            this.osTextBox_FunModID.DisplayValueText = "";
            this.osTextBox_FunModID.IsUserSetPermision = false;
            this.osTextBox_FunModID.Location = new System.Drawing.Point(155, 171);
            this.osTextBox_FunModID.Name = "osTextBox_FunModID";
            this.osTextBox_FunModID.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_FunModID.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_FunModID.TabIndex = 7;
            this.osTextBox_FunModID.ValueId = null;
            this.osTextBox_FunModID.ValueText = "";
            this.osTextBox_FunModID.ValueType = null;
            // 
            // osLabel4
            // 
            this.osLabel4.AutoSize = true;
            this.osLabel4.DisplayPropertyName = "";
            this.osLabel4.DisplayValueText = "";
            this.osLabel4.IsUserSetPermision = false;
            this.osLabel4.Location = new System.Drawing.Point(85, 174);
            this.osLabel4.Name = "osLabel4";
            this.osLabel4.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel4.Size = new System.Drawing.Size(53, 12);
            this.osLabel4.TabIndex = 6;
            this.osLabel4.Text = "FunModID";
            this.osLabel4.ValueId = null;
            this.osLabel4.ValueText = "FunModID";
            this.osLabel4.ValueType = "";
            // 
            // osTextBox_FunCode
            // 
            this.osTextBox_FunCode.DisplayPropertyName = "";
            this.osTextBox_FunCode.DisplayValueText = "";
            this.osTextBox_FunCode.IsUserSetPermision = false;
            this.osTextBox_FunCode.Location = new System.Drawing.Point(155, 214);
            this.osTextBox_FunCode.Name = "osTextBox_FunCode";
            this.osTextBox_FunCode.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_FunCode.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_FunCode.TabIndex = 9;
            this.osTextBox_FunCode.ValueId = null;
            this.osTextBox_FunCode.ValueText = "";
            this.osTextBox_FunCode.ValueType = null;
            // 
            // osLabel5
            // 
            this.osLabel5.AutoSize = true;
            this.osLabel5.DisplayPropertyName = "";
            this.osLabel5.DisplayValueText = "";
            this.osLabel5.IsUserSetPermision = false;
            this.osLabel5.Location = new System.Drawing.Point(91, 217);
            this.osLabel5.Name = "osLabel5";
            this.osLabel5.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel5.Size = new System.Drawing.Size(47, 12);
            this.osLabel5.TabIndex = 8;
            this.osLabel5.Text = "FunCode";
            this.osLabel5.ValueId = null;
            this.osLabel5.ValueText = "FunCode";
            this.osLabel5.ValueType = "";
            // 
            // osTextBox_FunDefaultPermision2
            // 
            this.osTextBox_FunDefaultPermision2.DisplayPropertyName = "";
            this.osTextBox_FunDefaultPermision2.DisplayValueText = "";
            this.osTextBox_FunDefaultPermision2.IsUserSetPermision = false;
            this.osTextBox_FunDefaultPermision2.Location = new System.Drawing.Point(155, 258);
            this.osTextBox_FunDefaultPermision2.Name = "osTextBox_FunDefaultPermision2";
            this.osTextBox_FunDefaultPermision2.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_FunDefaultPermision2.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_FunDefaultPermision2.TabIndex = 11;
            this.osTextBox_FunDefaultPermision2.ValueId = null;
            this.osTextBox_FunDefaultPermision2.ValueText = "";
            this.osTextBox_FunDefaultPermision2.ValueType = null;
            // 
            // osLabel6
            // 
            this.osLabel6.AutoSize = true;
            this.osLabel6.DisplayPropertyName = "";
            this.osLabel6.DisplayValueText = "";
            this.osLabel6.IsUserSetPermision = false;
            this.osLabel6.Location = new System.Drawing.Point(19, 261);
            this.osLabel6.Name = "osLabel6";
            this.osLabel6.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel6.Size = new System.Drawing.Size(119, 12);
            this.osLabel6.TabIndex = 10;
            this.osLabel6.Text = "FunDefaultPermision";
            this.osLabel6.ValueId = null;
            this.osLabel6.ValueText = "FunDefaultPermision";
            this.osLabel6.ValueType = "";
            // 
            // osTextBox_FunIsDataLimit2
            // 
            this.osTextBox_FunIsDataLimit2.DisplayPropertyName = "";
            this.osTextBox_FunIsDataLimit2.DisplayValueText = "";
            this.osTextBox_FunIsDataLimit2.IsUserSetPermision = false;
            this.osTextBox_FunIsDataLimit2.Location = new System.Drawing.Point(155, 305);
            this.osTextBox_FunIsDataLimit2.Name = "osTextBox_FunIsDataLimit2";
            this.osTextBox_FunIsDataLimit2.PermisionState = OSCommon.PermisionType.只读;
            this.osTextBox_FunIsDataLimit2.Size = new System.Drawing.Size(231, 21);
            this.osTextBox_FunIsDataLimit2.TabIndex = 13;
            this.osTextBox_FunIsDataLimit2.ValueId = null;
            this.osTextBox_FunIsDataLimit2.ValueText = "";
            this.osTextBox_FunIsDataLimit2.ValueType = null;
            // 
            // osLabel7
            // 
            this.osLabel7.AutoSize = true;
            this.osLabel7.DisplayPropertyName = "";
            this.osLabel7.DisplayValueText = "";
            this.osLabel7.IsUserSetPermision = false;
            this.osLabel7.Location = new System.Drawing.Point(49, 308);
            this.osLabel7.Name = "osLabel7";
            this.osLabel7.PermisionState = OSCommon.PermisionType.设定默认权限;
            this.osLabel7.Size = new System.Drawing.Size(89, 12);
            this.osLabel7.TabIndex = 12;
            this.osLabel7.Text = "FunIsDataLimit";
            this.osLabel7.ValueId = null;
            this.osLabel7.ValueText = "FunIsDataLimit";
            this.osLabel7.ValueType = "";
            // 
            // osComboBox_FunDefaultPermision
            // 
            this.osComboBox_FunDefaultPermision.DisplayPropertyName = "";
            this.osComboBox_FunDefaultPermision.DisplayValueText = "";
            this.osComboBox_FunDefaultPermision.FormattingEnabled = true;
            this.osComboBox_FunDefaultPermision.IsUserSetPermision = false;
            this.osComboBox_FunDefaultPermision.Location = new System.Drawing.Point(155, 279);
            this.osComboBox_FunDefaultPermision.Name = "osComboBox_FunDefaultPermision";
            this.osComboBox_FunDefaultPermision.PermisionState = OSCommon.PermisionType.只读;
            this.osComboBox_FunDefaultPermision.Size = new System.Drawing.Size(231, 20);
            this.osComboBox_FunDefaultPermision.TabIndex = 14;
            this.osComboBox_FunDefaultPermision.ValueId = -1;
            this.osComboBox_FunDefaultPermision.ValueText = "";
            this.osComboBox_FunDefaultPermision.ValueType = null;
            // 
            // osButton_Delete
            // 
            this.osButton_Delete.DisplayPropertyName = "";
            this.osButton_Delete.DisplayValueText = "";
            this.osButton_Delete.IsLinkJob = false;
            this.osButton_Delete.IsUserSetPermision = false;
            this.osButton_Delete.Jobs = null;
            this.osButton_Delete.Location = new System.Drawing.Point(216, 371);
            this.osButton_Delete.Name = "osButton_Delete";
            this.osButton_Delete.PermisionState = OSCommon.PermisionType.只读;
            this.osButton_Delete.Size = new System.Drawing.Size(75, 23);
            this.osButton_Delete.TabIndex = 16;
            this.osButton_Delete.Text = "删除";
            this.osButton_Delete.UseVisualStyleBackColor = true;
            this.osButton_Delete.ValueId = null;
            this.osButton_Delete.ValueText = "删除";
            this.osButton_Delete.ValueType = null;
            this.osButton_Delete.Click += new System.EventHandler(this.osButton_Delete_Click);
            // 
            // osButton_Save
            // 
            this.osButton_Save.DisplayPropertyName = "";
            this.osButton_Save.DisplayValueText = "";
            this.osButton_Save.IsLinkJob = false;
            this.osButton_Save.IsUserSetPermision = false;
            this.osButton_Save.Jobs = null;
            this.osButton_Save.Location = new System.Drawing.Point(56, 371);
            this.osButton_Save.Name = "osButton_Save";
            this.osButton_Save.PermisionState = OSCommon.PermisionType.只读;
            this.osButton_Save.Size = new System.Drawing.Size(75, 23);
            this.osButton_Save.TabIndex = 15;
            this.osButton_Save.Text = "保存";
            this.osButton_Save.UseVisualStyleBackColor = true;
            this.osButton_Save.ValueId = null;
            this.osButton_Save.ValueText = "保存";
            this.osButton_Save.ValueType = null;
            this.osButton_Save.Click += new System.EventHandler(this.osButton_Save_Click);
            // 
            // osPanelRadio_FunIsDataLimit
            // 
            this.osPanelRadio_FunIsDataLimit.Controls.Add(this.radioButton_false);
            this.osPanelRadio_FunIsDataLimit.Controls.Add(this.radioButton_true);
            this.osPanelRadio_FunIsDataLimit.DisplayPropertyName = "";
            this.osPanelRadio_FunIsDataLimit.DisplayValueText = "";
            this.osPanelRadio_FunIsDataLimit.IsUserSetPermision = false;
            this.osPanelRadio_FunIsDataLimit.Location = new System.Drawing.Point(155, 332);
            this.osPanelRadio_FunIsDataLimit.Name = "osPanelRadio_FunIsDataLimit";
            this.osPanelRadio_FunIsDataLimit.PermisionState = OSCommon.PermisionType.只读;
            this.osPanelRadio_FunIsDataLimit.Size = new System.Drawing.Size(190, 30);
            this.osPanelRadio_FunIsDataLimit.TabIndex = 17;
            this.osPanelRadio_FunIsDataLimit.ValueId = null;
            this.osPanelRadio_FunIsDataLimit.ValueText = "";
            this.osPanelRadio_FunIsDataLimit.ValueType = null;
            // 
            // radioButton_false
            // 
            this.radioButton_false.AutoSize = true;
            this.radioButton_false.Location = new System.Drawing.Point(105, 8);
            this.radioButton_false.Name = "radioButton_false";
            this.radioButton_false.Size = new System.Drawing.Size(59, 16);
            this.radioButton_false.TabIndex = 1;
            this.radioButton_false.TabStop = true;
            this.radioButton_false.Text = "不限制";
            this.radioButton_false.UseVisualStyleBackColor = true;
            this.radioButton_false.CheckedChanged += new System.EventHandler(this.radioButton_false_CheckedChanged);
            // 
            // radioButton_true
            // 
            this.radioButton_true.AutoSize = true;
            this.radioButton_true.Location = new System.Drawing.Point(28, 8);
            this.radioButton_true.Name = "radioButton_true";
            this.radioButton_true.Size = new System.Drawing.Size(71, 16);
            this.radioButton_true.TabIndex = 0;
            this.radioButton_true.TabStop = true;
            this.radioButton_true.Text = "数据限制";
            this.radioButton_true.UseVisualStyleBackColor = true;
            // 
            // FormFunEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 467);
            this.Controls.Add(this.osPanelRadio_FunIsDataLimit);
            this.Controls.Add(this.osButton_Delete);
            this.Controls.Add(this.osButton_Save);
            this.Controls.Add(this.osComboBox_FunDefaultPermision);
            this.Controls.Add(this.osTextBox_FunIsDataLimit2);
            this.Controls.Add(this.osLabel7);
            this.Controls.Add(this.osTextBox_FunDefaultPermision2);
            this.Controls.Add(this.osLabel6);
            this.Controls.Add(this.osTextBox_FunCode);
            this.Controls.Add(this.osLabel5);
            this.Controls.Add(this.osTextBox_FunModID);
            this.Controls.Add(this.osLabel4);
            this.Controls.Add(this.osTextBox_Remark);
            this.Controls.Add(this.osLabel3);
            this.Controls.Add(this.osTextBox_FunName);
            this.Controls.Add(this.osLabel2);
            this.Controls.Add(this.osTextBox_Fun_ID);
            this.Controls.Add(this.osLabel1);
            this.Name = "FormFunEdit";
            this.Text = "FormFunEdit";
            this.Load += new System.EventHandler(this.FormFunEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.osPanelRadio_FunIsDataLimit.ResumeLayout(false);
            this.osPanelRadio_FunIsDataLimit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OSWinForm.OsControl.OsLabel osLabel1;
        private OSWinForm.OsControl.OsTextBox osTextBox_Fun_ID;
        private OSWinForm.OsControl.OsTextBox osTextBox_FunName;
        private OSWinForm.OsControl.OsLabel osLabel2;
        private OSWinForm.OsControl.OsTextBox osTextBox_Remark;
        private OSWinForm.OsControl.OsLabel osLabel3;
        private OSWinForm.OsControl.OsTextBox osTextBox_FunModID;
        private OSWinForm.OsControl.OsLabel osLabel4;
        private OSWinForm.OsControl.OsTextBox osTextBox_FunCode;
        private OSWinForm.OsControl.OsLabel osLabel5;
        private OSWinForm.OsControl.OsTextBox osTextBox_FunDefaultPermision2;
        private OSWinForm.OsControl.OsLabel osLabel6;
        private OSWinForm.OsControl.OsTextBox osTextBox_FunIsDataLimit2;
        private OSWinForm.OsControl.OsLabel osLabel7;
        private OSWinForm.OsControl.OsComboBox osComboBox_FunDefaultPermision;
        private OSWinForm.OsControl.OsButton osButton_Delete;
        private OSWinForm.OsControl.OsButton osButton_Save;
        private OSWinForm.OsControl.OsPanelRadio osPanelRadio_FunIsDataLimit;
        private System.Windows.Forms.RadioButton radioButton_false;
        private System.Windows.Forms.RadioButton radioButton_true;
    }
}
#pragma warning restore 1591
