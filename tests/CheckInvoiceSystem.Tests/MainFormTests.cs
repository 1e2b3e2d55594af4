/*
 * Opens MainForm as the program does and checks its main window: the first listing, the search
 * filters, clearing them, deletion, the schema upgrade at start and re-checking a verified
 * invoice. Open, Grid and Numbers are shared with the other test classes; Open shows the form
 * inside Modal.Run so that any modal window raised during Load is answered, and Numbers reads the
 * invoice-number column of every grid row in display order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CheckInvoiceSystem.Tests
{
    public class MainFormTests
    {
        /// <summary>The main window as Program starts it, with its Load run.</summary>
        internal static MainForm Open()
        {
            MainForm form = new MainForm();
            // Show runs Load; Modal.Run closes whatever modal windows Load opens, such as the
            // UserTip window StartupTests expects.
            Modal.Run(() => form.Show());
            return form;
        }

        internal static DataGridView Grid(MainForm form)
        {
            return Modal.Field<DataGridView>(form, "dgvMain");
        }

        internal static string[] Numbers(MainForm form)
        {
            // Cells[2] is the invoice-number column; a row with an empty cell there would throw on
            // ToString.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray();
        }

        [Fact]
        public void StartListsLastYearNewestFirstWithStatusColours()
        {
            using (TestDb db = new TestDb())
            {
                // Two years back falls outside the default range, three months back inside it.
                db.Invoice("031001900111", "00000001", DateTime.Today.AddYears(-2));
                db.Invoice("031001900111", "00000002", DateTime.Today.AddMonths(-3), 1);
                db.Invoice("031001900111", "00000003", DateTime.Today, 2);
                MainForm form = Open();
                Assert.Same(form, Program.MainForm);
                // The default listing covers about the last year by invoice date, newest first, so
                // 00000001 is left out.
                Assert.Equal(new[] { "00000003", "00000002" }, Numbers(form));
                // Status 2 rows are coloured OrangeRed and status 1 rows GreenYellow.
                Assert.Equal(Color.OrangeRed, Grid(form).Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.GreenYellow, Grid(form).Rows[1].DefaultCellStyle.BackColor);
                // The title ends with V and the assembly version.
                Assert.EndsWith("V" + typeof(AboutForm).Assembly.GetName().Version, form.Text);
                form.Dispose();
            }
        }

        [Fact]
        public void SearchFiltersByNumberCodeStatusAndEachDateBox()
        {
            using (TestDb db = new TestDb())
            {
                db.Invoice("031001900111", "00000001", DateTime.Today.AddDays(-10), 1);
                db.Invoice("044001900222", "00000002", DateTime.Today.AddDays(-20), 0);
                db.Invoice("031001900111", "10000003", DateTime.Today.AddYears(-2), 2);
                MainForm form = Open();
                // The seven-zero substring matches 00000001 and 00000002 but not 10000003, which
                // has only six zeros in a row.
                Modal.Field<TextBox>(form, "txtFPHM").Text = "0000000";
                Modal.Click(form, "btnSearch_Click");
                Assert.Equal(new[] { "00000002", "00000001" }, Numbers(form));
                Modal.Field<TextBox>(form, "txtFPHM").Text = "";
                // The code filter also matches a part of the code.
                Modal.Field<TextBox>(form, "txtFPDM").Text = "0440";
                Modal.Click(form, "btnSearch_Click");
                Assert.Equal(new[] { "00000002" }, Numbers(form));
                Modal.Field<TextBox>(form, "txtFPDM").Text = "";
                Modal.Field<ComboBox>(form, "cmbSFYZZ").SelectedItem = "已验证";
                Modal.Click(form, "btnSearch_Click");
                // Only status 1 matches the verified item.
                Assert.Equal(new[] { "00000001" }, Numbers(form));
                Modal.Field<ComboBox>(form, "cmbSFYZZ").SelectedItem = "全部";
                // All three were entered today: by entry date the old invoice is found too.
                Modal.Field<CheckBox>(form, "cbInvoiceDate").Checked = false;
                Modal.Field<CheckBox>(form, "cbCreateDate").Checked = true;
                Modal.Click(form, "btnSearch_Click");
                Assert.Equal(3, Numbers(form).Length);
                // Both boxes: either date in range is enough.
                Modal.Field<CheckBox>(form, "cbInvoiceDate").Checked = true;
                Modal.Field<DateTimePicker>(form, "dtpBeginDate").Value = DateTime.Today.AddDays(-15);
                Modal.Click(form, "btnSearch_Click");
                Assert.Equal(3, Numbers(form).Length);
                Modal.Field<CheckBox>(form, "cbCreateDate").Checked = false;
                Modal.Click(form, "btnSearch_Click");
                // By invoice date alone, 00000002 at 20 days and 10000003 at two years fall before
                // the begin date.
                Assert.Equal(new[] { "00000001" }, Numbers(form));
                form.Dispose();
            }
        }

        [Fact]
        public void ClearResetsTheFilters()
        {
            using (TestDb db = new TestDb())
            {
                MainForm form = Open();
                Modal.Field<TextBox>(form, "txtFPHM").Text = "1";
                Modal.Field<TextBox>(form, "txtFPDM").Text = "2";
                Modal.Field<ComboBox>(form, "cmbSFYZZ").SelectedItem = "未通过";
                Modal.Field<DateTimePicker>(form, "dtpBeginDate").Value = DateTime.Today;
                // The clear button is shown, not just present.
                Assert.True(Modal.Field<Button>(form, "btnClear").Visible);
                Modal.Click(form, "btnClear_Click");
                Assert.Equal("", Modal.Field<TextBox>(form, "txtFPHM").Text);
                Assert.Equal("", Modal.Field<TextBox>(form, "txtFPDM").Text);
                Assert.Equal("全部", Modal.Field<ComboBox>(form, "cmbSFYZZ").Text);
                // The begin date resets to the first day of the current month one year back.
                Assert.Equal(new DateTime(DateTime.Today.Year - 1, DateTime.Today.Month, 1), Modal.Field<DateTimePicker>(form, "dtpBeginDate").Value.Date);
                form.Dispose();
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsOnlyAfterYes()
        {
            using (TestDb db = new TestDb())
            {
                db.Invoice("031001900111", "00000001", DateTime.Today);
                db.Invoice("031001900111", "00000002", DateTime.Today);
                db.Invoice("031001900111", "00000003", DateTime.Today);
                MainForm form = Open();
                // Clearing first leaves exactly rows 0 and 2 selected, whatever the grid selected
                // on load.
                Grid(form).ClearSelection();
                Grid(form).Rows[0].Selected = true;
                Grid(form).Rows[2].Selected = true;
                // Answering No to the confirmation must leave all three rows.
                Modal no = Modal.Run(() => Modal.Click(form, "tbDelete_Click"), f => DialogResult.No);
                Assert.Equal(new[] { "您确定要删除所选发票信息吗？" }, no.Seen);
                Assert.Equal(3, Numbers(form).Length);
                Modal.Run(() => Modal.Click(form, "tbDelete_Click"), f => DialogResult.Yes);
                // Yes deletes both selected rows, leaving the middle one.
                Assert.Equal(new[] { "00000002" }, Numbers(form));
                // The rows are gone from the table too, not just from the grid.
                Assert.Equal(1L, db.Sql("select count(*) from invoice_info_t"));
                form.Dispose();
            }
        }

        [Fact]
        public void UpgradeAddsTheMissingCostColumnAtStart()
        {
            using (TestDb db = new TestDb())
            {
                // Dropping the cost column makes the database look like one made before that
                // column existed.
                db.Sql("alter table invoice_info_t drop column inv_costmoney");
                db.Sql("insert into invoice_info_t (inv_code, inv_number, user_id, created_date, account_date, if_valid) values ('031001900111', '00000001', 'Admin', '" + DateTime.Now.ToString("yyyy-MM-dd") + "', '" + DateTime.Now.ToString("yyyy-MM-dd") + "', 0)");
                MainForm form = Open();
                Assert.Equal(new[] { "00000001" }, Numbers(form));
                // Opening the form adds the column back, and the existing row still lists.
                Assert.Equal(1L, db.Sql("select count(*) from pragma_table_info('invoice_info_t') where name = 'inv_costmoney'"));
                form.Dispose();
            }
        }

        [Fact]
        public void CheckingAVerifiedInvoiceAsksFirst()
        {
            using (TestDb db = new TestDb())
            {
                db.Invoice("031001900111", "00000001", DateTime.Today, 1);
                MainForm form = Open();
                Grid(form).Rows[0].Selected = true;
                // A verified invoice asks before checking; No stops there and no check window
                // opens.
                Modal no = Modal.Run(() => Modal.Click(form, "tbCheckInvoice_Click"), f => DialogResult.No);
                Assert.Equal(new[] { "该发票已验证通过，是否再次验证" }, no.Seen);
                Modal yes = Modal.Run(() => Modal.Click(form, "tbCheckInvoice_Click"), f => DialogResult.Yes);
                // Yes goes on to open CheckInvoiceForm.
                Assert.Equal(new[] { "该发票已验证通过，是否再次验证", "CheckInvoiceForm" }, yes.Seen);
                form.Dispose();
            }
        }
    }
}
