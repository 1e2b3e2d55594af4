/*
 * Checks at startup that the database can be used, and downloads files over HTTP. CheckDB reports
 * a failure to the user itself; HttpDownloadFile only returns false.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace CheckInvoiceSystem.DBCommon
{
    public static class PublicFunction
    {
        /// <summary>
        /// 检查数据库能否使用，不能时提示原因并返回 false
        /// </summary>
        public static bool CheckDB()
        {
            try
            {
                // The count is discarded; the query succeeds only if the file opens and
                // invoice_info_t exists.
                DBHelper.Query("select count(*) from invoice_info_t");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开数据库，请检查数据库文件是否存在！错误：" + ex.Message, "错误");
                return false;
            }
        }

        /// <summary>
        /// 下载 url 的内容保存到 path，失败返回 false
        /// </summary>
        public static bool HttpDownloadFile(string url, string path)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // An existing file at path is overwritten.
                    client.DownloadFile(url, path);
                }
                return true;
            }
            catch (Exception)
            {
                // Every exception, including a bad URL or an unwritable path, becomes false.
                return false;
            }
        }
    }
}
