/*
 * Checks FrmTray's query, print, scheme, batch and delete commands against LJT_TuoPan, reseeded
 * for each test with four pallets of which only 00000002 has state 是. Console output is captured,
 * since each printed label is written to standard output as its scheme id, a tab and the pallet
 * number. Each test gets its own window, and Dispose restores the console.
 */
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
        /// <summary>
        /// Collects the lines that printing writes to Console.
        /// </summary>
        readonly StringWriter printed = new StringWriter();
        /// <summary>
        /// Kept so that Dispose can put the real standard output back.
        /// </summary>
        readonly TextWriter stdout = Console.Out;

        public FrmTrayTests()
        {
            // Pallet states: 00000002 is 是, and the other three are 否.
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
            // The pallet numbers in the grid's current data source, in listed order.
            DataTable dt = (DataTable)Ui.Field<DataGridView>(frm, "dgvMain").DataSource;
            return dt.Rows.Cast<DataRow>().Select(r => r["PalletId"].ToString()).ToArray();
        }

        string[] Print()
        {
            // Cleared so that only this click's labels are returned.
            printed.GetStringBuilder().Clear();
            Ui.Click(frm, "tsmPrint");
            return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Answers the scheme dialog that the menu item opens with schemeId, then queries the first pallet and prints.</summary>
        string[] PrintAfterScheme(string menuItem, string dialogType, string schemeId)
        {
            // Registered before the click, because the scheme dialog is modal and the click does
            // not return while it is open.
            Func<bool> shown = Ui.WhenShown(dialogType, dialog =>
            {
                dialog.Controls.OfType<TextBox>().Single().Text = schemeId;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Ui.Click(frm, menuItem);
            Assert.True(shown());
            // An end of 00000001 with an empty start limits the query to the first pallet, so one
            // label shows which scheme was used.
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000001";
            Ui.Click(frm, "tsbSelect");
            return Print();
        }

        [Fact]
        public void WindowOpensWithTheInitialScheme()
        {
            Assert.Equal("托盘初始方案", Ui.Field<ToolStripLabel>(frm, "tsbPrintMethodName").Text);
        }

        [Fact]
        public void QueryListsThePalletsInTheTypedRangeAndState()
        {
            // With every filter empty, all four pallets are listed.
            Ui.Click(frm, "tsbSelect");
            Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004" }, Listed());

            Ui.Field<UcTextBox>(frm, "utxtStart").Text = "00000002";
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000004";
            Ui.Field<UcCombox>(frm, "ucmbState").Text = "否";
            Ui.Click(frm, "tsbSelect");
            // The range 00000002 to 00000004 with state 否 drops 00000002, whose state is 是,
            // leaving 00000003 and 00000004.
            Assert.Equal(new[] { "00000003", "00000004" }, Listed());
        }

        [Fact]
        public void PrintPrintsOneLabelPerListedPalletAndNothingBeforeAQuery()
        {
            // Before any query the grid is empty, so printing writes nothing.
            Assert.Empty(Print());
            Ui.Field<UcTextBox>(frm, "utxtEnd").Text = "00000002";
            Ui.Click(frm, "tsbSelect");
            // Two listed pallets give two lines under the initial scheme TuoPan1.
            Assert.Equal(new[] { "TuoPan1\t00000001", "TuoPan1\t00000002" }, Print());
        }

        [Fact]
        public void PrintUsesTheSchemeOfTheDesigner()
        {
            Assert.Equal(new[] { "TuoPan2\t00000001" }, PrintAfterScheme("tsmPrintDesgin", "EditorForm", "TuoPan2"));
        }

        [Fact]
        public void PrintUsesTheChosenScheme()
        {
            Assert.Equal(new[] { "TP9\t00000001" }, PrintAfterScheme("tsbChangePrintMethod", "XZFangAn", "TP9"));
        }

        [Fact]
        public void BatchCreatesTheNextPalletsAndQueriesAgain()
        {
            // The batch dialog is answered with a count of 2 while it is open.
            Func<bool> shown = Ui.WhenShown("FrmTuoPanBatch", dialog =>
            {
                Ui.Field<UcTextBox>(dialog, "utxtCount").Text = "2";
                Ui.Click(dialog, "tsbSure");
            });
            Ui.Click(frm, "tsbBatchMethod");
            Assert.True(shown());
            // The two new pallets follow the highest existing number, 00000004, and the grid
            // already shows them, so the window queried again.
            Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004", "00000005", "00000006" }, Listed());
        }

        [Fact]
        public void BatchCountThatIsNoWholeNumberAboveZeroWarnsAndStaysOpen()
        {
            using (FrmTuoPanBatch dialog = new FrmTuoPanBatch())
            {
                dialog.Show();
                // Each bad count has to give the same warning and leave the dialog open.
                foreach (string count in new[] { "", "abc", "0", "-1" })
                {
                    Ui.Field<UcTextBox>(dialog, "utxtCount").Text = count;
                    Assert.Equal("数量必须是大于0的整数", Ui.ClickForMessage(dialog, "tsbSure"));
                    Assert.True(dialog.Visible);
                }
            }
            Ui.Click(frm, "tsbSelect");
            // Still four pallets, so none of the rejected counts inserted anything.
            Assert.Equal(4, Listed().Length);
        }

        [Fact]
        public void DeleteRemovesTheCurrentPalletAndQueriesAgain()
        {
            Ui.Click(frm, "tsbSelect");
            DataGridView dgv = Ui.Field<DataGridView>(frm, "dgvMain");
            // Row 1 of the unfiltered list is 00000002.
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            Assert.Equal("执行成功！", Ui.ClickForMessage(frm, "tsmDelete"));
            Assert.Equal(new[] { "00000001", "00000003", "00000004" }, Listed());
        }

        [Fact]
        public void QueryErrorIsLoggedAndShown()
        {
            string sqlstr = WMS.PubVar.sqlstr;
            // PubVar.sqlstr is static and shared, so the wrong database name is restored in
            // finally; otherwise later tests would fail.
            WMS.PubVar.sqlstr = sqlstr.Replace("Database=wms", "Database=nowhere");
            try
            {
                // The shown text is LogHelper's "title: message" with the title 查询托盘号.
                Assert.StartsWith("查询托盘号: ", Ui.ClickForMessage(frm, "tsbSelect"));
            }
            finally
            {
                WMS.PubVar.sqlstr = sqlstr;
            }
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            // The day's log file should hold the exception text, which here names the missing
            // database.
            Assert.Contains("nowhere", File.ReadAllText(log));
        }

        [Fact]
        public void ParametersLeftOutReachTheProcedureAsNull()
        {
            // Only @type is passed, and the other parameters reach the procedure as NULL; the
            // query then returns all four pallets.
            DataTable dt = new SqlExec(WMS.PubVar.sqlstr).RunProcedureDR("LJT_WMS_TuoPan", new SqlParameter("@type", "查询"));
            Assert.Equal(4, dt.Rows.Count);
        }
    }
}
