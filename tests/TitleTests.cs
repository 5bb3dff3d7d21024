/*
 * Drives the title-style screens end to end through their controls: the editor that builds style
 * rows for an object from a database table or an XSD table, and the browse form that searches
 * saved sets. Shared helpers build the one-entry search, open an editor on an object name, read
 * its style table and save it the way the form's own button does. The tests that need the running
 * application take the fixture's main window and open the browse form from its tree; the last
 * three call the data workers directly. Object names get a fresh Guid so runs don't collide with
 * earlier saved sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamsTemplet;
using CamsTemplet.BL;
using FormTest.标题;
using OSWinForm.OsControl;
using OSWinForm.UC;
using Xunit;

namespace FormTest.Tests
{
    /// <summary>
    /// xUnit gives every test in the "App" collection the same AppFixture and runs them one after
    /// another, so they all share one open application.
    /// </summary>
    [Collection("App")]
    public class TitleTests
    {
        private readonly AppFixture app;

        public TitleTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Builds a search with a single any-key entry; the scope defaults to empty, and the
        /// direct-worker tests below pass a scope text to pick the query.
        /// </summary>
        private static FindInfoCollection Main(string findText, string scope = "")
        {
            FindInfoCollection infos = new FindInfoCollection();
            infos.Add(new FindInfoBase { ScopeName = ScopeNameEnum.C_SCOPENAME_ANYKEY.ToString(), FindText = findText, Scope = scope });
            return infos;
        }

        private static Form标题清单编辑 OpenEditor(string job, string objName)
        {
            // FindInfos is set before Show, so the editor is shown already bound to the object
            // name being tested.
            Form标题清单编辑 editor = FormCreateFactory.CreateForm<Form标题清单编辑>(job);
            editor.FindInfos = Main(objName);
            editor.Show();
            return editor;
        }

        private static DataTable C01Table(Form标题清单编辑 editor)
        {
            // The grid's source is cast to DataView, so this throws if the form ever binds the
            // style grid to anything else.
            return ((DataView)Ui.Find<OsDataGridView>(editor, "osDataGridView_C01").DataSource).Table;
        }

        /// <summary>What 保存 sends, without its message box.</summary>
        private static void Save(Form标题清单编辑 editor)
        {
            // Calls the form's private worker with the same arguments the save button passes, then
            // fails the test at once if the store reports an error.
            IDbAccess worker = Ui.Field<IDbAccess>(editor, "dbWork");
            worker.Save(editor.FindInfos, (DsTitles.C01_ColumnsStyleDataTable)C01Table(editor));
            Assert.True(worker.Result.IsSuccess);
        }

        private static DataTable Find(FormDGV标题browse browse, int scope, string text)
        {
            // The combo index picks the search kind: in the first test, 1 with the full object
            // name finds that one set, and 0 with "tvmed" finds it through its table name.
            Ui.Find<OsComboBox>(browse, "osComboBox_Scope").SelectedIndex = scope;
            Ui.Find<OsTextBox>(browse, "osTextBox_FindText").Text = text;
            Ui.Click(browse, "osButton_Find");
            return ((DataView)Ui.Find<OsDataGridView>(browse, "osDataGridView_Result").DataSource).Table;
        }

        [Fact]
        public void NewSetFromATableIsSavedFoundAndEdited()
        {
            // "N" gives 32 hex digits with no hyphens, so the name is unique per run.
            string objName = "对象" + Guid.NewGuid().ToString("N");
            Form标题清单编辑 editor = OpenEditor("DGV标题维护新增", objName);
            OsDataGridView tables = Ui.Find<OsDataGridView>(editor, "osDataGridView_DbTable");
            OsDataGridView columns = Ui.Find<OsDataGridView>(editor, "osDataGridView_table");
            Ui.Click(editor, "button_DbTableRefresh");
            // RowOf returns a negative index when no row has that name, so the assert stops the
            // test before a click on a missing row.
            int tvmedia = Ui.RowOf(tables, "name", "tvmedia");
            Assert.True(tvmedia >= 0);
            Ui.ClickCell(tables, 0, tvmedia);
            Assert.Equal(5, columns.Rows.Count);
            columns.SelectAll();
            Ui.Click(editor, "button_ADD");
            DataTable c01 = C01Table(editor);
            Assert.Equal(5, c01.Rows.Count);
            Assert.Equal(1, c01.Select("C01FieldName = 'onair'").Single()["C01ControlType"]);
            Assert.Equal(0, c01.Select("C01FieldName = 'price'").Single()["C01ControlType"]);
            // Saved sets report in amend how many style rows they hold: 5 here, then 5 minus the 2
            // deleted gives the 3 checked after the edit.
            Save(editor);
            editor.Close();

            // The browse form stays open across the edit, so the same search can later show the
            // new amend count.
            FormDGV标题browse browse = Ui.OpenFromTree<FormDGV标题browse>(app.Main, "DGV标题维护");
            DataRow found = Find(browse, 1, objName).Rows.Cast<DataRow>().Single();
            Assert.Equal("tvmedia", found["tableName"]);
            Assert.Equal(5, found["amend"]);
            Assert.Contains(Find(browse, 0, "tvmed").Rows.Cast<DataRow>(), r => objName.Equals(r["objectName"]));

            editor = OpenEditor("DGV标题维护编辑", objName);
            OsDataGridView styles = Ui.Find<OsDataGridView>(editor, "osDataGridView_C01");
            Assert.Equal(5, styles.Rows.Count);
            styles.ClearSelection();
            styles.Rows[0].Selected = true;
            styles.Rows[1].Selected = true;
            Ui.Click(editor, "button_Delete");
            // After the delete the former third row is at index 0, and that is the row whose label
            // changes.
            styles["C01ChLabel", 0].Value = "价格";
            Save(editor);
            // Refresh reloads from the store, so the counts below prove the delete and the label
            // change were saved, not only shown.
            Ui.Click(editor, "button_C01Refresh");
            Assert.Equal(3, styles.Rows.Count);
            Assert.Single(C01Table(editor).Select("C01ChLabel = '价格'"));
            Assert.Equal(3, Find(browse, 1, objName).Rows[0]["amend"]);
            editor.Close();
            browse.Close();
        }

        /// <summary>The middle of a cell, or with below, of the line under it.</summary>
        private static Point At(DataGridView grid, int row, bool below = false)
        {
            // The display rectangle of column 0 in that row is used. Adding one cell height moves
            // the point into the next row; for the last row that is the empty area under the list.
            // With Y 22 and height 22 the point lands at y 33, or 55 with below.
            Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
            return new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2 + (below ? cell.Height : 0));
        }

        [Fact]
        public void ClicksOnTheLineUnderAListLeaveTheScreenWorking()
        {
            string objName = "对象" + Guid.NewGuid().ToString("N");
            DsTitles.C01_ColumnsStyleDataTable table = new DsTitles.C01_ColumnsStyleDataTable();
            table.Rows.Add(table.NewRow());
            table.Rows[0]["C01ObjectName"] = objName;
            table.Rows[0]["C01TableName"] = "tvmedia";
            // Saves a one-row set straight through the worker, so the browse search has exactly
            // one row to show.
            Assert.NotNull(new DgvTitleC01().Save(Main(objName), table));
            FormDGV标题browse browse = Ui.OpenFromTree<FormDGV标题browse>(app.Main, "DGV标题维护");
            Find(browse, 1, objName);
            OsDataGridView sets = Ui.Find<OsDataGridView>(browse, "osDataGridView_Result");
            // Two clicks on the empty area below the single row, then one on the row itself; the
            // screen must still show one row with row 0 current.
            Ui.MouseClick(sets, At(sets, 0, true));
            Ui.MouseClick(sets, At(sets, 0, true));
            Ui.MouseClick(sets, At(sets, 0));
            Assert.Equal(1, sets.Rows.Count);
            Assert.Equal(0, sets.CurrentCell.RowIndex);
            browse.Close();

            Form标题清单编辑 editor = OpenEditor("DGV标题维护编辑", objName);
            OsDataGridView tables = Ui.Find<OsDataGridView>(editor, "osDataGridView_DbTable");
            Ui.Click(editor, "button_DbTableRefresh");
            // Counted from the DataView, so the last index matches the bound rows; clicks under
            // that row must not add or lose rows.
            int last = ((DataView)tables.DataSource).Count - 1;
            Ui.MouseClick(tables, At(tables, last, true));
            Ui.MouseClick(tables, At(tables, last, true));
            OsDataGridView styles = Ui.Find<OsDataGridView>(editor, "osDataGridView_C01");
            Ui.MouseClick(styles, At(styles, 0));
            Assert.Equal(last + 1, tables.Rows.Count);
            editor.Close();
        }

        [Fact]
        public void ASetWithNoRowsYetTakesTableColumnsInEditMode()
        {
            string objName = "对象" + Guid.NewGuid().ToString("N");
            // The edit job with a name that has no saved rows: adding columns must still work, and
            // the worker's own query then reads back all 5 rows.
            Form标题清单编辑 editor = OpenEditor("DGV标题维护编辑", objName);
            OsDataGridView tables = Ui.Find<OsDataGridView>(editor, "osDataGridView_DbTable");
            Ui.Click(editor, "button_DbTableRefresh");
            Ui.ClickCell(tables, 0, Ui.RowOf(tables, "name", "tvmedia"));
            Ui.Find<OsDataGridView>(editor, "osDataGridView_table").SelectAll();
            Ui.Click(editor, "button_ADD");
            Assert.Equal(5, Ui.Find<OsDataGridView>(editor, "osDataGridView_C01").Rows.Count);
            Save(editor);
            Assert.Equal(5, new DgvTitleC01().FindTable(Main(objName)).Rows.Count);
            editor.Close();
        }

        [Theory]
        [InlineData("DGV标题维护新增")]
        [InlineData("DGV标题维护编辑")]
        public void ColumnsOfAnXsdTableAreAddedAsStyleRows(string job)
        {
            // Both cases write the same temp path, so the second run overwrites the first file.
            // The schema holds one table with a string and a boolean column.
            string xsd = Path.Combine(Path.GetTempPath(), "person.xsd");
            File.WriteAllText(xsd, @"<?xml version=""1.0""?>
<xs:schema id=""DsPerson"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"" xmlns:msdata=""urn:schemas-microsoft-com:xml-msdata"">
  <xs:element name=""DsPerson"" msdata:IsDataSet=""true""><xs:complexType><xs:choice maxOccurs=""unbounded"">
    <xs:element name=""Person""><xs:complexType><xs:sequence>
      <xs:element name=""Name"" type=""xs:string"" minOccurs=""0"" />
      <xs:element name=""Active"" type=""xs:boolean"" minOccurs=""0"" />
    </xs:sequence></xs:complexType></xs:element>
  </xs:choice></xs:complexType></xs:element>
</xs:schema>");
            Form标题清单编辑 editor = OpenEditor(job, "xsd对象");
            // What `...` does once its dialog hands back the file.
            DataSet schema = (DataSet)Ui.Call(editor, "ConvertXMLtoDS", xsd);
            // The private dataset must be in place before the list selection, since choosing the
            // table is what fills the XML grid with its 2 columns.
            typeof(Form标题清单编辑).GetField("CurDataSet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(editor, schema);
            ListBox list = Ui.Find<ListBox>(editor, "listBox_TableList");
            list.Items.Add(schema.Tables[0].TableName);
            // Setting SelectedIndex raises the list's selection change the same way a user's pick
            // would.
            list.SelectedIndex = 0;
            OsDataGridView xml = Ui.Find<OsDataGridView>(editor, "osDataGridView_XML");
            Assert.Equal(2, xml.Rows.Count);
            foreach (DataGridViewRow row in xml.Rows)
                row.Selected = true;
            Ui.Click(editor, "button1");
            DataTable c01 = C01Table(editor);
            // The boolean column gets control type 1, like onair in the first test, and every
            // added row carries the editor's object name.
            Assert.Equal(1, c01.Select("C01FieldName = 'Active'").Single()["C01ControlType"]);
            Assert.Equal(0, c01.Select("C01FieldName = 'Name'").Single()["C01ShowTag"]);
            Assert.Equal("xsd对象", c01.Rows[0]["C01ObjectName"]);
            editor.Close();
        }

        [Fact]
        public void AScopeThatDoesNotParseFailsTheQuery()
        {
            DgvTitler worker = new DgvTitler();
            // A scope text the query does not accept gives a null table, a failed result and a
            // message filed under "Scope".
            Assert.Null(worker.FindTable(Main("", "不是类型")));
            Assert.False(worker.Result.IsSuccess);
            Assert.True(worker.Result.MessageList.ContainsKey("Scope"));
        }

        [Fact]
        public void TheNameFilterKeepsAQuoteInsideItsLiteral()
        {
            DgvTitler worker = new DgvTitler();
            // A quote inside the name must stay part of the searched text: the query succeeds and
            // simply finds no table.
            Assert.Equal(0, worker.FindTable(Main("tv'media", "数据表名称")).Rows.Count);
            Assert.True(worker.Result.IsSuccess);
        }

        [Fact]
        public void AProcedureAnsweringMinusOneStopsTheSave()
        {
            // One blank row with no object or table name; the worker's Save must answer null for
            // it instead of a result.
            DsTitles.C01_ColumnsStyleDataTable table = new DsTitles.C01_ColumnsStyleDataTable();
            table.Rows.Add(table.NewRow());
            DgvTitleC01 worker = new DgvTitleC01();
            Assert.Null(worker.Save(Main(""), table));
        }
    }
}
