using System;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// A titled text box; Enter in the box raises KeyDownClick with the inner TextBox as sender.
    /// </summary>
    public class UcTextBox : UcTitleControl<TextBox>
    {
        public event EventHandler KeyDownClick;

        public UcTextBox()
        {
            box.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    KeyDownClick?.Invoke(box, EventArgs.Empty);
                }
            };
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }
    }
}
