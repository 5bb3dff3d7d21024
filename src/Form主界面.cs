/*
 * Connects the application to a database and signs in when the main window loads, then acts as a
 * launcher for other windows. On Load, the current connection is built from the application
 * settings, a fixed account logs in, office 2 is selected, and a permission helper is created for
 * that account. Double-clicking a tree node looks up the node's Name and opens the matching
 * window: browse windows go through BuildForm with a caption, and demo windows are shown modally.
 * The button opens the user-info window.
 */
using System;
using System.Windows.Forms;
using OSCommon.Data;
using OSCommon.Permision;
using OSCommon.UIComponent;
using MediaAccount.Sys;
using MediaAccount.Buy.Spotplan;

using MediaAccount.Sale.Fee;
using FormTest.DGV测试;
using FormTest.标题;

namespace FormTest
{
    public partial class Form主界面 : Form
    {
        public Form主界面()
        {
            InitializeComponent();
        }

        #region 数据库与账号初始化


        /// <summary>
        /// 连接到测试数据库
        /// </summary>
        private bool 初始化用户资料()
        {
            DbConnectInfoHelper dbInfo = DbConnectInfoHelper.Instance();
            // The connection is labelled "Test" and takes its connection string and provider name
            // from the user settings. It is made current before the login and office selection
            // that follow.
            DbConnectInfomation dbConnectInfo = new DbConnectInfomation("Test", Properties.Settings.Default.ConnectionString, Properties.Settings.Default.ProviderName);
            dbInfo.SetCurrentInfo(dbConnectInfo);

            AccountHelper account = AccountHelper.Instance();
            string name = "admin";
            string password = "<ADMIN_PASSWORD>";
            account.Login(name, password);
            account.SetCurrentOffice(2);
            // The helper is built from the account after login and office selection, so it is
            // created only once both are set.
            PermisionHelper permision = PermisionHelper.Instance(account);

            return true;
        }
        #endregion

        private void Form主界面_Load(object sender, EventArgs e)
        {
            // The boolean result is ignored here.
            初始化用户资料();
        }

        private void treeView_Tools_DoubleClick(object sender, EventArgs e)
        {
            TreeNode node = this.treeView_Tools.SelectedNode;
            if (node == null)
            {
                return;
            }
            // The switch compares the node's Name, not its displayed Text. Nodes whose designer
            // Name is a default such as "节点12" match no case and fall to default, so
            // double-clicking them does nothing.
            switch (node.Name)
            {
                case "Fee每月固定服务费":
                    this.BuildForm<FormFeeBrowse>("Fee服务费收入管理浏览");
                    break;
                // This case matches but opens nothing.
                case"收款通知书":
                    break;
                case"媒介投放费用":
                    this.BuildForm<FormBuyOrderMainBrowse>("投放采购单浏览"); 
                    break;
                case "ModuleFun维护":
                    this.BuildForm<Form维护权限>("代码维护编辑"); 
                    break;
                case "DGV标题维护":
                    this.BuildForm<FormDGV标题browse>("DGV标题维护浏览");
                    break;
                case "DGV排序1":
                    // The demo windows open modally, so the tree cannot be used until each one
                    // closes; a closed modal window is not disposed by itself.
                    FormDataGridView 排序窗1 = new FormDataGridView();
                    排序窗1.ShowDialog();
                    排序窗1.Dispose();
                    break;
                case "DGV排序2":
                    FormDataGridView排序2 排序窗2 = new FormDataGridView排序2();
                    排序窗2.ShowDialog();
                    排序窗2.Dispose();
                    break;
                case "DGV排序3":
                    FormDataGridView排序3 排序窗3 = new FormDataGridView排序3();
                    排序窗3.ShowDialog();
                    排序窗3.Dispose();
                    break;
                case "TableXML测试":
                    FormText formText = new FormText();
                    formText.ShowDialog();
                    formText.Dispose();
                    break;
                case "VirtualJustInTimeDemo":
                    VirtualJustInTimeDemo virtualDemo = new VirtualJustInTimeDemo();
                    virtualDemo.ShowDialog();
                    virtualDemo.Dispose();
                    break;
                case "Form排序":
                    Form排序 排序 = new Form排序();
                    排序.ShowDialog();
                    排序.Dispose();
                    break;
                case "FormDgvComboBox":
                    FormDgvComboBox formDgvComboBox = new FormDgvComboBox();
                    formDgvComboBox.ShowDialog();
                    formDgvComboBox.Dispose();
                    break;

                default:
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FormUserInfos formUser = new FormUserInfos();
            // Show is modeless, so the main window stays usable while this form is open, and this
            // method does not dispose the form.
            formUser.Show();
        }
    }
}
