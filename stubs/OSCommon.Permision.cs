// Stand-in for the outside library OSCommon.Permision and OSCommon.UIComponent: a plain sign-in.
// The signed-in account may open every job; without sign-in, none.
using System.Windows.Forms;
using OSWinForm.UC;

namespace OSCommon.Permision
{
    public class AccountHelper
    {
        private static readonly AccountHelper instance = new AccountHelper();

        public static AccountHelper Instance()
        {
            return instance;
        }

        public string UserName { get; private set; }
        public int CurrentOffice { get; private set; }
        public bool IsLogin { get; private set; }

        public bool Login(string name, string password)
        {
            UserName = name;
            IsLogin = !string.IsNullOrEmpty(name);
            return IsLogin;
        }

        public void SetCurrentOffice(int office)
        {
            CurrentOffice = office;
        }
    }

    public class PermisionHelper
    {
        private static PermisionHelper instance;
        private readonly AccountHelper account;

        private PermisionHelper(AccountHelper account)
        {
            this.account = account;
        }

        public static PermisionHelper Instance(AccountHelper account)
        {
            if (instance == null || instance.account != account)
                instance = new PermisionHelper(account);
            return instance;
        }

        public bool CanOpen(string jobName)
        {
            return account.IsLogin;
        }
    }
}

namespace OSCommon.UIComponent
{
    public static class FormBuilder
    {
        /// <summary>Creates the screen for the job through FormCreateFactory and shows it.</summary>
        public static void BuildForm<T>(this Form owner, string jobName) where T : FormBase, new()
        {
            T form = FormCreateFactory.CreateForm<T>(jobName);
            if (FormCreateFactory.Result.IsSuccess)
                form.Show(owner);
            else
                MessageBox.Show(FormCreateFactory.Result.MessageList.ToString());
        }
    }
}
