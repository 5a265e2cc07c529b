/*
 * Drives FrmAddBatch, FrmAdjustBatch and LocationPreviewForm the way a user would, against tables
 * that are reseeded before each test. The tests check which rows each picker lists for warehouse
 * CK1, the values the dialogs hold after OK, and the order of the required-field warnings.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LocationMaintenance;
using SelectForms;
using SolvaRio;
using Xunit;

namespace Tests
{
    public class BatchDialogTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from this seed.
        /// </summary>
        public BatchDialogTests()
        {
            // The seed holds two products, three locations (two of them in CK1), two owners, and
            // three ledger rows. Two of the ledger rows are P001 in CK1.
            Ui.Sql("DELETE FROM products; DELETE FROM shelf_locations; DELETE FROM owners; DELETE FROM batch_ledger;"
                + "INSERT INTO products VALUES ('P001','苹果'),('P002','香蕉');"
                + "INSERT INTO shelf_locations VALUES ('CK1','A-01'),('CK1','A-02'),('CK2','A-03');"
                + "INSERT INTO owners VALUES ('H1','货主一'),('H2','货主二');"
                + "INSERT INTO batch_ledger VALUES ('CK1','P001','A-01','PH1','PC1','2020-05-01','2021-05-01'),"
                + "('CK1','P001','A-02','PH2','PC2','2020-06-01','2021-06-01'),('CK2','P002','A-03','PH3','PC3','2020-07-01','2021-07-01')");
        }

        /// <summary>Enter in the picker; where it lists several rows, picks row pick and returns the listed column.</summary>
        static string[] Pick(Control picker, string text, int pick, string column)
        {
            // Stays null when the picker found one row or none, because then no list is opened.
            string[] listed = null;
            // Registered before Enter, because Enter blocks inside the list's ShowDialog, and the
            // timer answers the list from within that modal loop.
            Func<bool> shown = Ui.WhenShown("FrmSelectRow", list =>
            {
                DataGridView dgv = list.Controls.OfType<DataGridView>().Single();
                listed = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
                // The current row is the one the list hands back to the picker when its OK button
                // is clicked.
                dgv.CurrentCell = dgv.Rows[pick].Cells[0];
                ((Button)list.AcceptButton).PerformClick();
            });
            Ui.Enter(picker, text);
            // Calling shown stops the timer, so a later FrmSelectRow is not answered by mistake.
            shown();
            return listed;
        }

        [Fact]
        public void AddBatchPickersTakeRowsOfTheWarehouseAndOkHoldsTheValues()
        {
            using (FrmAddBatch frm = new FrmAddBatch { ckid = "CK1" })
            {
                frm.Show();
                // "苹" lists both CK1 ledger rows of P001. Picking row 0 still yields Spid P001.
                Assert.Equal(new[] { "PH1", "PH2" }, Pick(Ui.Field<UcSelectTextBox>(frm, "utxtSp"), "苹", 0, "pihao"));
                // A-03 belongs to CK2, so only A-01 and A-02 are listed. Picking row 1 gives Jwh
                // A-02.
                Assert.Equal(new[] { "A-01", "A-02" }, Pick(Ui.Field<UcSelectTextBox>(frm, "utxtJwh"), "A", 1, "jwh"));
                // "货主二" matches a single owner, which is taken at once with no list, so the result
                // is null and Hsdw becomes H2.
                Assert.Null(Pick(Ui.Field<UcSelectTextBox>(frm, "utxtHsdw"), "货主二", 0, "ywhsdwid"));
                // Empty text lists both CK1 batches. Picking row 1 gives PC2.
                Assert.Equal(new[] { "PC1", "PC2" }, Pick(Ui.Field<UcSelectTextBox>(frm, "utxtPici"), "", 1, "pici"));
                Ui.Field<UcTextBox>(frm, "utxtBatch").Text = "PH9";
                // Entering "202005" is expected to make Baozhiqi "2020-05".
                Ui.Enter(Ui.Field<UcTextBox>(frm, "udtpBaoZhiQi"), "202005");
                // Entering "20200528" is expected to make Yxqz "2020-05-28".
                Ui.Enter(Ui.Field<UcTextBox>(frm, "udtpYxqz"), "20200528");
                Ui.Click(frm, "tsbSure");

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(new[] { "P001", "A-02", "H2", "PH9", "PC2", "2020-05", "2020-05-28" },
                    new[] { frm.Spid, frm.Jwh, frm.Hsdw, frm.Pihao, frm.PiCi, frm.Baozhiqi, frm.Yxqz });
            }
        }

        [Fact]
        public void AddBatchDateEnterClearsTextThatIsNoDate()
        {
            // No warehouse and no Show are needed, since only the date box's Enter handling is
            // exercised.
            using (FrmAddBatch frm = new FrmAddBatch())
            {
                UcTextBox date = Ui.Field<UcTextBox>(frm, "udtpBaoZhiQi");
                // "202013" has month 13 and "abc" is not a date; Enter should empty the box for
                // both.
                foreach (string text in new[] { "202013", "abc" })
                {
                    Ui.Enter(date, text);
                    Assert.Equal("", date.Text);
                }
            }
        }

        [Fact]
        public void AddBatchWarnsOfEachEmptyRequiredFieldAndStaysOpen()
        {
            using (FrmAddBatch frm = new FrmAddBatch { ckid = "CK1" })
            {
                frm.Show();
                // Each click warns about the first empty field in this order: product, location,
                // batch number.
                Assert.Equal("商品不能为空", Ui.ClickForMessage(frm, "tsbSure"));
                // Setting Text fills the picked key directly, without running the picker's
                // procedure.
                Ui.Field<UcSelectTextBox>(frm, "utxtSp").Text = "P001";
                Assert.Equal("架位号不能为空", Ui.ClickForMessage(frm, "tsbSure"));
                Ui.Field<UcSelectTextBox>(frm, "utxtJwh").Text = "A-01";
                Assert.Equal("批号不能为空", Ui.ClickForMessage(frm, "tsbSure"));
                Assert.True(frm.Visible);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void AdjustBatchProductPickFillsItsRowAndSaveHoldsTheValues()
        {
            using (FrmAdjustBatch frm = new FrmAdjustBatch { ckid = "CK1" })
            {
                frm.Show();
                // "P001" lists both CK1 rows. Row 1 is PH2, so OldPihao, Jwh and both dates are
                // taken from that ledger row.
                Pick(Ui.Field<UcSelectTextBox>(frm, "utxtSp"), "P001", 1, "pihao");
                Ui.Field<UcTextBox>(frm, "utxtBatch").Text = "PH9";
                Ui.Click(frm, "tsbSave");

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(new[] { "P001", "PH2", "A-02", "PH9", "2020-06-01", "2021-06-01" },
                    new[] { frm.Spid, frm.OldPihao, frm.Jwh, frm.Pihao, frm.Baozhiqi, frm.Yxqz });
            }
        }

        [Fact]
        public void AdjustBatchProductPickOfARowWithoutDatesLeavesTheDatesAndFillsTheRest()
        {
            // Adds a CK1 row of P002 whose two dates are NULL.
            Ui.Sql("INSERT INTO batch_ledger VALUES ('CK1','P002','A-01','PH4','PC4',NULL,NULL)");
            using (FrmAdjustBatch frm = new FrmAdjustBatch { ckid = "CK1" })
            {
                frm.Show();
                // Captured before the pick, so the test can show the pick leaves the date
                // unchanged.
                string before = Ui.Field<UcDateTimePicker>(frm, "udtpBaoZhiQi").Text;
                // Watches for any message box, so that one shown by the NULL dates would be
                // caught.
                Func<bool> warned = Ui.WhenShown("MessageBoxForm", form => form.Close());
                // CK1 holds only one P002 row (PH3 is in CK2), so the row is taken without a list.
                Pick(Ui.Field<UcSelectTextBox>(frm, "utxtSp"), "P002", 0, "pihao");

                Assert.False(warned());
                Assert.Equal(new[] { "PH4", "A-01", before }, new[] { Ui.Field<UcTextBox>(frm, "utxtOldPiHao").Text,
                    Ui.Field<UcSelectTextBox>(frm, "utxtJwh").Text, Ui.Field<UcDateTimePicker>(frm, "udtpBaoZhiQi").Text });
            }
        }

        [Fact]
        public void AdjustBatchWarnsOfEmptyProductOrBatchNumberAndStaysOpen()
        {
            using (FrmAdjustBatch frm = new FrmAdjustBatch { ckid = "CK1" })
            {
                frm.Show();
                // Unlike the add dialog, only product and batch number are checked here.
                Assert.Equal("商品不能为空", Ui.ClickForMessage(frm, "tsbSave"));
                Ui.Field<UcSelectTextBox>(frm, "utxtSp").Text = "P001";
                Assert.Equal("批号不能为空", Ui.ClickForMessage(frm, "tsbSave"));
                Assert.True(frm.Visible);
            }
        }

        [Fact]
        public void LocationPreviewShowsTheTextReadOnlyWithNothingSelected()
        {
            using (LocationPreviewForm frm = new LocationPreviewForm(new StringBuilder("A-01-01\r\nA-01-02")))
            {
                frm.Show();
                // The assertions expect the text exactly as given, read-only, with no selected
                // characters.
                TextBox box = Ui.Field<TextBox>(frm, "textBox1");
                Assert.Equal("A-01-01\r\nA-01-02", box.Text);
                Assert.True(box.ReadOnly);
                Assert.Equal(0, box.SelectionLength);
            }
        }
    }
}
