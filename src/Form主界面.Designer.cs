namespace FormTest
{
    partial class Form主界面
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("城市资料");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("客户资料");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("品牌资料");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("产品资料");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("常规刊例价导入");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("套装刊例价导入");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("常规价格单资料管理");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("常规价格单折扣管理");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("套装价格单资料管理");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("套装价格单折扣管理");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("电视价格管理", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("媒体公司资料");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("媒体资料");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("媒体代理资料");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("基本资料", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Project");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Buying Brief");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Spotplan-TV ");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Spotplan-NP ");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Spotplan-MG ");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Spotplan-OOH");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Spotplan-Radio");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Spotplan-Web ");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("订位-TV");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("订位-Np");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("订单-TV");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("订单-Np");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("节点34");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("媒介业务", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Fee固定服务费");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("预收款管理");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("媒介投放费用");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("媒介AC费用");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("客户返点费用");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("客户收入资料", new System.Windows.Forms.TreeNode[] {
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34});
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Invoice管理-常规");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Invoice管理-预收款");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Invoice管理-客户返点");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Invoice管理", new System.Windows.Forms.TreeNode[] {
            treeNode36,
            treeNode37,
            treeNode38});
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Invoice核销");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("收款登记");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("收款管理", new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("客户费用管理", new System.Windows.Forms.TreeNode[] {
            treeNode35,
            treeNode39,
            treeNode42});
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("媒介投放费用");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("媒介制作费");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("预付款管理");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("媒介返点费用");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("采购费用资料", new System.Windows.Forms.TreeNode[] {
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47});
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("媒介投放付款申请");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("其他费用付款申请");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("返点付款申请");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("付款申请管理", new System.Windows.Forms.TreeNode[] {
            treeNode49,
            treeNode50,
            treeNode51});
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("付款登记");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("付款审核");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("付款管理", new System.Windows.Forms.TreeNode[] {
            treeNode53,
            treeNode54});
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Vender费用管理", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode52,
            treeNode55});
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("媒介费用管理", new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode56});
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("样本导入");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("样本整理");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("测算CPRP");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("CPRP", new System.Windows.Forms.TreeNode[] {
            treeNode58,
            treeNode59,
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("导出投放计划");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("导入监播结果");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("资料调整");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("错漏播跟进-Buyer");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("错漏播跟进-Planer");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("补播资料维护");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("补播计划录入");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("监播", new System.Windows.Forms.TreeNode[] {
            treeNode62,
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68});
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("报表中心");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("ModuleFun维护");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("DGV标题维护");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("代码维护", new System.Windows.Forms.TreeNode[] {
            treeNode71,
            treeNode72});
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("DGV排序1");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("DGV排序2");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("DGV排序3");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("TableXML测试");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("实时数据加载的虚拟模式");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("DataGridView中ComboBox用法");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Form排序");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("测试代码", new System.Windows.Forms.TreeNode[] {
            treeNode74,
            treeNode75,
            treeNode76,
            treeNode77,
            treeNode78,
            treeNode79,
            treeNode80});
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView_Tools = new System.Windows.Forms.TreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeView_Tools);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(259, 502);
            this.panel1.TabIndex = 0;
            // 
            // treeView_Tools
            // 
            this.treeView_Tools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Tools.Location = new System.Drawing.Point(0, 0);
            this.treeView_Tools.Name = "treeView_Tools";
            treeNode1.Name = "节点7";
            treeNode1.Text = "城市资料";
            treeNode2.Name = "节点9";
            treeNode2.Text = "客户资料";
            treeNode3.Name = "节点10";
            treeNode3.Text = "品牌资料";
            treeNode4.Name = "节点11";
            treeNode4.Text = "产品资料";
            treeNode5.Name = "节点16";
            treeNode5.Text = "常规刊例价导入";
            treeNode6.Name = "节点17";
            treeNode6.Text = "套装刊例价导入";
            treeNode7.Name = "节点18";
            treeNode7.Text = "常规价格单资料管理";
            treeNode8.Name = "节点19";
            treeNode8.Text = "常规价格单折扣管理";
            treeNode9.Name = "节点20";
            treeNode9.Text = "套装价格单资料管理";
            treeNode10.Name = "节点21";
            treeNode10.Text = "套装价格单折扣管理";
            treeNode11.Name = "节点12";
            treeNode11.Text = "电视价格管理";
            treeNode12.Name = "节点13";
            treeNode12.Text = "媒体公司资料";
            treeNode13.Name = "节点14";
            treeNode13.Text = "媒体资料";
            treeNode14.Name = "节点15";
            treeNode14.Text = "媒体代理资料";
            treeNode15.Name = "节点0";
            treeNode15.Text = "基本资料";
            treeNode16.Name = "节点22";
            treeNode16.Text = "Project";
            treeNode17.Name = "节点23";
            treeNode17.Text = "Buying Brief";
            treeNode18.Name = "节点24";
            treeNode18.Text = "Spotplan-TV ";
            treeNode19.Name = "节点25";
            treeNode19.Text = "Spotplan-NP ";
            treeNode20.Name = "节点26";
            treeNode20.Text = "Spotplan-MG ";
            treeNode21.Name = "节点27";
            treeNode21.Text = "Spotplan-OOH";
            treeNode22.Name = "节点28";
            treeNode22.Text = "Spotplan-Radio";
            treeNode23.Name = "节点29";
            treeNode23.Text = "Spotplan-Web ";
            treeNode24.Name = "节点30";
            treeNode24.Text = "订位-TV";
            treeNode25.Name = "节点31";
            treeNode25.Text = "订位-Np";
            treeNode26.Name = "节点32";
            treeNode26.Text = "订单-TV";
            treeNode27.Name = "节点33";
            treeNode27.Text = "订单-Np";
            treeNode28.Name = "节点34";
            treeNode28.Text = "节点34";
            treeNode29.Name = "节点1";
            treeNode29.Text = "媒介业务";
            treeNode30.Name = "节点53";
            treeNode30.Text = "Fee固定服务费";
            treeNode31.Name = "节点54";
            treeNode31.Text = "预收款管理";
            treeNode32.Name = "节点2";
            treeNode32.Text = "媒介投放费用";
            treeNode33.Name = "节点3";
            treeNode33.Text = "媒介AC费用";
            treeNode34.Name = "节点8";
            treeNode34.Text = "客户返点费用";
            treeNode35.Name = "节点35";
            treeNode35.Text = "客户收入资料";
            treeNode36.Name = "节点12";
            treeNode36.Text = "Invoice管理-常规";
            treeNode37.Name = "节点13";
            treeNode37.Text = "Invoice管理-预收款";
            treeNode38.Name = "节点11";
            treeNode38.Text = "Invoice管理-客户返点";
            treeNode39.Name = "节点37";
            treeNode39.Text = "Invoice管理";
            treeNode40.Name = "节点39";
            treeNode40.Text = "Invoice核销";
            treeNode41.Name = "节点4";
            treeNode41.Text = "收款登记";
            treeNode42.Name = "节点41";
            treeNode42.Text = "收款管理";
            treeNode43.Name = "节点0";
            treeNode43.Text = "客户费用管理";
            treeNode44.Name = "节点55";
            treeNode44.Text = "媒介投放费用";
            treeNode45.Name = "节点56";
            treeNode45.Text = "媒介制作费";
            treeNode46.Name = "节点7";
            treeNode46.Text = "预付款管理";
            treeNode47.Name = "节点9";
            treeNode47.Text = "媒介返点费用";
            treeNode48.Name = "节点36";
            treeNode48.Text = "采购费用资料";
            treeNode49.Name = "节点14";
            treeNode49.Text = "媒介投放付款申请";
            treeNode50.Name = "节点15";
            treeNode50.Text = "其他费用付款申请";
            treeNode51.Name = "节点10";
            treeNode51.Text = "返点付款申请";
            treeNode52.Name = "节点38";
            treeNode52.Text = "付款申请管理";
            treeNode53.Name = "节点5";
            treeNode53.Text = "付款登记";
            treeNode54.Name = "节点6";
            treeNode54.Text = "付款审核";
            treeNode55.Name = "节点40";
            treeNode55.Text = "付款管理";
            treeNode56.Name = "节点1";
            treeNode56.Text = "Vender费用管理";
            treeNode57.Name = "节点2";
            treeNode57.Text = "媒介费用管理";
            treeNode58.Name = "节点42";
            treeNode58.Text = "样本导入";
            treeNode59.Name = "节点43";
            treeNode59.Text = "样本整理";
            treeNode60.Name = "节点44";
            treeNode60.Text = "测算CPRP";
            treeNode61.Name = "节点3";
            treeNode61.Text = "CPRP";
            treeNode62.Name = "节点46";
            treeNode62.Text = "导出投放计划";
            treeNode63.Name = "节点47";
            treeNode63.Text = "导入监播结果";
            treeNode64.Name = "节点48";
            treeNode64.Text = "资料调整";
            treeNode65.Name = "节点49";
            treeNode65.Text = "错漏播跟进-Buyer";
            treeNode66.Name = "节点50";
            treeNode66.Text = "错漏播跟进-Planer";
            treeNode67.Name = "节点51";
            treeNode67.Text = "补播资料维护";
            treeNode68.Name = "节点52";
            treeNode68.Text = "补播计划录入";
            treeNode69.Name = "节点4";
            treeNode69.Text = "监播";
            treeNode70.Name = "节点5";
            treeNode70.Text = "报表中心";
            treeNode71.Name = "ModuleFun维护";
            treeNode71.Text = "ModuleFun维护";
            treeNode72.Name = "DGV标题维护";
            treeNode72.Text = "DGV标题维护";
            treeNode73.Name = "代码维护";
            treeNode73.Text = "代码维护";
            treeNode74.Name = "DGV排序1";
            treeNode74.Text = "DGV排序1";
            treeNode75.Name = "DGV排序2";
            treeNode75.Text = "DGV排序2";
            treeNode76.Name = "DGV排序3";
            treeNode76.Text = "DGV排序3";
            treeNode77.Name = "TableXML测试";
            treeNode77.Text = "TableXML测试";
            treeNode78.Name = "VirtualJustInTimeDemo";
            treeNode78.Text = "实时数据加载的虚拟模式";
            treeNode79.Name = "FormDgvComboBox";
            treeNode79.Text = "DataGridView中ComboBox用法";
            treeNode80.Name = "Form排序";
            treeNode80.Text = "Form排序";
            treeNode81.Name = "测试代码";
            treeNode81.Text = "测试代码";
            this.treeView_Tools.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode15,
        treeNode29,
        treeNode57,
        treeNode61,
        treeNode69,
        treeNode70,
        treeNode73,
        treeNode81});
            this.treeView_Tools.Size = new System.Drawing.Size(259, 502);
            this.treeView_Tools.TabIndex = 0;
            this.treeView_Tools.DoubleClick += new System.EventHandler(this.treeView_Tools_DoubleClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(318, 27);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form主界面
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 502);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Name = "Form主界面";
            this.Text = "Form主界面";
            this.Load += new System.EventHandler(this.Form主界面_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeView_Tools;
        private System.Windows.Forms.Button button1;
    }
}
