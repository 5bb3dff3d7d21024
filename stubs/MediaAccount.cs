// Stand-in for screens of another program (MediaAccount) that the main window opens.
using System.Windows.Forms;
using CamsTemplet.UI;
using OSCommon.Permision;

namespace MediaAccount.Sys
{
    /// <summary>Shows the signed-in account's name and office.</summary>
    public class FormUserInfos : Form
    {
        public FormUserInfos()
        {
            AccountHelper account = AccountHelper.Instance();
            Text = "FormUserInfos";
            Controls.Add(new Label { Name = "label_User", AutoSize = true, Text = account.UserName + " / " + account.CurrentOffice });
        }
    }
}

namespace MediaAccount.Buy.Spotplan
{
    public class FormBuyOrderMainBrowse : FormBrowseBase
    {
    }
}

namespace MediaAccount.Sale.Fee
{
    public class FormFeeBrowse : FormBrowseBase
    {
    }
}
