// Stand-in for AllCanPaint, a label print designer and printer that can't be had here.
// PrintDll writes each label as one line on standard output, with its scheme id, in place of a
// printer; EditorForm (the designer) and XZFangAn (the scheme chooser) are plain dialogs in which
// the scheme id is typed and confirmed with OK.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AllCanPaint
{
    public class PrintDll
    {
        readonly string schemeId;
        string text;
        int copies;

        public PrintDll(string schemeId)
        {
            this.schemeId = schemeId;
        }

        public void SetDYCiShu(string text, int copies, bool preview)
        {
            this.text = text;
            this.copies = copies;
        }

        public void print()
        {
            for (int i = 0; i < copies; i++)
            {
                Console.WriteLine(schemeId + "\t" + text);
            }
        }
    }

    /// <summary>
    /// A dialog with the scheme id in a text box and an OK button.
    /// </summary>
    public class SchemeDialog : Form
    {
        protected readonly TextBox txtFangAnID = new TextBox { Dock = DockStyle.Top };
        readonly Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public SchemeDialog()
        {
            ClientSize = new Size(260, 60);
            Controls.Add(txtFangAnID);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }

    public class EditorForm : SchemeDialog
    {
        public static string FangAnID;
        public static string MoKuaiID;
        public static string DaYinFangAn;

        public EditorForm()
        {
            Text = "EditorForm";
            txtFangAnID.Text = FangAnID;
            FormClosed += (sender, e) =>
            {
                if (DialogResult == DialogResult.OK)
                {
                    FangAnID = txtFangAnID.Text;
                }
            };
        }

        public void SetCanAddNew(bool canAddNew)
        {
        }
    }

    public class XZFangAn : SchemeDialog
    {
        public XZFangAn()
        {
            Text = "XZFangAn";
        }

        public string FangAnID
        {
            get { return txtFangAnID.Text; }
        }

        public void OnlySelect(bool onlySelect)
        {
        }
    }
}
