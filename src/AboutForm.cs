using System;
using System.Windows.Forms;

namespace CheckInvoiceSystem
{
    /// <summary>
    /// 关于软件：名称和版本
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            // Under Mono the finalizer of a dialog that was shown and never disposed lays out its
            // owner off the UI thread, which can end the program: the dialog is not finalized.
            GC.SuppressFinalize(this);
            // 版本号取自本程序集，与主窗口标题一致
            this.lblVersion.Text = "版本：V" + System.Reflection.Assembly.GetAssembly(typeof(AboutForm)).GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
