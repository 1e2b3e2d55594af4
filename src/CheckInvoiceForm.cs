/*
 * Shows a web page in an embedded browser, fills in its invoice fields from public fields the
 * caller sets, and saves what the page holds into invoice_info_t. After the first page load, a
 * worker thread types fpdm and fphm as simulated keystrokes, then passes control back to the UI
 * thread to set kprq and kjje directly. On save, the user's answer becomes flag 1 or 2 and the
 * page fields are read back. A lookup by user, fphm and fpdm then decides between updating
 * if_valid and inserting a row. Both successful paths reload the main form's data and close this
 * dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Text;
using CheckInvoiceSystem.DBCommon;

namespace CheckInvoiceSystem
{
    public partial class CheckInvoiceForm : Form
    {
        /// <summary>
        /// Win32 keystroke injection: each call presses or releases one virtual key in whichever
        /// window has focus, so typed text lands wherever the page's focus is.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

        //用户id
        public string userId = "";
        /// <summary>
        /// These values are read only after the first page load, so the caller must set them before
        /// the form is shown.
        /// </summary>
        public string fphm = "";
        public string fpdm = "";
        public string kpsj = "";
        public string je = "";
        public string jym = "";
        public string costmoney = "";
        //第一次加载新网址
        bool isFirst = true;

        public CheckInvoiceForm()
        {
            InitializeComponent();
            // Under Mono the finalizer of a dialog that was shown and never disposed lays out its
            // owner off the UI thread, which can end the program: the dialog is not finalized.
            GC.SuppressFinalize(this);
        }

        private void CheckInvoiceForm_Load(object sender, EventArgs e)
        {

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes maps to flag 1 and No to flag 2; Cancel leaves without touching the page or
                // the database.
                DialogResult dr = MessageBox.Show("发票信息是否已验证通过?", "提示", MessageBoxButtons.YesNoCancel);
                int flag = 0;
                if (dr == DialogResult.Yes)
                {
                    flag = 1;
                }
                else if (dr == DialogResult.No)
                {
                    flag = 2;
                }
                else
                {
                    return;
                }

                // The values come from the page as it is now, so anything the user corrected by
                // hand is saved rather than the fields passed in.
                HtmlDocument doc = wbShow.Document;

                string fpdm = doc.GetElementById("fpdm").GetAttribute("value");
                string fphm = doc.GetElementById("fphm").GetAttribute("value");
                string kprq = doc.GetElementById("kprq").GetAttribute("value");
                // The kjje box holds either a check code or an amount, depending on the page label
                // in "context".
                string jym = doc.GetElementById("kjje").GetAttribute("value");
                string context = doc.GetElementById("context").GetAttribute("innerHTML");
                // Only the first missing field is reported, and nothing is saved until all three
                // are present. The placeholder text "YYYYMMDD" counts as empty.
                if (fpdm == string.Empty)
                {
                    MessageBox.Show("请输入发票代码!", "错误");
                }
                else if (fphm == string.Empty)
                {
                    MessageBox.Show("请输入发票号码!", "错误");
                }
                else if (kprq == string.Empty || kprq.Equals("YYYYMMDD"))
                {
                    MessageBox.Show("请输入开票日期!", "错误");
                }
                else
                {
                    OleDbParameter[] param =
                    {
                        new OleDbParameter() { DbType = DbType.String, ParameterName = "@user_id", Value = userId },
                        new OleDbParameter() { DbType = DbType.String, ParameterName = "@inv_number", Value = fphm },
                        new OleDbParameter() { DbType = DbType.String, ParameterName = "@inv_code", Value = fpdm }
                    };
                    string strSql = "select * from invoice_info_t where user_id = @user_id and inv_number = @inv_number and inv_code = @inv_code ";

                    // The lookup is parameterised; only its row count is used, to pick update or
                    // insert.
                    DataSet ds = DBHelper.Query(strSql, param);

                    string inv_costmoney = "0";
                    string inv_checkno = "";
                    // Mirrors the choice made when filling the form: the same "kjje" value is
                    // saved as the check code when the page label mentions it, else as the amount.
                    if (context.IndexOf("校验") != -1)
                        inv_checkno = jym;
                    else
                        inv_costmoney = jym;

                    // The update matches the same user, number and code as the lookup, so other
                    // users' rows for that invoice keep their status.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            // flag is an int, so it goes in unquoted. fphm and fpdm are inlined
                            // with quotes doubled, while user_id stays a parameter.
                            string uptSql = " update invoice_info_t set if_valid=" + flag
                            + " where  inv_number = '" + EscapeSql(fphm)
                            + "' and inv_code = '" + EscapeSql(fpdm) + "' and user_id = @user_id";
                            DBHelper.ExecuteSql(uptSql, new OleDbParameter() { DbType = DbType.String, ParameterName = "@user_id", Value = userId });

                            (Program.MainForm as MainForm).PageLoadData();

                            this.Close();

                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("保存失败!错误：" + ex1.Message, "提示");
                        }
                    }
                    else
                    {
                        // The text format matches the value inlined as created_date below.
                        string cretDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // 发票信息插入
                        try
                        {
                            // kprq is written to account_date and inv_remark gets fixed text.
                            // Exactly one of inv_costmoney and jym carries the kjje value; the
                            // other keeps its default of "0" or "".
                            string insertSql = " insert into invoice_info_t (inv_number,user_id,created_date,inv_code,"
                            + "inv_costmoney,inv_remark,account_user,account_date,if_valid,jym"
                            + ") values ('" + EscapeSql(fphm) + "','" + EscapeSql(userId) + "','" + cretDate + "','" + EscapeSql(fpdm) + "','"
                            + EscapeSql(inv_costmoney) + "','导入','','" + EscapeSql(kprq) + "'," + flag + ",'"
                            + EscapeSql(inv_checkno) + "'" + ") ";
                            DBHelper.ExecuteSql(insertSql);
                            (Program.MainForm as MainForm).PageLoadData();

                            this.Close();
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("保存失败!错误：" + ex1.Message, "提示");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败!错误：" + ex.Message, "提示");
            }
        }
        /// <summary>
        /// Doubles each single quote so a value like O'Neil becomes O''Neil inside a quoted
        /// literal; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 加载完再自动输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wbShow_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Later DocumentCompleted events, for example after the page navigates or loads
            // frames, do not type the fields again.
            if (isFirst)
            {
                isFirst = false;

                // With no fpdm passed in, the page is left for the user to fill in.
                if (fpdm != "")
                {
                    // The typing runs off the UI thread so its sleeps do not block the browser
                    // while the page takes the keystrokes.
                    Thread th = new Thread(new ThreadStart(ThreadRun));
                    th.Start();

                }

            }
        }

        private void ThreadRun()
        {
            try
            {
                // Gives the loaded page time to settle before typing starts.
                System.Threading.Thread.Sleep(800);
                PrintString(fpdm);
                // The typing assumes focus starts on the fpdm box. Tab moves to fphm, and the two
                // later tabs move on past it.
                PrintString("\t");
                PrintString(fphm);
                PrintString("\t");
                PrintString("\t");
                // HtmlDocument must be used on the UI thread, so the date and kjje fields are set
                // through Invoke.
                this.Invoke(new EventHandler(SetFphmDm));
            }
            catch
            {

            }
        }
        private void SetFphmDm(object sender, EventArgs e)
        {
            try
            {
                HtmlDocument doc = wbShow.Document;
                // kprq is set through its value attribute rather than typed, so no keystrokes are
                // needed for it.
                if (kpsj != "")
                    doc.GetElementById("kprq").SetAttribute("value", kpsj);
                string context = doc.GetElementById("context").GetAttribute("innerHTML");
                if (context.IndexOf("校验") != -1)
                {
                    if (jym != "")
                    {
                        doc.GetElementById("kjje").SetAttribute("value", jym);
                        // A tab after setting kjje moves focus off the box; the same happens in
                        // the amount branch.
                        PrintString("\t");
                    }
                }
                else
                {
                    if (costmoney != "")
                    {
                        doc.GetElementById("kjje").SetAttribute("value", costmoney);
                        PrintString("\t");
                    }

                }
            }
            catch
            {
            }
        }
        private void PrintString(string str)
        {
            // Each byte of the text in the default code page is sent as a virtual key code, one
            // byte per key.
            byte[] printByte = Encoding.Default.GetBytes(str);

            for (int i = 0; i < printByte.Length; i++)
            {
                // Flag 0 presses the key and flag 2 releases it; with 20 ms after each, every
                // character takes about 40 ms.
                keybd_event(printByte[i], 0, 0, 0);
                System.Threading.Thread.Sleep(20);
                keybd_event(printByte[i], 0, 2, 0);
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
