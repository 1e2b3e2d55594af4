/*
 * Read from the ServerUrl app setting when Consts is first used; null if absent.
 */
using System.Configuration;

namespace CheckInvoiceSystem.DBCommon
{
    public static class Consts
    {
        /// <summary>
        /// 升级与上报服务器的地址，以 / 结尾
        /// </summary>
        public static string server_url_update = ConfigurationManager.AppSettings["ServerUrl"];
    }
}
