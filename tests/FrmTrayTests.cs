using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LocationMaintenance;
using SelectForms;
using SqlRun;
using Xunit;

namespace Tests
{
    public class FrmTrayTests : IDisposable
    {
        readonly FrmTray frm = new FrmTray();
        readonly StringWriter printed = new StringWriter();
        readonly TextWriter stdout = Console.Out;

        public FrmTrayTests()
        {
            Ui.Sql("DELETE FROM LJT_TuoPan; INSERT INTO LJT_TuoPan VALUES ('00000001','否'),('00000002','是'),('00000003','否'),('00000004','否')");
            Console.SetOut(printed);
            frm.Show();
        }

        public void Dispose()
        {
            Console.SetOut(stdout);
            frm.Dispose();
        }

        string[] Listed()
        {
            DataTable dt = (DataTable)Ui.Field<DataGridView>(frm, "dgvMain").DataSource;
            return dt.Rows.Cast<DataRow>().Select(r => r["PalletId"].ToString()).ToArray();
        }

        string[] Print()
        {
            printed.GetStringBuilder().Clear();
            Ui.Click(frm, "tsmPrint");
            return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        static void AnswerScheme(Form dialog, string schemeId)
        {
            dialog.Controls.OfType<TextBox>().Single().Text = schemeId;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        [Fact]
        public void WindowOpensWithTheInitialScheme()
        {
            Assert.Equal("托盘初始方案", Ui.Field<ToolStripLabel>(frm, "tsbPrintMethodName").Text);
        }

        [Fact]
        public void QueryListsThePalletsInTheTypedRangeAndState()
        {
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004" }, Listed());

            Ui.Field<UcTextBox>(frm, "utxtStart").Text = "00000002";
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000004";
            Ui.Field<UcCombox>(frm, "ucmbState").Text = "否";
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(new[] { "00000003", "00000004" }, Listed());
        }

        [Fact]
        public void PrintPrintsOneLabelPerListedPalletAndNothingBeforeAQuery()
        {
            Assert.Empty(Print());
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000002";
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(new[] { "TuoPan1\t00000001", "TuoPan1\t00000002" }, Print());
        }

        [Fact]
        public void PrintUsesTheSchemeOfTheDesigner()
        {
            Func<bool> shown = Ui.WhenShown("EditorForm", dialog => AnswerScheme(dialog, "TuoPan2"));
            Ui.Click(frm, "tsmPrintDesgin");
            Assert.True(shown());
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000001";
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(new[] { "TuoPan2\t00000001" }, Print());
        }

        [Fact]
        public void PrintUsesTheChosenScheme()
        {
            Func<bool> shown = Ui.WhenShown("XZFangAn", dialog => AnswerScheme(dialog, "TP9"));
            Ui.Click(frm, "tsbChangePrintMethod");
            Assert.True(shown());
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000001";
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(new[] { "TP9\t00000001" }, Print());
        }

        [Fact]
        public void BatchCreatesTheNextPalletsAndQueriesAgain()
        {
            Func<bool> shown = Ui.WhenShown("FrmTuoPanBatch", dialog =>
            {
                Ui.Field<UcTextBox>(dialog, "utxtCount").Text = "2";
                Ui.Click(dialog, "tsbSure");
            });
            Ui.Click(frm, "tsbBatchMethod");
            Assert.True(shown());
            Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004", "00000005", "00000006" }, Listed());
        }

        [Fact]
        public void BatchCountThatIsNoWholeNumberAboveZeroWarnsAndStaysOpen()
        {
            using (FrmTuoPanBatch dialog = new FrmTuoPanBatch())
            {
                dialog.Show();
                foreach (string count in new[] { "", "abc", "0", "-1" })
                {
                    Ui.Field<UcTextBox>(dialog, "utxtCount").Text = count;
                    Func<string> warning = Ui.WhenMessage();
                    Ui.Click(dialog, "tsbSure");
                    Assert.Equal("数量必须是大于0的整数", warning());
                    Assert.True(dialog.Visible);
                }
            }
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(4, Listed().Length);
        }

        [Fact]
        public void DeleteRemovesTheCurrentPalletAndQueriesAgain()
        {
            Ui.Click(frm, "tsbSelect");
            DataGridView dgv = Ui.Field<DataGridView>(frm, "dgvMain");
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            Func<string> message = Ui.WhenMessage();
            Ui.Click(frm, "tsmDelete");
            Assert.Equal("执行成功！", message());
            Assert.Equal(new[] { "00000001", "00000003", "00000004" }, Listed());
        }

        [Fact]
        public void QueryErrorIsLoggedAndShown()
        {
            string sqlstr = WMS.PubVar.sqlstr;
            WMS.PubVar.sqlstr = sqlstr.Replace("Database=wms", "Database=nowhere");
            try
            {
                Func<string> message = Ui.WhenMessage();
                Ui.Click(frm, "tsbSelect");
                Assert.StartsWith("查询托盘号: ", message());
            }
            finally
            {
                WMS.PubVar.sqlstr = sqlstr;
            }
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains("nowhere", File.ReadAllText(log));
        }

        [Fact]
        public void ParametersLeftOutReachTheProcedureAsNull()
        {
            DataTable dt = new SqlExec(WMS.PubVar.sqlstr).RunProcedureDR("LJT_WMS_TuoPan", new SqlParameter("@type", "查询"));
            Assert.Equal(4, dt.Rows.Count);
        }
    }
}
