using System.Drawing;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// The layout that the pickers share: a Title label on the left and the input box beside it.
    /// </summary>
    public abstract class UcTitleControl : UserControl
    {
        readonly Label lblTitle = new Label { Dock = DockStyle.Left, Width = 70, TextAlign = ContentAlignment.TopRight, Padding = new Padding(0, 4, 0, 0) };

        protected UcTitleControl(Control box)
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Controls.Add(lblTitle);
            Size = new Size(214, 30);
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }
    }
}
