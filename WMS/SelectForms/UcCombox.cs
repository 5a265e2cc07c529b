using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// A titled, editable combo box; HasAll puts 全部 first in the list and selects it.
    /// </summary>
    public class UcCombox : UcTitleControl<ComboBox>
    {
        const string All = "全部";

        public bool HasAll
        {
            get { return box.Items.Contains(All); }
            set
            {
                if (value && !HasAll)
                {
                    box.Items.Insert(0, All);
                    box.SelectedIndex = 0;
                }
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }
    }
}
