namespace FormTest.DGV测试
{
	partial class FormText
	{
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.osButton_GetData = new OSWinForm.OsControl.OsButton();
			this.osButton_Save = new OSWinForm.OsControl.OsButton();
			this.osButton3 = new OSWinForm.OsControl.OsButton();
			this.osDataGridView1 = new OSWinForm.OsControl.OsDataGridView();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.extDataGridView1 = new FormTest.DGV测试.ExtDataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.osButton1 = new OSWinForm.OsControl.OsButton();
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.osDataGridView1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// osButton_GetData
			// 
			this.osButton_GetData.DisplayPropertyName = "";
			this.osButton_GetData.DisplayValueText = "";
			this.osButton_GetData.IsLinkJob = false;
			this.osButton_GetData.IsUserSetPermision = false;
			this.osButton_GetData.Jobs = null;
			this.osButton_GetData.Location = new System.Drawing.Point(410, 37);
			this.osButton_GetData.Name = "osButton_GetData";
			this.osButton_GetData.PermisionState = OSCommon.PermisionType.Full;
			this.osButton_GetData.Size = new System.Drawing.Size(75, 23);
			this.osButton_GetData.TabIndex = 1;
			this.osButton_GetData.Text = "读取";
			this.osButton_GetData.UseVisualStyleBackColor = true;
			this.osButton_GetData.ValueId = null;
			this.osButton_GetData.ValueText = "读取";
			this.osButton_GetData.ValueType = null;
			this.osButton_GetData.Click += new System.EventHandler(this.osButton_GetData_Click);
			// 
			// osButton_Save
			// 
			this.osButton_Save.DisplayPropertyName = "";
			this.osButton_Save.DisplayValueText = "";
			this.osButton_Save.IsLinkJob = false;
			this.osButton_Save.IsUserSetPermision = false;
			this.osButton_Save.Jobs = null;
			this.osButton_Save.Location = new System.Drawing.Point(410, 82);
			this.osButton_Save.Name = "osButton_Save";
			this.osButton_Save.PermisionState = OSCommon.PermisionType.Full;
			this.osButton_Save.Size = new System.Drawing.Size(75, 23);
			this.osButton_Save.TabIndex = 2;
			this.osButton_Save.Text = "保存";
			this.osButton_Save.UseVisualStyleBackColor = true;
			this.osButton_Save.ValueId = null;
			this.osButton_Save.ValueText = "保存";
			this.osButton_Save.ValueType = null;
			this.osButton_Save.Click += new System.EventHandler(this.osButton_Save_Click);
			// 
			// osButton3
			// 
			this.osButton3.DisplayPropertyName = "";
			this.osButton3.DisplayValueText = "";
			this.osButton3.IsLinkJob = false;
			this.osButton3.IsUserSetPermision = false;
			this.osButton3.Jobs = null;
			this.osButton3.Location = new System.Drawing.Point(410, 159);
			this.osButton3.Name = "osButton3";
			this.osButton3.PermisionState = OSCommon.PermisionType.Full;
			this.osButton3.Size = new System.Drawing.Size(75, 23);
			this.osButton3.TabIndex = 3;
			this.osButton3.Text = "osButton3";
			this.osButton3.UseVisualStyleBackColor = true;
			this.osButton3.ValueId = null;
			this.osButton3.ValueText = "osButton3";
			this.osButton3.ValueType = null;
			this.osButton3.Click += new System.EventHandler(this.osButton3_Click);
			// 
			// osDataGridView1
			// 
			this.osDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.osDataGridView1.DisplayPropertyName = "";
			this.osDataGridView1.DisplayValueText = "";
			this.osDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.osDataGridView1.IsUserSetPermision = false;
			this.osDataGridView1.Location = new System.Drawing.Point(3, 3);
			this.osDataGridView1.Name = "osDataGridView1";
			this.osDataGridView1.PermisionState = OSCommon.PermisionType.Full;
			this.osDataGridView1.RowTemplate.Height = 23;
			this.osDataGridView1.Size = new System.Drawing.Size(373, 369);
			this.osDataGridView1.TabIndex = 0;
			this.osDataGridView1.ValueId = null;
			this.osDataGridView1.ValueText = "";
			this.osDataGridView1.ValueType = null;
			this.osDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView1_CellContentClick);
			this.osDataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView1_CellEnter);
			this.osDataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.osDataGridView1_CellBeginEdit);
			this.osDataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.osDataGridView1_CellValidating);
			this.osDataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView1_CellLeave);
			this.osDataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.osDataGridView1_CellEndEdit);
			this.osDataGridView1.Validated += new System.EventHandler(this.osDataGridView1_Validated);
			this.osDataGridView1.Validating += new System.ComponentModel.CancelEventHandler(this.osDataGridView1_Validating);
			this.osDataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.osDataGridView1_DataError);
			this.osDataGridView1.Click += new System.EventHandler(this.osDataGridView1_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(387, 400);
			this.tabControl1.TabIndex = 5;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.osDataGridView1);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(379, 375);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.extDataGridView1);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(379, 375);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// extDataGridView1
			// 
			this.extDataGridView1.AllowUserToAddRows = false;
			this.extDataGridView1.AllowUserToDeleteRows = false;
			this.extDataGridView1.BottomAlignment = BottomAlign.left;
			this.extDataGridView1.CalculateColumns = null;
			this.extDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.extDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
			this.extDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.extDataGridView1.Location = new System.Drawing.Point(3, 3);
			this.extDataGridView1.Name = "extDataGridView1";
			this.extDataGridView1.RowTemplate.Height = 23;
			this.extDataGridView1.Size = new System.Drawing.Size(373, 369);
			this.extDataGridView1.TabIndex = 4;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Column1";
			this.Column1.Name = "Column1";
			// 
			// Column2
			// 
			this.Column2.HeaderText = "Column2";
			this.Column2.Name = "Column2";
			// 
			// osButton1
			// 
			this.osButton1.DisplayPropertyName = "";
			this.osButton1.DisplayValueText = "";
			this.osButton1.IsLinkJob = false;
			this.osButton1.IsUserSetPermision = false;
			this.osButton1.Jobs = null;
			this.osButton1.Location = new System.Drawing.Point(405, 130);
			this.osButton1.Name = "osButton1";
			this.osButton1.PermisionState = OSCommon.PermisionType.Full;
			this.osButton1.Size = new System.Drawing.Size(75, 23);
			this.osButton1.TabIndex = 6;
			this.osButton1.Text = "osButton1";
			this.osButton1.UseVisualStyleBackColor = true;
			this.osButton1.ValueId = null;
			this.osButton1.ValueText = "osButton1";
			this.osButton1.ValueType = null;
			this.osButton1.Click += new System.EventHandler(this.osButton1_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(416, 206);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 7;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 433);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.osButton1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.osButton3);
			this.Controls.Add(this.osButton_Save);
			this.Controls.Add(this.osButton_GetData);
			this.Name = "FormText";
			this.Text = "FormText";
			this.Load += new System.EventHandler(this.FormText_Load);
			((System.ComponentModel.ISupportInitialize)(this.osDataGridView1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private OSWinForm.OsControl.OsDataGridView osDataGridView1;
		private OSWinForm.OsControl.OsButton osButton_GetData;
		private OSWinForm.OsControl.OsButton osButton_Save;
		private OSWinForm.OsControl.OsButton osButton3;
		private ExtDataGridView extDataGridView1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
		private System.Windows.Forms.DataGridViewLinkColumn Column2;
		private OSWinForm.OsControl.OsButton osButton1;
		private System.Windows.Forms.Button button1;
	}
}
