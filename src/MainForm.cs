using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Configuration;
using System.Globalization;

using System.Runtime.InteropServices;
using CheckInvoiceSystem;
using AlritecInvoiceManage;
using CheckInvoiceSystem.DBCommon;
using System.Security.Cryptography.X509Certificates;

namespace CheckInvoiceSystem
{
    public partial class MainForm : Form
    {
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);
        public string userFullName = "管理员";
        public string userId = "Admin";
        public DataTable dt = new DataTable();
        public DataTable dtSources = new DataTable();
        private bool HasLoad = false;
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Program.MainForm = this;
            // If the database check fails, nothing else on the form is initialised.
            if (!PublicFunction.CheckDB())
            {
                this.Close();
                global::System.Windows.Forms.Application.Exit();
                return;
            }

            aboutToolStripMenuItem.Available = false;
            this.toolStripStatusLabel.Text = " 客户服务热线： 400-000-0000";
            //强制浏览器使用ie8模式
            setBrowserMode8();
            dgvMain.AutoGenerateColumns = false;
            dgvMain.AllowUserToAddRows = false;
            dgvMain.ReadOnly = true;

            cmbSFYZZ.SelectedIndex = 0;
            cbInvoiceDate.Checked = true;
            // This must run before PageLoadData, whose query selects i.inv_costmoney.
            UpgradeDB();
            ResetDate();
            PageLoadData();
            pagerControl1.OnPageChanged += new System.EventHandler(pagerControl1_OnPageChanged);
            this.Text = this.Text + System.Reflection.Assembly.GetAssembly(typeof(AboutForm)).GetName().Version.ToString();
            this.SetGridView();
            showUserTip();
            ImportCert();
            // The reporting and update check run on a separate thread so network calls do not hold
            // up the window.
            if (!HasLoad)
            {
                try
                {
                    (new System.Threading.Thread(this.CheckInThread)).Start();
                }
                catch (Exception)
                {
                    Debug.WriteLine("启动线程失败");
                }
            }
        }
        /// <summary>
        /// Each step has its own catch, so a failed report never prevents the update check.
        /// </summary>
        public void CheckInThread()
        {
            try
            {
                this.UploadServer();
            }
            catch
            {
            }
            try
            {
                this.CheckForUpdate();
            }
            catch
            { }

        }

        public void UploadServer()
        {
            // This is set before any network work, so a later Load does not start another report
            // thread.
            HasLoad = true;
            try
            {
                string taxno = "fpbxxt";
                string ver = System.Reflection.Assembly.GetAssembly(typeof(AboutForm)).GetName().Version.ToString();
                string[] itemCodes = new string[7];
                string[] itemValues = new string[7];
                string macaddr = CheckInvoiceSystem.DBCommon.Common.GetMacAddress();
                string osver = CheckInvoiceSystem.DBCommon.Common.GetSystemName();

                string hasJsKp = Common.CheckSoftwareInstallState("极速开票") ? "1" : "0";//极速开票
                string hasKpByJx = "1";
                string hasKpByBw = Common.CheckSoftwareInstallState("税控开票软件") ? "1" : "0";

                string sPath = Common.TryGetSoftwarePath("fwkp");
                Microsoft.Win32.RegistryKey registryKey1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwkp.exe", false);
                // The App Paths entry for fwkp.exe is tried first, then fwqkp.exe. The value is 0
                // only when neither entry exists.
                if (registryKey1 == null)
                {
                    registryKey1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwqkp.exe", false);
                }
                if (registryKey1 == null)
                { hasKpByJx = "0"; }

                // Codes and values are paired by index. Adding an item means growing both arrays
                // and using the same slot in each.
                itemCodes[0] = @"macaddr";
                itemCodes[1] = @"taxno";
                itemCodes[2] = @"fpcount";
                itemCodes[3] = @"hasjskp";
                itemCodes[4] = @"haskprjhx";
                itemCodes[5] = @"haskprjbw";
                itemCodes[6] = @"osver";
                itemValues[0] = macaddr;
                itemValues[1] = taxno;
                // This sends the record count last drawn by the pager, which is the size of the
                // current filtered result.
                itemValues[2] = this.pagerControl1.RecordCount.ToString();
                itemValues[3] = hasJsKp;
                itemValues[4] = hasKpByJx;
                itemValues[5] = hasKpByBw;
                itemValues[6] = osver;
                if (Common.UploadFpbx(taxno, ver, itemCodes, itemValues))
                {
                    Debug.WriteLine("上报成功");
                }
                else
                {
                    Debug.WriteLine("上报失败");
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }
        private void ResetDate()
        {
            // Default start of the search range is the first day of the current month one year
            // back, so the grid opens on roughly the last twelve to thirteen months of invoices.
            dtpBeginDate.Value = DateTime.ParseExact(DateTime.Now.ToString("yyyyMM") + "01", "yyyyMMdd", null).AddYears(-1);
        }
        private void setBrowserMode8()
        {
            try
            {

                Microsoft.Win32.RegistryKey registryKey;
                // On 64-bit Windows, the Wow6432Node key is opened explicitly for this
                // per-executable setting. The key is opened for writing under HKLM, so without the
                // needed rights it is null or throws, and the failure is ignored.
                if (Environment.Is64BitOperatingSystem)
                {
                    registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", true);
                }
                else
                {
                    registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", true);
                }

                string exeName = System.Windows.Forms.Application.ExecutablePath.Substring(System.Windows.Forms.Application.ExecutablePath.LastIndexOf("\\") + 1);
                if (registryKey != null)
                {
                    // The value is keyed by the executable's file name only. 8000 is the emulation
                    // value this setting writes for the hosted browser control.
                    registryKey.SetValue(exeName, 8000, Microsoft.Win32.RegistryValueKind.DWord);
                    registryKey.Close();
                }
            }
            catch
            {
            }
        }
        private void tbCheckInvoice_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedCells.Count == 0)
            {
                MessageBox.Show("请选择一条需要查验的发票！", "提示");
                return;
            }
            // The grid reads jym and inv_costmoney from the bound row because they are not grid
            // columns. The other values are read by column index.
            DataRow row = ((System.Data.DataRowView)(dgvMain.Rows[dgvMain.SelectedCells[0].RowIndex].DataBoundItem)).Row;
            string jym = row["jym"].ToString();
            // Indexes 1, 2, 3, 4 and 7 follow the designer column order: code, number, date, cost
            // amount, status. Reordering columns changes what is passed.
            string fpdm = dgvMain[1, dgvMain.SelectedCells[0].RowIndex].Value.ToString();
            string fphm = dgvMain[2, dgvMain.SelectedCells[0].RowIndex].Value.ToString();
            string kpsj = dgvMain[3, dgvMain.SelectedCells[0].RowIndex].Value.ToString();
            string je = dgvMain[4, dgvMain.SelectedCells[0].RowIndex].Value.ToString();
            string yzzt = dgvMain[7, dgvMain.SelectedCells[0].RowIndex].Value.ToString();
            string costmoney = row["inv_costmoney"].ToString();
            // A verified invoice can be checked again, but only after the user confirms.
            if (yzzt == "已验证")
            {
                if (MessageBox.Show("该发票已验证通过，是否再次验证", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            CheckInvoiceForm frm = new CheckInvoiceForm();
            frm.userId = this.userId;
            frm.fpdm = fpdm;
            frm.fphm = fphm;
            frm.kpsj = kpsj;
            frm.je = je;
            frm.jym = jym;
            frm.costmoney = costmoney;
            frm.ShowDialog();
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.PageLoadData();
        }
        /// <summary>
        /// 设置GridView 自适应
        /// </summary>
        public void SetGridView()
        {
            try
            {
                int totalWidth = 0;
                // Each column is first measured to fit all its cells. Fill is used only when the
                // summed width fits the grid, and otherwise DisplayedCells is used so columns are
                // not squeezed.
                for (int i = 0; i < dgvMain.Columns.Count; i++)
                {
                    dgvMain.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                    totalWidth += dgvMain.Columns[i].Width;
                }

                if (totalWidth > dgvMain.Size.Width)
                    dgvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                else
                    dgvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            }
            catch (Exception)
            {
                MessageBox.Show("设置列表自适应宽度失败！");
            }
        }

        //发票查询
        private void checkInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckInvoiceForm frm = new CheckInvoiceForm();
            frm.userId = this.userId;
            frm.ShowDialog();
        }

        //发票信息导出
        private void exportExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbExportExcel_Click(null, null);
        }

        //数据查询
        public void PageLoadData()
        {
            string sqlCondition = "";
            if (this.txtFPHM.Text != string.Empty)//发票号码
            {
                // Single quotes are doubled because the text is embedded in a quoted SQL literal.
                sqlCondition += @" and i.inv_number like '%" + this.txtFPHM.Text.Replace("'", "''") + "%' ";
            }
            if (this.txtFPDM.Text != string.Empty)//发票代码
            {
                sqlCondition += @" and i.inv_code like '%" + this.txtFPDM.Text.Replace("'", "''") + "%' ";

            }
            // 全部 adds no status filter. Any other item maps to its if_valid code.
            if (!this.cmbSFYZZ.Text.Equals("全部"))//是否验证通过
            {
                // The numbers must stay in step with the SWITCH mapping in the query: 0 means 待验证,
                // 1 means 已验证, 2 means 未通过.
                int if_valid = 0;
                switch (this.cmbSFYZZ.Text)
                {
                    case "待验证":
                        if_valid = 0;
                        break;
                    case "已验证":
                        if_valid = 1;
                        break;
                    case "未通过":
                        if_valid = 2;
                        break;
                    default:
                        break;
                }
                sqlCondition += " and i.if_valid = " + if_valid;

            }
            if (this.dtpBeginDate.Text != string.Empty)
            {
                // account_date is compared one day earlier than the chosen start. created_date
                // uses the start date itself.
                DateTime datecon = dtpBeginDate.Value.AddDays(-1);
                if (this.cbInvoiceDate.Checked && this.cbCreateDate.Checked)
                {
                    // When both boxes are ticked, a row passes if either date is in range. The OR
                    // is wrapped in brackets so it does not absorb the earlier AND terms.
                    sqlCondition += " and (i.account_date >= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    sqlCondition += " or i.created_date >= '" + this.dtpBeginDate.Value.ToString("yyyy-MM-dd") + "') ";
                }
                else
                {
                    if (this.cbInvoiceDate.Checked)
                    {
                        sqlCondition += " and i.account_date >= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    }
                    if (this.cbCreateDate.Checked)
                    {
                        sqlCondition += " and i.created_date >= '" + this.dtpBeginDate.Value.ToString("yyyy-MM-dd") + "' ";
                    }
                }

            }
            if (this.dtpEndDate.Text != string.Empty)
            {
                // The end bound is pushed one day later so a created_date carrying a time of day
                // on the end date still matches. Values compare as 'yyyy-MM-dd' text against the
                // stored dates.
                DateTime datecon = dtpEndDate.Value.AddDays(1);
                if (this.cbInvoiceDate.Checked && this.cbCreateDate.Checked)
                {
                    sqlCondition += " and ( i.account_date <= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    sqlCondition += " or i.created_date <= '" + datecon.ToString("yyyy-MM-dd") + "') ";
                }
                else
                {
                    if (this.cbInvoiceDate.Checked)
                    {
                        sqlCondition += " and i.account_date <= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    }
                    if (this.cbCreateDate.Checked)
                    {
                        sqlCondition += " and i.created_date <= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    }
                }

            }
            // The count uses the same condition as the page query, so the pager's page count
            // matches the rows that paging can reach.
            DataSet dcount = DBHelper.Query(@"select count(*) from invoice_info_t i where 1=1 " + sqlCondition);
            this.pagerControl1.DrawControl(int.Parse(dcount.Tables[0].Rows[0][0].ToString()));
            // Two-level TOP paging for Access, which has no OFFSET. The inner query takes the
            // newest PageSize*PageIndex rows by ID, and the outer query takes the oldest PageSize
            // of those. With PageSize 30 and PageIndex 3, the inner query returns the 90 newest
            // rows and the outer query returns rows 61 to 90. The same sqlCondition is applied at
            // both levels, so it must only use alias i. The SWITCH text values must match the
            // strings tested in UpdateDataGridViewRowColors and tbCheckInvoice_Click.
            // On the last page the outer query takes only the rows left on it, so that it does not
            // repeat rows of the page before.
            int pageRows = Math.Max(1, Math.Min(this.pagerControl1.PageSize, this.pagerControl1.RecordCount - this.pagerControl1.PageSize * (this.pagerControl1.PageIndex - 1)));
            DataSet ds = DBHelper.Query(@" select top " + pageRows + @" 
 i.ID,i.inv_number,u.user_full_name,i.created_date,i.inv_code,i.inv_money,i.inv_remark,i.account_user,i.account_date,

                        
  SWITCH(i.if_valid  = 1, '已验证',
         i.if_valid  = 0, '待验证',i.if_valid  = 2, '未通过',) AS if_valid
,jym 
,u.user_full_name,i.inv_costmoney 
from 
(select top " + this.pagerControl1.PageSize * this.pagerControl1.PageIndex + @" 
* from invoice_info_t i where 1 = 1 " + sqlCondition + @"  order by i.ID desc
) i left join user_info_t u on i.user_id = u.user_id  where 1=1 " + sqlCondition + @" order by i.ID asc ");

            dgvMain.DataSource = ds.Tables[0];

            DataGridViewColumn dgc = this.dgvMain.Columns["ID"];
            // The page comes back in ascending ID order from the outer query. Sorting the grid by
            // ID descending shows the newest invoice first again.
            dgvMain.Sort(dgc, System.ComponentModel.ListSortDirection.Descending);
            // Colours are applied after binding and sorting, because both rebuild the grid rows
            // and drop any per-row style.
            this.UpdateDataGridViewRowColors();
        }

        /// <summary>
        /// Probing the inv_costmoney column. If the select fails, the column is taken to be missing
        /// and is added as Currency. If the ALTER also fails, startup still continues.
        /// </summary>
        public void UpgradeDB()
        {
            String sqlCondition = " and i.inv_costmoney = 0";

            try{
                DBHelper.Query(@"select count(*) from invoice_info_t i where 1=1 " + sqlCondition);
            }
            catch (Exception)
            {
                Debug.WriteLine("正在升级数据库");
                try
                {
                    DBHelper.ExecuteSql("alter table invoice_info_t add column inv_costmoney Currency");
                    Debug.WriteLine("数据库升级完毕");
                }
                catch (Exception)
                {                    
                }               
            }
        }

      /// <summary>
      /// Same filters as PageLoadData, but returns every matching row without paging, newest first.
      /// This is the source for the Excel export.
      /// </summary>
      public DataTable LoadAllData()
        {
            string sqlCondition = "";
            if (this.txtFPHM.Text != string.Empty)//发票号码
            {
                sqlCondition += @" and i.inv_number like '%" + this.txtFPHM.Text.Replace("'", "''") + "%' ";
            }
            if (this.txtFPDM.Text != string.Empty)//发票代码
            {
                sqlCondition += @" and i.inv_code like '%" + this.txtFPDM.Text.Replace("'", "''") + "%' ";

            }
            if (!this.cmbSFYZZ.Text.Equals("全部"))//是否验证通过
            {
                int if_valid = 0;
                switch (this.cmbSFYZZ.Text)
                {
                    case "待验证":
                        if_valid = 0;
                        break;
                    case "已验证":
                        if_valid = 1;
                        break;
                    case "未通过":
                        if_valid = 2;
                        break;
                    default:
                        break;
                }
                sqlCondition += " and i.if_valid = " + if_valid;

            }

            
            if (this.dtpBeginDate.Text != string.Empty)
            {
                DateTime datecon = dtpBeginDate.Value.AddDays(-1);
                if (this.cbInvoiceDate.Checked && this.cbCreateDate.Checked)
                {
                    sqlCondition += " and (i.account_date >= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    sqlCondition += " or i.created_date >= '" + this.dtpBeginDate.Value.ToString("yyyy-MM-dd") + "') ";
                }
                else
                {
                    if (this.cbInvoiceDate.Checked)
                    {
                        sqlCondition += " and i.account_date >= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    }
                    if (this.cbCreateDate.Checked)
                    {
                        sqlCondition += " and i.created_date >= '" + this.dtpBeginDate.Value.ToString("yyyy-MM-dd") + "' ";
                    }
                }
                
            }
            if (this.dtpEndDate.Text != string.Empty)
            {
                DateTime datecon = dtpEndDate.Value.AddDays(1);
                if (this.cbInvoiceDate.Checked && this.cbCreateDate.Checked)
                {
                    sqlCondition += " and ( i.account_date <= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    sqlCondition += " or i.created_date <= '" + datecon.ToString("yyyy-MM-dd") + "') ";
                }
                else
                {
                    if (this.cbInvoiceDate.Checked)
                    {
                        sqlCondition += " and i.account_date <= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    }
                    if (this.cbCreateDate.Checked)
                    {
                        sqlCondition += " and i.created_date <= '" + datecon.ToString("yyyy-MM-dd") + "' ";
                    }
                }
                
            }

            DataSet ds = DBHelper.Query(@" select 
 i.inv_number,u.user_full_name,i.created_date,i.inv_code,i.inv_money,i.inv_remark,i.account_user,i.account_date,
  SWITCH(i.if_valid  = 1, '已验证',
         i.if_valid  = 0, '待验证',i.if_valid  = 2, '未通过',) AS if_valid
,jym 
 from invoice_info_t i 
  left join user_info_t u on i.user_id = u.user_id  where 1=1 " + sqlCondition + " order by i.id desc ");
            return ds.Tables[0];
        }
        #region 设置DataGridView的点表格后行色
        private void UpdateDataGridViewRowColors()
        {
            foreach (DataGridViewRow dgvr in dgvMain.Rows)
            {
                // Cells[7] is the status column. Rows with any other text keep the default style.
                switch (dgvr.Cells[7].Value.ToString())
                {
                    case "未通过":
                        dgvr.DefaultCellStyle.BackColor = Color.OrangeRed;
                        dgvr.DefaultCellStyle.ForeColor = Color.White;
                        break;
                    case "已验证":
                        dgvr.DefaultCellStyle.BackColor = Color.GreenYellow;
                        dgvr.DefaultCellStyle.ForeColor = Color.Black;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        private void pagerControl1_OnPageChanged(object sender, System.EventArgs e)
        {
            PageLoadData();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ResetDate();
            this.txtFPDM.Text = "";
            this.txtFPHM.Text = "";
            this.cmbSFYZZ.SelectedIndex = 0;
        }
        /// <summary>
        /// 排序列后改变行色
        /// </summary>
        private void dgvMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting by a header rebuilds the rows, so the colours are applied again.
            this.UpdateDataGridViewRowColors();
        }
        #region 设置DataGridView显示行号
        private void dgvMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(this.dgvMain.RowHeadersDefaultCellStyle.ForeColor);
            // Row numbers are 1-based and count from the top of the rows shown, not from the
            // database ID.
            int lineno = e.RowIndex + 1;
            e.Graphics.DrawString(lineno.ToString(System.Globalization.CultureInfo.CurrentUICulture),
                   this.dgvMain.DefaultCellStyle.Font,
                   solidBrush,
                   e.RowBounds.Location.X + 20,
                   e.RowBounds.Location.Y + 4);
            solidBrush.Dispose();
        }
        #endregion
        /// <summary>
        /// 导出数据到excel：表头为列表显示的列名，之后每行一条发票
        /// </summary>
        public void OutDataToExcel(DataTable dt, string fileName)
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Add(true);
            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
            int col = 0;
            foreach (DataGridViewColumn column in dgvMain.Columns)
            {
                if (!column.Visible || !dt.Columns.Contains(column.DataPropertyName))
                    continue;
                col++;
                sheet.Cells[1, col] = column.HeaderText;
                for (int i = 0; i < dt.Rows.Count; i++)
                    sheet.Cells[i + 2, col] = dt.Rows[i][column.DataPropertyName];
            }
            workbook.SaveAs(fileName);
            workbook.Close();
            excel.Quit();
            KillProcess(excel);
        }
        /// <summary>
        /// 关闭excel进程
        /// </summary>
        /// <param name="excel">excel对象</param>
        public static void KillProcess(Microsoft.Office.Interop.Excel.Application excel)
        {
            try
            {
                // Excel's main window handle leads to its process id, so the Excel instance can be
                // ended even if interop cleanup left it running.
                IntPtr excelPtr = new IntPtr(excel.Hwnd);
                int ID = 0;
                GetWindowThreadProcessId(excelPtr, out ID);
                Process P = Process.GetProcessById(ID);
                P.Kill();
            }
            catch
            { }
        }

        private void tbAddManual_Click(object sender, EventArgs e)
        {
            AddOrUpdateForm frm = new AddOrUpdateForm();
            frm.userId = this.userId;
            frm.ShowDialog();
        }

        private void tbAdd_Click(object sender, EventArgs e)
        {
            CheckInvoiceForm frm = new CheckInvoiceForm();
            frm.userId = this.userId;
            frm.ShowDialog();
        }

        private void tbUpdate_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要修改的发票信息！", "提示");
                return;
            }
            string id = dgvMain.SelectedRows[0].Cells[0].Value.ToString();
            AddOrUpdateForm frm = new AddOrUpdateForm();
            frm.userId = this.userId;
            frm.updateFlag = 1;
            frm.id = id;
            frm.ShowDialog();
        }

        private void tbDelete_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择需要删除的发票信息！", "提示");
                return;
            }
            if (MessageBox.Show("您确定要删除所选发票信息吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string id = "";
                // One DELETE is issued per selected row. The grid is reloaded only after the last
                // selected row's delete succeeds, so the SelectedRows indexes stay valid while the
                // loop runs.
                for (int i = 0; i < dgvMain.SelectedRows.Count; i++)
                {
                    id = dgvMain.SelectedRows[i].Cells[0].Value.ToString();
                    System.Data.OleDb.OleDbParameter[] ps=
                    {
                        new System.Data.OleDb.OleDbParameter()
                        {DbType=System.Data.DbType.String,ParameterName="@id",Value=id}
                    };
                    string strsql = @"delete from invoice_info_t where id in(@id)";
                    try
                    {
                        // Exactly one affected row counts as success for that ID.
                        if (DBHelper.ExecuteSql(strsql, ps) == 1)
                        {
                            if(i == dgvMain.SelectedRows.Count -1)
                                PageLoadData();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("发票信息删除失败！错误：" + ex.Message);
                    }
                }
                   
            }
        }


        /// <summary>
        /// 数据备份
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog()
                {
                    InitialDirectory = "C:\\",
                    Filter = "MDB文件(*.mdb)|*.mdb",
                    FileName = "AlritecDB.mdb"
                }; 
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // The configured database path is the source of the backup and the chosen file
                    // is the destination. Restore swaps these roles.
                    DBBackUp.Backup(ConfigurationManager.AppSettings["DBBackupUrl"], sf.FileName);
                    MessageBox.Show("数据备份成功！", "提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("备份数据库时发生错误！错误信息：" + ex.Message, "错误");
            }

        }


        /// <summary>
        /// 数据还原
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog()
                {
                    InitialDirectory = "C:\\",
                    Filter = "MDB文件(*.mdb)|*.mdb",
                    RestoreDirectory = true,
                    FilterIndex = 1
                }; 
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    DBBackUp.RecoverAccess(openfile.FileName, ConfigurationManager.AppSettings["DBBackupUrl"]);
                    // The application restarts so every later query opens the restored database
                    // file.
                    Application.Restart();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("还原数据库时发生错误！错误信息：" + ex.Message, "错误");
            }
        }


        /// <summary>
        /// 退出系统
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 导出excel文件
        /// </summary>
        private void tbExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog()
                {
                    InitialDirectory = "C:\\",
                    Filter = "xls文件(*.xls)|*.xls",
                    FileName="电子发票数据汇总.xls"
                };
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // The export uses all filtered rows, not just the visible page.
                    OutDataToExcel(this.LoadAllData(), sf.FileName);
                    MessageBox.Show("导出成功！", "提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("电子发票数据导出时发生错误！错误信息：" + ex.Message, "错误");
            }
        }


        /// <summary>
        /// 显示关于软件
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutForm().ShowDialog();
        }

        private void tbScanningGunAdd_Click(object sender, EventArgs e)
        {
                AddScanningGunForm frm = new AddScanningGunForm();
                frm.userId = this.userId;
                frm.ShowDialog();
                // Widths are recalculated after scanning adds invoices.
                this.SetGridView();

        }

        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string doc = "帮助文档.docx";
                Process.Start(doc);

            }
            catch (Exception ex)
            {
                MessageBox.Show("错误:" + ex.Message, "发生错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing the main form ends the whole application, including any forms still open.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            global::System.Windows.Forms.Application.Exit();
        }

        private void 查验发票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbCheckInvoice_Click(sender, e);
        }

        private void dgvMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex>=0)
            { 
                if(dgvMain.SelectedRows.Count>0) 
                {
                    for(int i = 0;i<dgvMain.SelectedRows.Count;i++)
                        dgvMain.SelectedRows[i].Selected = false;
                }
                dgvMain.Rows[e.RowIndex].Selected = true;
            }
        }

        private void showUserTip()
        {
            // The tip is shown once per version. The existence of a version-named log file in the
            // start folder marks it as already seen.
            String path = System.Windows.Forms.Application.StartupPath + @"\log" + System.Reflection.Assembly.GetAssembly(typeof(AboutForm)).GetName().Version.ToString().Replace(".", "_") + ".Log";
            if (System.IO.File.Exists(path))
                return;
            
            // Pending paint messages are processed first so the main window is drawn before the
            // modal tip opens.
            Application.DoEvents();
            new UserTip().ShowDialog();

        }

        /// <summary>
        /// 导入证书
        /// </summary>
        private void ImportCert()
        {
            try
            {
                X509Store store;
                X509Certificate2 cert;
                bool hasm = false;
                bool hasr = false;
                // Both CurrentUser stores are searched by a substring of the certificate subject.
                // Only a certificate that is missing is added, so repeated starts add nothing.
                store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 c in store.Certificates)
                {
                    if (c.Subject.IndexOf("CN=税务电子证书管理中心") != -1)
                    {
                        hasm = true;
                        break;
                    }
                }
                store.Close();
                store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 c in store.Certificates)
                {
                    if (c.Subject.IndexOf("CN=税务电子证书一级根") != -1)
                    {
                        hasr = true;
                        break;
                    }
                }
                store.Close();

                if (!hasr)
                {
                   
                    // Certificates are embedded as Base64 resources. The root goes to the Root
                    // store, and the intermediate below goes to the intermediate CA store.
                    string b64 = Properties.Resources.CERT_ROOT;
                    byte[] cb = Convert.FromBase64String(b64);
                    cert = new X509Certificate2(cb);
                    store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(cert);
                    store.Close();

                }

                if (!hasm)
                {
                    string b64 = Properties.Resources.CERT_MANAGER;
                    byte[] cb = Convert.FromBase64String(b64);
                    cert = new X509Certificate2(cb);
                    //写证书到中级证书颁发机构
                    store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);//中级证书
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(cert);
                    store.Close();
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show("导入证书发生错误:" + ex.Message);

            }

        }
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbUpdate_Click(null, null);
        }

        private void tsEdit_Click(object sender, EventArgs e)
        {
            tbUpdate_Click(null, null);
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            tbDelete_Click(null, null);
        }

        /// <summary>
        /// 检测新版本
        /// </summary>
        private void CheckForUpdate()
        {
            // The remote version text is compared with the assembly version part by part. A prompt
            // appears only when the remote version is newer than the local one, and choosing Yes
            // only opens the download page.
            string path = Path.Combine(Application.StartupPath, "ver.txt");
            if (PublicFunction.HttpDownloadFile(Consts.server_url_update + "km/bxclient/ver/ver.ini", path))
            {
                string ver = File.ReadAllText(path).Trim();
                string localver = System.Reflection.Assembly.GetAssembly(typeof(AboutForm)).GetName().Version.ToString();
                if (new Version(ver).CompareTo(new Version(localver)) > 0)
                {
                    if (MessageBox.Show("发现新版本,是否立即升级?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    Process.Start(Consts.server_url_update + "km/bxclient/ver/index.html");
                }
                else
                {
                    Debug.WriteLine(ver + "不需要升级!");
                }
            }
        }

        private void mnuWebSite_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

    }
}
