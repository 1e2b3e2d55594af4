/*
 * Adds invoices from a QR code scanner that types the code's text into a box and finishes with
 * Enter. Each Enter parses the comma-separated text and stores the invoice through
 * AddOrUpdateForm.InsertInvoice. It then lists the invoice at the top of this session's list and
 * reloads the main form's list. userId must be set before the form is used.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CheckInvoiceSystem
{
    public partial class AddScanningGunForm : Form
    {
        //用户id
        public string userId = "";

        public AddScanningGunForm()
        {
            InitializeComponent();
            // Under Mono the finalizer of a dialog that was shown and never disposed lays out its
            // owner off the UI thread, which can end the program: the dialog is not finalized.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 扫描枪输入二维码内容后回车，解析并保存发票
        /// </summary>
        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys go into the box as usual, so the scanned text builds up until Enter
            // arrives.
            if (e.KeyCode != Keys.Enter)
                return;
            // The box is cleared before parsing, so the next scan starts in an empty box even when
            // this one is rejected.
            e.SuppressKeyPress = true;
            string text = txtScan.Text.Trim();
            txtScan.Text = "";
            if (text == string.Empty)
                return;
            // 二维码内容: 01,发票种类,发票代码,发票号码,不含税金额,开票日期(yyyyMMdd),校验码,校验值
            string[] parts = text.Split(',');
            decimal je = 0;
            DateTime kprq = DateTime.Now;
            // At least 7 fields are needed because index 6 is read later; for example, a text with
            // 6 fields, or a date field that is not yyyyMMdd, is rejected.
            if (parts.Length < 7 || parts[2].Trim() == string.Empty || parts[3].Trim() == string.Empty
                || !decimal.TryParse(parts[4].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out je)
                || !DateTime.TryParseExact(parts[5].Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out kprq))
            {
                MessageBox.Show("扫描内容不是发票二维码，请重新扫描!", "错误");
                txtScan.Focus();
                return;
            }
            string fpdm = parts[2].Trim();
            string fphm = parts[3].Trim();
            try
            {
                // The scanned amount is stored as the amount before tax; the total is passed as
                // null and stored as NULL, and the reimburser and remark are left empty.
                if (!AddOrUpdateForm.InsertInvoice(userId, fpdm, fphm, kprq.ToString("yyyy-MM-dd"), je, null, parts[6].Trim(), "", ""))
                {
                    MessageBox.Show("该发票已存在，不能重复添加!\n发票代码：" + fpdm + " 发票号码：" + fphm, "提示");
                }
                else
                {
                    // Inserting at index 0 keeps the newest invoice first; the list shows only
                    // what was added while this form is open.
                    lstScanned.Items.Insert(0, "发票代码：" + fpdm + "  发票号码：" + fphm + "  开票日期：" + kprq.ToString("yyyy-MM-dd") + "  金额：" + je.ToString("0.00"));
                    (Program.MainForm as MainForm).PageLoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败!错误：" + ex.Message, "提示");
            }
            // Focus goes back to the box after a duplicate, a success or an error, so the next
            // scan can follow at once.
            txtScan.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
