// Stand-in for the outside library OSWinForm.OsControl: the WinForms controls with the properties
// that the designers set. ValueText is the text shown.
using System;
using System.Linq;
using System.Windows.Forms;
using OSCommon;

namespace OSWinForm.OsControl
{
    public class OsButton : Button
    {
        public string DisplayPropertyName { get; set; }
        public string DisplayValueText { get; set; }
        public bool IsLinkJob { get; set; }
        public bool IsUserSetPermision { get; set; }
        public string Jobs { get; set; }
        public PermisionType PermisionState { get; set; }
        public object ValueId { get; set; }
        public string ValueText { get { return Text; } set { Text = value; } }
        public string ValueType { get; set; }
    }

    public class OsTextBox : TextBox
    {
        public string DisplayPropertyName { get; set; }
        public string DisplayValueText { get; set; }
        public bool IsUserSetPermision { get; set; }
        public PermisionType PermisionState { get; set; }
        public object ValueId { get; set; }
        public string ValueText { get { return Text; } set { Text = value; } }
        public string ValueType { get; set; }
    }

    public class OsLabel : Label
    {
        public string DisplayPropertyName { get; set; }
        public string DisplayValueText { get; set; }
        public bool IsUserSetPermision { get; set; }
        public PermisionType PermisionState { get; set; }
        public object ValueId { get; set; }
        public string ValueText { get { return Text; } set { Text = value; } }
        public string ValueType { get; set; }
    }

    /// <summary>After AddEnumList, the items are the enum's names and ValueId is the chosen one's number.</summary>
    public class OsComboBox : ComboBox
    {
        private Type enumType;

        public string DisplayPropertyName { get; set; }
        public string DisplayValueText { get; set; }
        public bool IsUserSetPermision { get; set; }
        public PermisionType PermisionState { get; set; }
        public string ValueText { get { return Text; } set { Text = value; } }
        public string ValueType { get; set; }

        public int ValueId
        {
            get { return enumType == null || SelectedIndex < 0 ? -1 : Convert.ToInt32(Enum.Parse(enumType, (string)SelectedItem)); }
            set { SelectedItem = enumType == null ? null : Enum.GetName(enumType, value); }
        }

        public void AddEnumList<TEnum>()
        {
            enumType = typeof(TEnum);
            Items.Clear();
            Items.AddRange(Enum.GetNames(enumType));
        }

        /// <summary>Drops a permission set by hand, so the control follows its form's again.</summary>
        public void SetPermision_IsReadOnlyOrAllFalse()
        {
            IsUserSetPermision = false;
        }
    }

    public class OsPanelRadio : Panel
    {
        public string DisplayPropertyName { get; set; }
        public string DisplayValueText { get; set; }
        public bool IsUserSetPermision { get; set; }
        public PermisionType PermisionState { get; set; }
        public object ValueId { get; set; }
        public string ValueText { get; set; }
        public string ValueType { get; set; }

        /// <summary>The checked radio button, or null.</summary>
        public RadioButton CheckedRadio
        {
            get { return Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked); }
        }

        public void SetPermision_IsReadOnlyOrAllFalse()
        {
            IsUserSetPermision = false;
        }
    }

    public class OsDataGridView : DataGridView
    {
        public string DisplayPropertyName { get; set; }
        public string DisplayValueText { get; set; }
        public bool IsUserSetPermision { get; set; }
        public PermisionType PermisionState { get; set; }
        public object ValueId { get; set; }
        public string ValueText { get; set; }
        public string ValueType { get; set; }
    }
}
