using System;
using System.Windows.Forms;

namespace CheckInvoiceSystem
{
    /// <summary>
    /// 使用提示，每个版本只在首次启动时显示
    /// </summary>
    public partial class UserTip : Form
    {
        public UserTip()
        {
            InitializeComponent();
            // Under Mono the finalizer of a dialog that was shown and never disposed lays out its
            // owner off the UI thread, which can end the program: the dialog is not finalized.
            GC.SuppressFinalize(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭后写入与 MainForm.showUserTip 相同路径的版本日志文件，下次启动不再提示
        /// </summary>
        private void UserTip_FormClosed(object sender, FormClosedEventArgs e)
        {
            String path = System.Windows.Forms.Application.StartupPath + @"\log" + System.Reflection.Assembly.GetAssembly(typeof(AboutForm)).GetName().Version.ToString().Replace(".", "_") + ".Log";
            System.IO.File.WriteAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " 已显示使用提示");
        }
    }
}
