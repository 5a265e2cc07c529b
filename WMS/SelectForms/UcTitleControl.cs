using System.Drawing;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// The layout that the pickers share: a Title label on the left and the input box beside it.
    /// </summary>
    public abstract class UcTitleControl<TBox> : UserControl where TBox : Control, new()
    {
        readonly Label lblTitle = new Label { Dock = DockStyle.Left, Width = 70, TextAlign = ContentAlignment.TopRight, Padding = new Padding(0, 4, 0, 0) };
        protected readonly TBox box = new TBox { Dock = DockStyle.Fill };

        protected UcTitleControl()
        {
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
