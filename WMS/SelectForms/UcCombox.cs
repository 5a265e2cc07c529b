using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// A titled, editable combo box; HasAll puts 全部 first in the list and selects it.
    /// </summary>
    public class UcCombox : UcTitleControl
    {
        const string All = "全部";
        readonly ComboBox cmbValue;

        public UcCombox() : this(new ComboBox())
        {
        }

        UcCombox(ComboBox cmbValue) : base(cmbValue)
        {
            this.cmbValue = cmbValue;
        }

        public bool HasAll
        {
            get { return cmbValue.Items.Contains(All); }
            set
            {
                if (value && !HasAll)
                {
                    cmbValue.Items.Insert(0, All);
                    cmbValue.SelectedIndex = 0;
                }
                else if (!value)
                {
                    cmbValue.Items.Remove(All);
                }
            }
        }

        public override string Text
        {
            get { return cmbValue.Text; }
            set { cmbValue.Text = value; }
        }
    }
}
