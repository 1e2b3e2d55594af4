/*
 * Lets a user type in invoices by hand or edit one stored invoice, and holds the insert routine
 * that the scanner form also calls. The caller sets updateFlag, id and userId before showing the
 * form. With updateFlag 1, the Load handler fills the controls from the row with that ID, and Save
 * runs an UPDATE and then closes the form. With any other value, Save goes through InsertInvoice,
 * which skips an invoice whose code and number pair is already stored. After each successful
 * write, the main form's list is reloaded through PageLoadData.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using CheckInvoiceSystem.DBCommon;

namespace CheckInvoiceSystem
{
    public partial class AddOrUpdateForm : Form
    {
        //用户id
        public string userId = "";
        //1 为修改，其他为添加
        public int updateFlag = 0;
        //修改的发票ID
        public string id = "";

        public AddOrUpdateForm()
        {
            InitializeComponent();
            // Under Mono the finalizer of a dialog that was shown and never disposed lays out its
            // owner off the UI thread, which can end the program: the dialog is not finalized.
            GC.SuppressFinalize(this);
        }

        private void AddOrUpdateForm_Load(object sender, EventArgs e)
        {
            // In add mode every control keeps its designer default, so the date picker shows the
            // current date.
            if (updateFlag != 1)
                return;
            this.Text = "修改发票信息";
            try
            {
                // Convert.ToInt32 throws on an id that is empty or not numeric; the catch below
                // reports that as a read failure and leaves the fields blank.
                DataSet ds = DBHelper.Query("select * from invoice_info_t where ID = @id", NewParam("@id", DbType.Int32, Convert.ToInt32(id)));
                // When no row matches, the form stays empty but remains in edit mode.
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                DataRow row = ds.Tables[0].Rows[0];
                txtFPDM.Text = row["inv_code"].ToString();
                txtFPHM.Text = row["inv_number"].ToString();
                // If the stored text is in neither format, the picker keeps its earlier value, and
                // Save then writes that date back as yyyy-MM-dd.
                DateTime date;
                // 开票日期多为 yyyy-MM-dd，国税平台查验保存的是 yyyyMMdd
                if (DateTime.TryParseExact(row["account_date"].ToString(), new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    dtpKPRQ.Value = date;
                // NULL amounts show as 0. A stored amount below 0 or above the 1,000,000,000
                // maximum makes the NumericUpDown throw, and that exception lands in the catch.
                nudCostMoney.Value = row["inv_costmoney"] == DBNull.Value ? 0 : Convert.ToDecimal(row["inv_costmoney"]);
                nudMoney.Value = row["inv_money"] == DBNull.Value ? 0 : Convert.ToDecimal(row["inv_money"]);
                txtJYM.Text = row["jym"].ToString();
                txtAccountUser.Text = row["account_user"].ToString();
                txtRemark.Text = row["inv_remark"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取发票信息失败!错误：" + ex.Message, "提示");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string fpdm = txtFPDM.Text.Trim();
            string fphm = txtFPHM.Text.Trim();
            // Only the code and the number are required; every other field may be blank, and both
            // amounts default to 0.
            if (fpdm == string.Empty)
            {
                MessageBox.Show("请输入发票代码!", "错误");
                return;
            }
            if (fphm == string.Empty)
            {
                MessageBox.Show("请输入发票号码!", "错误");
                return;
            }
            // The date is always written as yyyy-MM-dd text, whatever format it was stored in
            // before.
            string kprq = dtpKPRQ.Value.ToString("yyyy-MM-dd");
            try
            {
                if (updateFlag == 1)
                {
                    // The parameters below are added in the same order as their names appear in
                    // this SQL, because OleDb binds parameters by position, not by name.
                    string sql = "update invoice_info_t set inv_code = @inv_code, inv_number = @inv_number, account_date = @account_date,"
                        + " inv_costmoney = @inv_costmoney, inv_money = @inv_money, jym = @jym, account_user = @account_user, inv_remark = @inv_remark"
                        + " where ID = @id";
                    DBHelper.ExecuteSql(sql,
                        NewParam("@inv_code", DbType.String, fpdm),
                        NewParam("@inv_number", DbType.String, fphm),
                        NewParam("@account_date", DbType.String, kprq),
                        NewParam("@inv_costmoney", DbType.Currency, nudCostMoney.Value),
                        NewParam("@inv_money", DbType.Currency, nudMoney.Value),
                        NewParam("@jym", DbType.String, txtJYM.Text.Trim()),
                        NewParam("@account_user", DbType.String, txtAccountUser.Text.Trim()),
                        NewParam("@inv_remark", DbType.String, txtRemark.Text.Trim()),
                        NewParam("@id", DbType.Int32, Convert.ToInt32(id)));
                    (Program.MainForm as MainForm).PageLoadData();
                    this.Close();
                    return;
                }
                // A false result means the code and number pair already exists; the entries stay
                // in place so the user can correct them.
                if (!InsertInvoice(userId, fpdm, fphm, kprq, nudCostMoney.Value, nudMoney.Value, txtJYM.Text.Trim(), txtAccountUser.Text.Trim(), txtRemark.Text.Trim()))
                {
                    MessageBox.Show("该发票已存在，不能重复添加!", "提示");
                    return;
                }
                (Program.MainForm as MainForm).PageLoadData();
                // 清空录入项，继续录入下一张
                txtFPDM.Text = "";
                txtFPHM.Text = "";
                nudCostMoney.Value = 0;
                nudMoney.Value = 0;
                txtJYM.Text = "";
                txtAccountUser.Text = "";
                txtRemark.Text = "";
                // The date picker is not reset, so a batch of invoices from the same day does not
                // need the date picked again; focus returns to the code box for the next entry.
                txtFPDM.Focus();
            }
            catch (Exception ex)
            {
                // Database errors and a failed Convert.ToInt32(id) end up here; the form stays
                // open with its input intact.
                MessageBox.Show("保存失败!错误：" + ex.Message, "提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新增一张待验证的发票；发票代码和号码已在库中时不插入，返回 false
        /// </summary>
        internal static bool InsertInvoice(string userId, string fpdm, string fphm, string kprq, decimal costMoney, object money, string jym, string accountUser, string remark)
        {
            // Whether an invoice already exists is judged only by the code and number pair; the
            // other fields play no part.
            DataSet ds = DBHelper.Query("select count(*) from invoice_info_t where inv_code = @inv_code and inv_number = @inv_number",
                NewParam("@inv_code", DbType.String, fpdm),
                NewParam("@inv_number", DbType.String, fphm));
            // count(*) returns a single row, and the count is read from its first cell.
            if (Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                return false;
            // if_valid is written as the literal 0 in the SQL, so it takes no parameter; the
            // remaining value order matches the parameter order below, which OleDb binds by
            // position.
            string sql = "insert into invoice_info_t (inv_number,user_id,created_date,inv_code,inv_costmoney,inv_money,inv_remark,account_user,account_date,if_valid,jym)"
                + " values (@inv_number,@user_id,@created_date,@inv_code,@inv_costmoney,@inv_money,@inv_remark,@account_user,@account_date,0,@jym)";
            // A null money becomes DBNull, so the total is stored as NULL, which is what the
            // scanner form passes; created_date is local time as text, down to the second.
            DBHelper.ExecuteSql(sql,
                NewParam("@inv_number", DbType.String, fphm),
                NewParam("@user_id", DbType.String, userId),
                NewParam("@created_date", DbType.String, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                NewParam("@inv_code", DbType.String, fpdm),
                NewParam("@inv_costmoney", DbType.Currency, costMoney),
                NewParam("@inv_money", DbType.Currency, money ?? DBNull.Value),
                NewParam("@inv_remark", DbType.String, remark),
                NewParam("@account_user", DbType.String, accountUser),
                NewParam("@account_date", DbType.String, kprq),
                NewParam("@jym", DbType.String, jym));
            return true;
        }

        /// <summary>
        /// Every query in this form builds its parameters here: Currency for amounts, Int32 for the
        /// ID and String for everything else, dates included.
        /// </summary>
        private static OleDbParameter NewParam(string name, DbType type, object value)
        {
            return new OleDbParameter() { DbType = type, ParameterName = name, Value = value };
        }
    }
}
