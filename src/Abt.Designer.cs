using System.Diagnostics;
using System.Windows.Forms;

namespace LinkChecker
{
    internal class Abt : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Abt()
        {
            InitializeComponent();
            lbl.Text = Vsr.Bc;
            lblLink.Text = Vsr.Mq;
            lblLink.Click += (s, e) => { Process.Start(Vsr.Eq); };
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            gbx = new GroupBox();
            lblLink = new LinkLabel();
            lbl = new Label();
            label1 = new Label();
            gbx.SuspendLayout();
            SuspendLayout();
            // 
            // gbx
            // 
            gbx.Controls.Add(label1);
            gbx.Controls.Add(lblLink);
            gbx.Controls.Add(lbl);
            gbx.Location = new System.Drawing.Point(12, 12);
            gbx.Name = "gbx";
            gbx.Padding = new Padding(15);
            gbx.Size = new System.Drawing.Size(442, 217);
            gbx.TabIndex = 0;
            gbx.TabStop = false;
            // 
            // lblLink
            // 
            lblLink.AutoSize = true;
            lblLink.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblLink.Location = new System.Drawing.Point(18, 92);
            lblLink.Name = "lblLink";
            lblLink.Size = new System.Drawing.Size(292, 20);
            lblLink.TabIndex = 1;
            lblLink.TabStop = true;
            lblLink.Text = "https://www.linktool.example/product/link.html";
            // 
            // lbl
            // 
            lbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lbl.Location = new System.Drawing.Point(18, 29);
            lbl.Name = "lbl";
            lbl.Size = new System.Drawing.Size(406, 27);
            lbl.TabIndex = 0;
            lbl.Text = "elralia是一款检测友情链接的工具，是一款完全免费的软件。";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(22, 77);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 2;
            label1.Text = "工具介绍：";
            // 
            // Abt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(466, 241);
            Controls.Add(gbx);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Abt";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "关于软件";
            gbx.ResumeLayout(false);
            gbx.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbx;
        private Label lbl;
        private LinkLabel lblLink;
        private Label label1;
    }
}
