using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LinkChecker
{
    /// <summary>
    /// 主窗口
    /// </summary>
    internal partial class Frm : Form
    {
        public Frm()
        {
            InitializeComponent();
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            // A failure here is only shown in the status label, so the form still opens.
            try
            {
                LinkHelper.Ug();
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
            }
        }

        private void lnkAbt_Click(object sender, EventArgs e)
        {
            using (var f = new Abt())
            {
                f.ShowDialog(this);
            }
        }

        private void lnkSpr_Click(object sender, EventArgs e)
        {
            using (var f = new Spr())
            {
                f.ShowDialog(this);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Check();
        }

        /// <summary>
        /// 检测输入网址的友情链接
        /// </summary>
        internal void Check()
        {
            var url = txtUrl.Text.Trim();
            if (url.IsWhiteSpace())
            {
                lblStatus.Text = "请输入网址";
                return;
            }
            if (ObjectExt.ToUri(url) == null)
            {
                lblStatus.Text = "网址格式不正确";
                return;
            }
            List<CheckTask> tasks;
            string host;
            try
            {
                // The entered page is downloaded on the UI thread, so the window does not respond
                // until it arrives. Any failure ends the check with its message shown.
                tasks = Fill(LinkHelper.GetLinks(Download(url), url));
                // host is the reduced domain that each target page must link back to.
                host = LinkHelper.GetDomain(url);
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
                return;
            }
            lblStatus.Text = "共 " + tasks.Count + " 个链接，开始检测";
            // Targets are checked one at a time, in list order, on a worker thread.
            Task.Run(() =>
            {
                for (var i = 0; i < tasks.Count; i++)
                {
                    var result = CheckBackLink(tasks[i], host);
                    var s = "正在检测 " + (i + 1) + "/" + tasks.Count;
                    // Invoke blocks until the UI thread has run the lambda, so tasks[i] still
                    // refers to this iteration's i.
                    Invoke((Action)(() => { ResultGrid.ShowResult(dgv, tasks[i], result); lblStatus.Text = s; }));
                }
                Invoke((Action)(() => lblStatus.Text = "检测完成，共 " + tasks.Count + " 个链接"));
            });
        }

        /// <summary>
        /// 以链接填充结果集与表格，返回各行的检测任务
        /// </summary>
        internal List<CheckTask> Fill(List<Link> links)
        {
            // Rows are cleared before Results is replaced, so grid row indexes and Results indexes
            // match. ShowResult relies on this.
            dgv.Rows.Clear();
            ResultGrid.Results = links.Select(p => new CheckResult
            {
                Id = Guid.NewGuid(), Text = p.Text, Url = p.Url, Mark = p.Marked ? "是" : "否"
            }).ToList();
            foreach (var r in ResultGrid.Results)
            {
                dgv.Rows.Add(r.Id.ToString(), r.Text, r.Url, r.Mark);
            }
            // Select keeps order, so links[i] is the link behind the i-th result.
            return ResultGrid.Results
                .Select((r, i) => new CheckTask { Id = r.Id, Url = r.Url, Marked = links[i].Marked }).ToList();
        }

        /// <summary>
        /// 检测对方网站是否有指向 host 的反链
        /// </summary>
        internal static CheckResult CheckBackLink(CheckTask task, string host)
        {
            Link backLink = null;
            string backText;
            try
            {
                // The first link whose reduced domain equals host counts. GetLinks has already
                // dropped links to the target's own domain.
                backLink = LinkHelper.GetLinks(Download(task.Url), task.Url)
                    .Find(p => LinkHelper.GetDomain(p.Url).IsEquals(host));
                backText = backLink?.Text;
            }
            catch (Exception ex)
            {
                // A failed download or parse leaves backLink null, so the row shows the error text
                // and no back link.
                backText = ex.Message;
            }
            return new CheckResult
            {
                Id = task.Id, HasBackLink = backLink != null, BackMark = backLink != null && backLink.Marked ? "是" : "否",
                Mark = task.Marked ? "是" : "否", BackText = backText
            };
        }

        private static string Download(string url)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                return wc.DownloadString(url);
            }
        }
    }
}
