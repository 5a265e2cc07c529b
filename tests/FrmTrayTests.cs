using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LocationMaintenance;
using Xunit;

namespace Tests
{
    public class FrmTrayTests
    {
        [Fact]
        public void Probe()
        {
            Ui.Sql("DELETE FROM LJT_TuoPan; INSERT INTO LJT_TuoPan VALUES ('00000001','否'),('00000002','是'),('00000003','否')");
            using (FrmTray frm = new FrmTray())
            {
                frm.Show();
                Assert.Equal("托盘初始方案", Ui.Field<ToolStripLabel>(frm, "tsbPrintMethodName").Text);
                Ui.Field<ToolStripButton>(frm, "tsbSelect").PerformClick();
                DataGridView dgv = Ui.Field<DataGridView>(frm, "dgvMain");
                Assert.Equal(4, dgv.Rows.Count);
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                string names = "";
                var shown = Ui.WhenShown("MessageBoxForm", f => { names = f.Text; f.Close(); });
                Ui.Field<ToolStripMenuItem>(frm, "tsmDelete").PerformClick();
                Assert.True(shown());
                Assert.Equal(3, dgv.Rows.Count); Console.Error.WriteLine("MB:"+names);
            }
        }
    }
}
