using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FormTest.Tests
{
    /// <summary>
    /// The main window, shown once as the program shows it: its Load connects to the test database
    /// and signs in. The sample sales file stands where FormText reads it.
    /// </summary>
    public class AppFixture
    {
        public AppFixture()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(AppFixture).Assembly.Location));
            File.Copy(Path.Combine("DGV测试", "modTable.xml"), @"c:\modTable.xml", true);
            // Mono's settings provider reads the config of the entry assembly, which the runner's
            // test domain lacks: Settings would answer its defaults, the program's database. The
            // values of this project's App.config are handed to it here.
            ClientSettingsSection settings = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/FormTest.Properties.Settings");
            foreach (SettingElement setting in settings.Settings)
            {
                Properties.Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
            }
            Main = new Form主界面();
            Main.Show();
        }

        public Form主界面 Main { get; private set; }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>Reaches controls and handlers the way a user's click does.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type[] types = args.Select(a => a.GetType()).ToArray();
            Type type = target.GetType();
            while (type.GetMethod(method, Any, null, types, null) == null)
                type = type.BaseType;
            return type.GetMethod(method, Any, null, types, null).Invoke(target, args);
        }

        public static T Field<T>(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, Any) == null)
                type = type.BaseType;
            return (T)type.GetField(field, Any).GetValue(target);
        }

        public static void Click(Control root, string name)
        {
            Call(Find<Control>(root, name), "OnClick", EventArgs.Empty);
        }

        /// <summary>Makes the cell current and clicks it.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            grid.CurrentCell = grid[column, row];
            Call(grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
            Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>A left click at a point of the grid, as the mouse gives it.</summary>
        public static void MouseClick(DataGridView grid, Point at)
        {
            grid.Focus();
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
            Call(grid, "OnMouseClick", e);
        }

        public static int RowOf(DataGridView grid, string column, object value)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => Equals(r.Cells[column].Value, value)).Select(r => r.Index).DefaultIfEmpty(-1).First();
        }

        /// <summary>Double-clicks a node of the main window's tool tree and hands back the screen it opened.</summary>
        public static T OpenFromTree<T>(Form主界面 main, string nodeName) where T : Form
        {
            TreeView tree = Find<TreeView>(main, "treeView_Tools");
            tree.SelectedNode = tree.Nodes.Find(nodeName, true).Single();
            Call(tree, "OnDoubleClick", EventArgs.Empty);
            return main.OwnedForms.OfType<T>().Last();
        }
    }
}
