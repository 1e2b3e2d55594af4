/*
 * Checks the data side of the program against a throwaway TestDb: a missing database file is
 * reported once and not created, Excel export writes the filtered rows under the grid's header
 * texts, and restoring a backup replaces the live database. Each test sits in a using block, so
 * the current folder is restored and the temporary folder removed even when an assertion fails.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using CheckInvoiceSystem.DBCommon;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace CheckInvoiceSystem.Tests
{
    public class DataTests
    {
        [Fact]
        public void MissingDatabaseIsReportedAndRefused()
        {
            // create: false leaves the folder empty, so the database file that the connection
            // string names does not exist when CheckDB looks for it.
            using (TestDb db = new TestDb(create: false))
            {
                bool ok = true;
                // ok starts true, so the assertion below passes only if CheckDB really returned
                // false; Modal.Run answers the message box it raises.
                Modal modal = Modal.Run(() => ok = PublicFunction.CheckDB());
                Assert.False(ok);
                // Assert.Single requires exactly one modal window, and its text must name the
                // database file.
                Assert.Contains("AlritecDB.mdb", Assert.Single(modal.Seen));
                // The check must not leave an empty database behind as a side effect.
                Assert.False(File.Exists(Path.Combine(db.Folder, "AlritecDB.mdb")));
            }
        }

        [Fact]
        public void ExportWritesEveryFilteredRowUnderTheGridHeaders()
        {
            using (TestDb db = new TestDb())
            {
                // 35 verified invoices numbered 00000001 to 00000035 with money 10 + i, so the
                // newest one carries 45.
                for (int i = 1; i <= 35; i++)
                    db.Invoice("031001900111", i.ToString("00000000"), DateTime.Today, 1, 10m + i);
                // One unverified invoice that the status filter must drop, leaving exactly 35
                // rows.
                db.Invoice("031001900111", "00000099", DateTime.Today, 0);
                MainForm form = MainFormTests.Open();
                Modal.Field<ComboBox>(form, "cmbSFYZZ").SelectedItem = "已验证";
                Modal.Click(form, "btnSearch_Click");
                string file = Path.Combine(db.Folder, "out.xls");
                // LoadAllData is exported rather than the grid, so all 35 filtered rows are
                // expected, more than the 30 a grid page shows.
                form.OutDataToExcel(form.LoadAllData(), file);
                using (FileStream stream = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    IRow header = sheet.GetRow(0);
                    Assert.Equal("发票代码", header.GetCell(0).StringCellValue);
                    Assert.Equal("发票号码", header.GetCell(1).StringCellValue);
                    Assert.Equal("价税合计", header.GetCell(3).StringCellValue);
                    // LastRowNum is zero-based: 35 means the header row plus 35 data rows.
                    Assert.Equal(35, sheet.LastRowNum);
                    // The first data row is the newest insert, 00000035, whose money is 10 + 35 =
                    // 45.
                    Assert.Equal("00000035", sheet.GetRow(1).GetCell(1).StringCellValue);
                    Assert.Equal(45d, sheet.GetRow(1).GetCell(3).NumericCellValue);
                    Assert.Equal("已验证", sheet.GetRow(35).GetCell(5).StringCellValue);
                }
                form.Dispose();
            }
        }

        [Fact]
        public void RestoringABackupBringsBackTheDatabaseAsItWas()
        {
            using (TestDb db = new TestDb())
            {
                db.Invoice("031001900111", "00000001", DateTime.Today);
                string backup = Path.Combine(db.Folder, "backup.mdb");
                // Filler text at the target means a correct restore proves that Backup overwrote
                // an existing file.
                File.WriteAllText(backup, "an older backup");
                DBBackUp.Backup(ConfigurationManager.AppSettings["DBBackupUrl"], backup);
                db.Invoice("031001900111", "00000002", DateTime.Today);
                // The invoice added after the backup must disappear, leaving only 00000001.
                DBBackUp.RecoverAccess(backup, ConfigurationManager.AppSettings["DBBackupUrl"]);
                Assert.Equal("00000001", DBHelper.Query("select inv_number from invoice_info_t").Tables[0].Rows[0][0]);
                Assert.Equal(1, DBHelper.Query("select * from invoice_info_t").Tables[0].Rows.Count);
            }
        }
    }
}
