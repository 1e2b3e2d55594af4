/*
 * Drives MainForm and its dialogs through their private event handlers, by reflection via Modal,
 * to check paging, manual entry, editing and scanner entry against a fresh TestDb. Handlers are
 * invoked directly rather than through clicks, and Modal.Run answers each modal window an action
 * opens. Tests that open a dialog pass a callback that fills its fields and calls its save handler
 * while the dialog is still shown, then returns a result so Modal can close it. Grid contents are
 * read back through MainFormTests.Numbers, the invoice-number column in display order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlritecInvoiceManage;
using Xunit;

namespace CheckInvoiceSystem.Tests
{
    public class FormTests
    {
        [Fact]
        public void PagerBringsEachPageAndStaysInRange()
        {
            using (TestDb db = new TestDb())
            {
                // 65 invoices make pages of 30, 30 and 5 rows, as the assertions below expect.
                for (int i = 1; i <= 65; i++)
                    db.Invoice("031001900111", i.ToString("00000000"), DateTime.Today);
                MainForm form = MainFormTests.Open();
                PagerControl pager = Modal.Field<PagerControl>(form, "pagerControl1");
                // The first page holds 30 rows newest first, so 00000065 is on top.
                Assert.Equal(30, MainFormTests.Numbers(form).Length);
                Assert.Equal("00000065", MainFormTests.Numbers(form)[0]);
                // On the first page there is nothing before it, so Prev is disabled.
                Assert.False(Modal.Field<Button>(pager, "btnPrev").Enabled);
                Modal.Click(pager, "btnNext_Click");
                // Page two starts 30 below the top: 65 - 30 = 35.
                Assert.Equal("00000035", MainFormTests.Numbers(form)[0]);
                Modal.Click(pager, "btnLast_Click");
                // The last page holds the 65 - 60 = 5 oldest invoices.
                Assert.Equal(new[] { "00000005", "00000004", "00000003", "00000002", "00000001" }, MainFormTests.Numbers(form));
                Assert.False(Modal.Field<Button>(pager, "btnNext").Enabled);
                // The label reports page 3 of 3 pages.
                Assert.Contains("3/3", Modal.Field<Label>(pager, "lblInfo").Text);
                Modal.Click(pager, "btnPrev_Click");
                Assert.Equal("00000035", MainFormTests.Numbers(form)[0]);
                // Going to the last page again makes the search below start away from page 1.
                Modal.Click(pager, "btnLast_Click");
                // A search that leaves one page brings the pager back to it.
                Modal.Field<TextBox>(form, "txtFPHM").Text = "0000006";
                Modal.Click(form, "btnSearch_Click");
                // The number filter matches by substring: 00000060 to 00000065 plus 00000006,
                // seven rows in all.
                Assert.Equal(7, MainFormTests.Numbers(form).Length);
                // After a search that fits one page, PageIndex is back at 1, the first page.
                Assert.Equal(1, pager.PageIndex);
                form.Dispose();
            }
        }

        [Fact]
        public void ManualAddKeepsTheFormOpenAndRefusesEmptyAndRepeatedInvoices()
        {
            using (TestDb db = new TestDb())
            {
                MainForm form = MainFormTests.Open();
                // Windows other than AddOrUpdateForm are the message boxes raised by saving; they
                // are just answered OK.
                Modal modal = Modal.Run(() => Modal.Click(form, "tbAddManual_Click"), dialog =>
                {
                    if (!(dialog is AddOrUpdateForm))
                        return DialogResult.OK;
                    // 00000003 comes twice to hit the duplicate check, and 00000004 is given an
                    // empty code below to hit the required-code check.
                    foreach (string number in new[] { "00000001", "00000002", "00000003", "00000003", "00000004" })
                    {
                        Modal.Field<TextBox>(dialog, "txtFPDM").Text = number == "00000004" ? "" : "031001900111";
                        Modal.Field<TextBox>(dialog, "txtFPHM").Text = number;
                        Modal.Field<NumericUpDown>(dialog, "nudCostMoney").Value = 88.5m;
                        Modal.Field<DateTimePicker>(dialog, "dtpKPRQ").Value = DateTime.Today;
                        Modal.Click(dialog, "btnSave_Click");
                        // The dialog stays open after every save, successful or refused, so the
                        // next invoice can be typed in.
                        Assert.True(dialog.Visible);
                    }
                    return DialogResult.OK;
                });
                // Seen lists the dialog first, then the duplicate message, then the empty-code
                // message; successful saves raise no message box.
                Assert.Equal(new[] { "AddOrUpdateForm", "该发票已存在，不能重复添加!", "请输入发票代码!" }, modal.Seen);
                // Only the three distinct complete invoices reach the grid, newest first.
                Assert.Equal(new[] { "00000003", "00000002", "00000001" }, MainFormTests.Numbers(form));
                // A manually added invoice is stored with if_valid 0; SQLite hands the integer
                // back as a long.
                Assert.Equal(0L, db.Sql("select if_valid from invoice_info_t where inv_number = '00000001'"));
                // The account date is stored as yyyy-MM-dd text taken from the date picker.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), db.Sql("select account_date from invoice_info_t where inv_number = '00000001'"));
                form.Dispose();
            }
        }

        [Fact]
        public void EditOpensTheSelectedRowAndSavesIt()
        {
            using (TestDb db = new TestDb())
            {
                db.Invoice("031001900111", "00000001", DateTime.Today);
                db.Invoice("031001900111", "00000002", DateTime.Today);
                MainForm form = MainFormTests.Open();
                // The grid lists newest first, so row 1 is 00000001.
                MainFormTests.Grid(form).Rows[1].Selected = true;
                Modal.Run(() => Modal.Click(form, "tbUpdate_Click"), dialog =>
                {
                    // The dialog opens filled from the selected row.
                    Assert.Equal("00000001", Modal.Field<TextBox>(dialog, "txtFPHM").Text);
                    Modal.Field<TextBox>(dialog, "txtFPHM").Text = "00000009";
                    Modal.Click(dialog, "btnSave_Click");
                    // A successful save closes the edit dialog, unlike the manual-add dialog.
                    Assert.False(dialog.Visible);
                    return DialogResult.OK;
                });
                // The edited number replaces the original row rather than adding a new one.
                Assert.Equal(new[] { "00000002", "00000009" }, MainFormTests.Numbers(form));
                form.Dispose();
            }
        }

        [Fact]
        public void ScanAddsEachQrLineAndRefusesGarbledAndRepeatedOnes()
        {
            using (TestDb db = new TestDb())
            {
                // A comma-separated QR line with code, number, amount, a yyyyMMdd date and a
                // 20-digit check code as fields 2 to 6; yesterday's date sets the invoice date
                // apart from today's entry date.
                string first = "01,04,031001900111,12345678,150.00," + DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + ",12345678901234567890,A1B2,";
                MainForm form = MainFormTests.Open();
                Modal modal = Modal.Run(() => Modal.Click(form, "tbScanningGunAdd_Click"), dialog =>
                {
                    if (!(dialog is AddScanningGunForm))
                        return DialogResult.OK;
                    // Four lines: a valid one, a second valid one with a one-digit check code, a
                    // line not in invoice form, and the first line repeated.
                    foreach (string line in new[] { first, "01,04,031001900111,12345679,20.50," + DateTime.Today.ToString("yyyyMMdd") + ",1,A1B2,", "hello,world", first })
                    {
                        TextBox box = Modal.Field<TextBox>(dialog, "txtScan");
                        box.Text = line;
                        // The KeyDown handler with Enter is what processes the scanned line.
                        dialog.GetType().GetMethod("txtScan_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { box, new KeyEventArgs(Keys.Enter) });
                        // The box is cleared after every line, whether accepted or refused.
                        Assert.Equal("", box.Text);
                    }
                    return DialogResult.OK;
                });
                // Three windows in all: the scan dialog, the not-a-QR message and the duplicate
                // message.
                Assert.Equal(3, modal.Seen.Count);
                Assert.Equal("扫描内容不是发票二维码，请重新扫描!", modal.Seen[1]);
                Assert.StartsWith("该发票已存在", modal.Seen[2]);
                // Only the two valid lines are stored, the later scan listed first.
                Assert.Equal(new[] { "12345679", "12345678" }, MainFormTests.Numbers(form));
                DataGridViewRow row = MainFormTests.Grid(form).Rows[1];
                // Grid column 3 shows the date from the QR line reformatted as yyyy-MM-dd.
                Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), row.Cells[3].Value);
                // The amount text 150.00 becomes the decimal 150.
                Assert.Equal(150m, row.Cells[4].Value);
                // Field 6 of the QR line is stored as jym.
                Assert.Equal("12345678901234567890", db.Sql("select jym from invoice_info_t where inv_number = '12345678'"));
                form.Dispose();
            }
        }
    }
}
