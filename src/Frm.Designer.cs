using System.Windows.Forms;

namespace LinkChecker
{
    internal partial class Frm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            label1 = new Label();
            txtUrl = new TextBox();
            btnStart = new Button();
            lnkAbt = new LinkLabel();
            lnkSpr = new LinkLabel();
            dgv = new DataGridView();
            G = new DataGridViewTextBoxColumn();
            K = new DataGridViewTextBoxColumn();
            U = new DataGridViewTextBoxColumn();
            N = new DataGridViewTextBoxColumn();
            F = new DataGridViewTextBoxColumn();
            Pt = new DataGridViewTextBoxColumn();
            lblStatus = new Label();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 0;
            label1.Text = "网址：";
            // 
            // txtUrl
            // 
            txtUrl.Location = new System.Drawing.Point(59, 13);
            txtUrl.Name = "txtUrl";
            txtUrl.Size = new System.Drawing.Size(420, 21);
            txtUrl.TabIndex = 1;
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(489, 12);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(90, 23);
            btnStart.TabIndex = 2;
            btnStart.Text = "开始检测";
            btnStart.Click += btnStart_Click;
            // 
            // lnkAbt
            // 
            lnkAbt.AutoSize = true;
            lnkAbt.Location = new System.Drawing.Point(600, 17);
            lnkAbt.Name = "lnkAbt";
            lnkAbt.Size = new System.Drawing.Size(53, 12);
            lnkAbt.TabIndex = 3;
            lnkAbt.TabStop = true;
            lnkAbt.Text = "关于软件";
            lnkAbt.Click += lnkAbt_Click;
            // 
            // lnkSpr
            // 
            lnkSpr.AutoSize = true;
            lnkSpr.Location = new System.Drawing.Point(670, 17);
            lnkSpr.Name = "lnkSpr";
            lnkSpr.Size = new System.Drawing.Size(53, 12);
            lnkSpr.TabIndex = 4;
            lnkSpr.TabStop = true;
            lnkSpr.Text = "打赏赞助";
            lnkSpr.Click += lnkSpr_Click;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.Columns.AddRange(new DataGridViewColumn[] { G, K, U, N, F, Pt });
            dgv.Location = new System.Drawing.Point(12, 44);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.Size = new System.Drawing.Size(736, 380);
            dgv.TabIndex = 5;
            // 
            // G
            // 
            G.Name = "G";
            G.Visible = false;
            // 
            // K
            // 
            K.HeaderText = "链接名称";
            K.Name = "K";
            K.Width = 140;
            // 
            // U
            // 
            U.HeaderText = "链接地址";
            U.Name = "U";
            U.Width = 220;
            // 
            // N
            // 
            N.HeaderText = "本站标记";
            N.Name = "N";
            N.Width = 70;
            // 
            // F
            // 
            F.HeaderText = "对方标记";
            F.Name = "F";
            F.Width = 70;
            // 
            // Pt
            // 
            Pt.HeaderText = "反链文字/说明";
            Pt.Name = "Pt";
            Pt.Width = 210;
            // 
            // lblStatus
            // 
            lblStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblStatus.Location = new System.Drawing.Point(12, 432);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(736, 18);
            lblStatus.TabIndex = 6;
            lblStatus.Text = "就绪";
            // 
            // Frm
            // 
            AcceptButton = btnStart;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 459);
            Controls.Add(label1);
            Controls.Add(txtUrl);
            Controls.Add(btnStart);
            Controls.Add(lnkAbt);
            Controls.Add(lnkSpr);
            Controls.Add(dgv);
            Controls.Add(lblStatus);
            Name = "Frm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "友情链接检测";
            Load += Frm_Load;
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        internal TextBox txtUrl;
        private Button btnStart;
        private LinkLabel lnkAbt;
        private LinkLabel lnkSpr;
        internal DataGridView dgv;
        private DataGridViewTextBoxColumn G;
        private DataGridViewTextBoxColumn K;
        private DataGridViewTextBoxColumn U;
        private DataGridViewTextBoxColumn N;
        private DataGridViewTextBoxColumn F;
        private DataGridViewTextBoxColumn Pt;
        internal Label lblStatus;
    }
}
