using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// Lists the rows a picker found; 确定 or a double-click takes the current row.
    /// </summary>
    public class FrmSelectRow : Form
    {
        readonly DataGridView dgvRows = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = Color.White
        };
        readonly Button btnSure = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        FrmSelectRow(DataTable dt, string title)
        {
            Text = title;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 300);
            Controls.Add(dgvRows);
            Controls.Add(btnSure);
            AcceptButton = btnSure;
            dgvRows.DataSource = dt;
            dgvRows.CellDoubleClick += (sender, e) => btnSure.PerformClick();
        }

        /// <summary>
        /// The row the user picked, or null where the list was closed without a pick.
        /// </summary>
        public static DataRow Pick(DataTable dt, string title)
        {
            using (FrmSelectRow frm = new FrmSelectRow(dt, title))
            {
                return frm.ShowDialog() == DialogResult.OK ? (frm.dgvRows.CurrentRow?.DataBoundItem as DataRowView)?.Row : null;
            }
        }
    }
}
