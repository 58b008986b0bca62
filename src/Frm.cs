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
            try
            {
                Cms.Ug();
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
            Ck();
        }

        /// <summary>
        /// 检测输入网址的友情链接
        /// </summary>
        internal void Ck()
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
            List<Kum> kums;
            string host;
            try
            {
                kums = Fl(Cms.Gl(Dl(url), url));
                host = Cms.Ghs(url);
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
                return;
            }
            lblStatus.Text = "共 " + kums.Count + " 个链接，开始检测";
            Task.Run(() =>
            {
                for (var i = 0; i < kums.Count; i++)
                {
                    var rem = Ck(kums[i], host);
                    var s = "正在检测 " + (i + 1) + "/" + kums.Count;
                    Invoke((Action)(() => { Dvv.Sv(dgv, kums[i], rem); lblStatus.Text = s; }));
                }
                Invoke((Action)(() => lblStatus.Text = "检测完成，共 " + kums.Count + " 个链接"));
            });
        }

        /// <summary>
        /// 以链接填充结果集与表格，返回各行的检测任务
        /// </summary>
        internal List<Kum> Fl(List<Lkn> lkns)
        {
            dgv.Rows.Clear();
            Dvv.Rs = lkns.Select(p => new Rem { G = Guid.NewGuid(), K = p.K, U = p.U, N = p.N ? "是" : "否" }).ToList();
            foreach (var r in Dvv.Rs)
            {
                dgv.Rows.Add(r.G.ToString(), r.K, r.U, r.N);
            }
            return Dvv.Rs.Select((r, i) => new Kum { G = r.G, U = r.U, N = lkns[i].N }).ToList();
        }

        /// <summary>
        /// 检测对方网站是否有指向 host 的反链
        /// </summary>
        internal static Rem Ck(Kum m, string host)
        {
            Lkn back = null;
            string pt;
            try
            {
                back = Cms.Gl(Dl(m.U), m.U).Find(p => Cms.Ghs(p.U).IsEquals(host));
                pt = back?.K;
            }
            catch (Exception ex)
            {
                pt = ex.Message;
            }
            return new Rem { G = m.G, B = back != null, F = back != null && back.N ? "是" : "否", N = m.N ? "是" : "否", Pt = pt };
        }

        private static string Dl(string url)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                return wc.DownloadString(url);
            }
        }
    }
}
