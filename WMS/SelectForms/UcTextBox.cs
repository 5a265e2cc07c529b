using System;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// A titled text box; Enter in the box raises KeyDownClick with the inner TextBox as sender.
    /// </summary>
    public class UcTextBox : UcTitleControl
    {
        readonly TextBox txtValue;

        public event EventHandler KeyDownClick;

        public UcTextBox() : this(new TextBox())
        {
        }

        UcTextBox(TextBox txtValue) : base(txtValue)
        {
            this.txtValue = txtValue;
            txtValue.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    KeyDownClick?.Invoke(txtValue, EventArgs.Empty);
                }
            };
        }

        public override string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        public bool ReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }
    }
}
