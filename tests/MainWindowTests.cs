/*
 * Checks what the main window's Load, run once by AppFixture, leaves behind: the test connection
 * string, a data layer that can read, and the account that button1 shows.
 */
using System.Linq;
using System.Windows.Forms;
using CamsTemplet;
using MediaAccount.Sys;
using OSCommon.Data;
using Xunit;

namespace FormTest.Tests
{
    [Collection("App")]
    public class MainWindowTests
    {
        private readonly AppFixture app;

        public MainWindowTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void LoadConnectsToTheDatabaseAndSignsIn()
        {
            Assert.Contains("Database=formtest_test;", DbConnectInfoHelper.Instance().CurrentInfo.ConnectionString);
            ModulBll worker = new ModulBll();
            // An empty FindInfoCollection reads modules with no filter; a table and a successful
            // Result show the connection works.
            Assert.NotNull(worker.FindTable(new FindInfoCollection()));
            Assert.True(worker.Result.IsSuccess);
        }

        [Fact]
        public void Button1ShowsTheSignedInAccount()
        {
            Ui.Click(app.Main, "button1");
            FormUserInfos info = Application.OpenForms.OfType<FormUserInfos>().Last();
            Assert.Equal("admin / 2", Ui.Find<Label>(info, "label_User").Text);
            info.Close();
        }
    }
}
