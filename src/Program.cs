/*
 * Entry point: it sets Windows Forms rendering defaults and runs MainForm's message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace CheckInvoiceSystem
{
    static class Program
    {
        /// <summary>
        /// 主窗体，CheckInvoiceForm 等保存后通过它刷新发票列表
        /// </summary>
        public static Form MainForm;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window or control is created, or it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
