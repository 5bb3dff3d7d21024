/*
 * Tests the maintenance of modules and their functions, both directly through ModulBll and FunBll
 * and through the screens a user reaches. These are Form维护权限, opened from the main window's tool
 * tree, and the editors FormModEdit and FormFunEdit, made by FormCreateFactory. Each test first
 * saves the rows it needs through the data layer, so they are in the test database before any
 * screen reads them. The tables keep rows from earlier tests and runs, so tests find their rows by
 * id or by a unique name, never by position, and whole-table counts are checked only as lower
 * bounds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CamsTemplet;
using OSCommon;
using OSWinForm.OsControl;
using OSWinForm.UC;
using Xunit;
using QX_ModuleRow = FormTest.维护.DS数据维护.QX_ModuleRow;
using QX_FunctionRow = FormTest.维护.DS数据维护.QX_FunctionRow;

namespace FormTest.Tests
{
    [Collection("App")]
    public class ModuleFunTests
    {
        private readonly AppFixture app;

        public ModuleFunTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Builds the single ANYKEY entry that the data layers take as a key, with the id as text.
        /// A string id passes through unchanged, which is how the empty and non-numeric keys below
        /// are made.
        /// </summary>
        private static FindInfoCollection Key(object id)
        {
            FindInfoCollection infos = new FindInfoCollection();
            infos.ResetInfo(new FindInfoBase { ScopeName = ScopeNameEnum.C_SCOPENAME_ANYKEY.ToString(), FindText = Convert.ToString(id) });
            return infos;
        }

        /// <summary>Saves a new module as the editor's 保存 does, and hands back its id.</summary>
        private static int SaveModule(string name)
        {
            ModulBll worker = new ModulBll();
            // A new module needs no key; Save inserts it and returns the id of the new row, which
            // callers use as the module's key.
            QX_ModuleRow row = worker.GetNewItem<QX_ModuleRow>(new FindInfoCollection());
            row.ModDec = name;
            return (int)worker.Save(new FindInfoCollection(), row);
        }

        private static int SaveFunction(int modId, string name)
        {
            FunBll worker = new FunBll();
            // Here the key is the module id: GetNewItem puts it in the new function's module
            // column, as the function editor test checks through FunModID.
            QX_FunctionRow row = worker.GetNewItem<QX_FunctionRow>(Key(modId));
            row.FunName = name;
            return (int)worker.Save(new FindInfoCollection(), row);
        }

        [Fact]
        public void ListsModulesTheirFunctionsAndDeletesThemFromTheLists()
        {
            // A fresh Guid makes the name unique, so RowOf finds this module and no row left by
            // another test or run.
            string name = "模块" + Guid.NewGuid().ToString("N");
            int modId = SaveModule(name);
            int funId = SaveFunction(modId, "功能1");
            Form维护权限 form = Ui.OpenFromTree<Form维护权限>(app.Main, "ModuleFun维护");
            Assert.Equal("代码维护编辑", form.CurrentJobName);
            OsDataGridView modules = Ui.Find<OsDataGridView>(form, "osDataGridView_Module");
            OsDataGridView functions = Ui.Find<OsDataGridView>(form, "osDataGridView_Fun");

            Ui.Click(form, "osButton_ModuleRefresh");
            int modRow = Ui.RowOf(modules, "ModDec", name);
            Assert.True(modRow >= 0);

            // Clicking a module cell lists only that module's functions, so the one function saved
            // above is the whole list.
            Ui.ClickCell(modules, 0, modRow);
            Assert.Equal(1, functions.Rows.Count);
            Assert.Equal(funId, functions["Fun_ID", 0].Value);

            Ui.ClickCell(functions, 0, 0);
            // Delete acts on the current function row, which the cell click above made current,
            // and the list drops it at once.
            Ui.Click(form, "osButton_Delete");
            Assert.Equal(0, functions.Rows.Count);

            Ui.ClickCell(modules, 0, Ui.RowOf(modules, "ModDec", name));
            Ui.Click(form, "osButton_ModuleDelete");
            Assert.Equal(-1, Ui.RowOf(modules, "ModDec", name));
            form.Close();
        }

        [Fact]
        public void FunctionDeleteWithNoFunctionCurrentDeletesNothing()
        {
            // A module without functions whose id is also the id of another module's function.
            int other = SaveModule("另一模块");
            // Module and function ids come from separate tables. Each pass saves one more row into
            // the table whose id is behind, so the two ids climb until they are equal.
            int modId = SaveModule("空模块"), funId = SaveFunction(other, "功能");
            while (modId != funId)
            {
                if (modId < funId)
                    modId = SaveModule("空模块");
                else
                    funId = SaveFunction(other, "功能");
            }
            Form维护权限 form = Ui.OpenFromTree<Form维护权限>(app.Main, "ModuleFun维护");
            OsDataGridView modules = Ui.Find<OsDataGridView>(form, "osDataGridView_Module");
            OsDataGridView functions = Ui.Find<OsDataGridView>(form, "osDataGridView_Fun");
            Ui.Click(form, "osButton_ModuleRefresh");
            // Making one of the other module's functions current and then switching to the empty
            // module leaves no function row to act on, although a function was current a moment
            // before.
            Ui.ClickCell(modules, 0, Ui.RowOf(modules, "ModID", other));
            Ui.ClickCell(functions, 0, 0);
            Ui.ClickCell(modules, 0, Ui.RowOf(modules, "ModID", modId));
            Assert.Equal(0, functions.Rows.Count);

            // Because modId equals funId, a delete that used the selected module's id as a
            // function id would remove funId; the function must still be found afterwards.
            Ui.Click(form, "osButton_Delete");
            Assert.NotNull(new FunBll().FindItem<QX_FunctionRow>(Key(funId)));
            form.Close();
        }

        [Fact]
        public void ModuleEditorLoadsTheRowAndItsDeleteRemovesIt()
        {
            int modId = SaveModule("编辑模块");
            // FindInfos is set before Show, because the editor reads the row for that key when it
            // loads.
            FormModEdit editor = FormCreateFactory.CreateForm<FormModEdit>("代码维护编辑");
            editor.FindInfos = Key(modId);
            editor.Show();
            Assert.Equal("编辑模块", Ui.Find<OsTextBox>(editor, "osTextBox_ModDec").Text);
            Assert.Equal(modId.ToString(), Ui.Find<OsTextBox>(editor, "osTextBox_ModID").Text);

            // Delete removes the row and leaves the editor as for a new row, with its id box back
            // at -1.
            Ui.Click(editor, "osButton_Delete");
            Assert.Equal("-1", Ui.Find<OsTextBox>(editor, "osTextBox_ModID").Text);
            Assert.Null(new ModulBll().FindItem<QX_ModuleRow>(Key(modId)));
            editor.Close();
        }

        [Fact]
        public void FunctionEditorOpensNewForTheModuleOrLoadsTheRowAndItsDeleteRemovesIt()
        {
            int modId = SaveModule("功能模块");
            FunBll worker = new FunBll();
            // The function is saved as Writable with data limit true, the opposite of what a new
            // function shows, so the edit checks below cannot pass on defaults alone.
            QX_FunctionRow row = worker.GetNewItem<QX_FunctionRow>(Key(modId));
            row.FunName = "查看";
            row.FunDefaultPermision = (int)PermisionType.Writable;
            row.FunIsDataLimit = true;
            int funId = (int)worker.Save(new FindInfoCollection(), row);

            // The meaning of the key follows the job: under 代码维护新增 it is the module of a new
            // function, and under 代码维护编辑 below it is the function to load.
            FormFunEdit editor = FormCreateFactory.CreateForm<FormFunEdit>("代码维护新增");
            editor.FindInfos = Key(modId);
            editor.Show();
            Assert.Equal("-1", Ui.Find<OsTextBox>(editor, "osTextBox_Fun_ID").Text);
            Assert.Equal(modId.ToString(), Ui.Find<OsTextBox>(editor, "osTextBox_FunModID").Text);
            // A new function shows ReadOnly and has the _false radio of its panel checked,
            // matching a false value in the data-limit column.
            Assert.Equal("ReadOnly", Ui.Find<OsComboBox>(editor, "osComboBox_FunDefaultPermision").ValueText);
            Assert.True(Ui.Find<RadioButton>(editor, "radioButton_false").Checked);
            editor.Close();

            editor = FormCreateFactory.CreateForm<FormFunEdit>("代码维护编辑");
            editor.FindInfos = Key(funId);
            editor.Show();
            Assert.Equal("查看", Ui.Find<OsTextBox>(editor, "osTextBox_FunName").Text);
            Assert.Equal(modId.ToString(), Ui.Find<OsTextBox>(editor, "osTextBox_FunModID").Text);
            Assert.Equal("Writable", Ui.Find<OsComboBox>(editor, "osComboBox_FunDefaultPermision").ValueText);
            Assert.True(Ui.Find<RadioButton>(editor, "radioButton_true").Checked);

            Ui.Click(editor, "osButton_Delete");
            Assert.Null(worker.FindItem<QX_FunctionRow>(Key(funId)));
            Assert.Equal("-1", Ui.Find<OsTextBox>(editor, "osTextBox_Fun_ID").Text);
            editor.Close();
        }

        [Fact]
        public void SaveInsertsAtMinusOneThenUpdatesTheSameRow()
        {
            int modId = SaveModule("旧名称");
            ModulBll worker = new ModulBll();
            QX_ModuleRow row = worker.FindItem<QX_ModuleRow>(Key(modId));
            row.ModDec = "新名称";
            // Saving a row that was found by its key updates it and returns the same id, instead
            // of inserting a new row as a new row's -1 id does.
            Assert.Equal(modId, worker.Save(Key(modId), row));
            Assert.Equal("新名称", worker.FindItem<QX_ModuleRow>(Key(modId)).ModDec);

            FunBll funWorker = new FunBll();
            int funId = SaveFunction(modId, "旧功能");
            QX_FunctionRow fun = funWorker.FindItem<QX_FunctionRow>(Key(funId));
            fun.FunName = "新功能";
            Assert.Equal(funId, funWorker.Save(Key(funId), fun));
            Assert.Equal("新功能", funWorker.FindItem<QX_FunctionRow>(Key(funId)).FunName);
        }

        [Fact]
        public void BlankNamesAreRefusedBeforeTheDatabase()
        {
            ModulBll worker = new ModulBll();
            QX_ModuleRow row = worker.GetNewItem<QX_ModuleRow>(new FindInfoCollection());
            row.ModDec = "";
            // A blank name is refused: Save returns -1, and Result fails with a message stored
            // under the column's name.
            Assert.Equal(-1, worker.Save(new FindInfoCollection(), row));
            Assert.False(worker.Result.IsSuccess);
            Assert.True(worker.Result.MessageList.ContainsKey("ModDec"));

            FunBll funWorker = new FunBll();
            // The function keeps the name GetNewItem gave it, which Save refuses under FunName.
            QX_FunctionRow fun = funWorker.GetNewItem<QX_FunctionRow>(Key(1));
            Assert.Equal(-1, funWorker.Save(new FindInfoCollection(), fun));
            Assert.True(funWorker.Result.MessageList.ContainsKey("FunName"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("abc")]
        public void AKeyThatIsEmptyOrNotANumberFindsNothingAndDeletesNothing(string key)
        {
            ModulBll worker = new ModulBll();
            // Neither "" nor "abc" is a number, so neither finds a row, and Delete reports the
            // failure in Result instead of throwing.
            Assert.Null(worker.FindItem<QX_ModuleRow>(Key(key)));
            worker.Delete(Key(key));
            Assert.False(worker.Result.IsSuccess);

            FunBll funWorker = new FunBll();
            Assert.Null(funWorker.FindItem<QX_FunctionRow>(Key(key)));
            funWorker.Delete(Key(key));
            Assert.False(funWorker.Result.IsSuccess);
        }

        [Fact]
        public void FunctionListFiltersByModuleAndTextThatIsNotANumberMatchesNone()
        {
            int modId = SaveModule("过滤模块");
            SaveFunction(modId, "甲");
            SaveFunction(modId, "乙");
            SaveFunction(SaveModule("别的模块"), "丙");
            FunBll worker = new FunBll();
            // Only this module's two functions match its id, and "x" matches none. Empty or null
            // text lists every function, at least the three saved here, because the table keeps
            // other tests' rows.
            Assert.Equal(2, worker.FindTable(Key(modId)).Rows.Count);
            Assert.Equal(0, worker.FindTable(Key("x")).Rows.Count);
            Assert.True(worker.FindTable(Key("")).Rows.Count >= 3);
            FindInfoCollection noText = Key("");
            // Sets the entry's text itself to null, a different case from the empty string that
            // Key gives.
            noText[0].FindText = null;
            Assert.True(worker.FindTable(noText).Rows.Count >= 3);
        }
    }
}
