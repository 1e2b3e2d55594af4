/*
 * A pager for a record list. The owner calls DrawControl with the total record count to update the
 * label and buttons. The buttons change PageIndex and raise OnPageChanged, whose handler fetches
 * the page and calls DrawControl again. PageIndex counts from 1.
 */
using System;
using System.Windows.Forms;

namespace AlritecInvoiceManage
{
    /// <summary>
    /// 分页控件
    /// </summary>
    public partial class PagerControl : UserControl
    {
        /// <summary>
        /// 当前页(从1开始)
        /// </summary>
        public int PageIndex { get; set; } = 1;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; } = 30;
        /// <summary>
        /// 总记录数
        /// </summary>
        public int RecordCount { get; set; }
        /// <summary>
        /// 翻页事件
        /// </summary>
        public event EventHandler OnPageChanged;

        public PagerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 总页数(至少1页)
        /// </summary>
        private int PageCount
        {
            // Ceiling division with a floor of one page: 61 records at 30 per page give (61+29)/30
            // = 3, and 0 records give 1.
            get { return Math.Max(1, (RecordCount + PageSize - 1) / PageSize); }
        }

        /// <summary>
        /// 按记录数重画分页信息
        /// </summary>
        public void DrawControl(int recordCount)
        {
            RecordCount = recordCount;
            // 查询结果变少时把当前页拉回范围内
            PageIndex = Math.Max(1, Math.Min(PageIndex, PageCount));
            lblInfo.Text = "共 " + RecordCount + " 条记录  第 " + PageIndex + "/" + PageCount + " 页";
            // The buttons keep clicks in range: on page 1 of 3 only Next and Last are on, so Prev
            // never makes PageIndex 0 and Next never passes PageCount.
            btnFirst.Enabled = btnPrev.Enabled = PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = PageIndex < PageCount;
        }

        /// <summary>
        /// 跳到指定页并通知翻页
        /// </summary>
        private void GoPage(int pageIndex)
        {
            // GoPage does not redraw; the label and buttons stay as they were until DrawControl is
            // called again.
            PageIndex = pageIndex;
            OnPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoPage(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GoPage(PageIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoPage(PageIndex + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoPage(PageCount);
        }
    }
}
