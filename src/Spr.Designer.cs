using System.Windows.Forms;

namespace LinkChecker
{
    internal class Spr : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Spr()
        {
            InitializeComponent();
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
            pictureBox1 = new PictureBox();
            label1 = new Label();
            gbx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // gbx
            // 
            gbx.Controls.Add(label1);
            gbx.Controls.Add(pictureBox1);
            gbx.Location = new System.Drawing.Point(12, 12);
            gbx.Name = "gbx";
            gbx.Padding = new Padding(15);
            gbx.Size = new System.Drawing.Size(442, 271);
            gbx.TabIndex = 0;
            gbx.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = LinkChecker.Resources.pay;
            pictureBox1.Location = new System.Drawing.Point(18, 32);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(406, 202);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            label1.Location = new System.Drawing.Point(19, 241);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(239, 12);
            label1.TabIndex = 1;
            label1.Text = "如果工具对您有帮助，感谢打赏/赞助支持！";
            // 
            // Spr
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(466, 295);
            Controls.Add(gbx);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Spr";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "打赏赞助";
            gbx.ResumeLayout(false);
            gbx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gbx;
        private PictureBox pictureBox1;
        private Label label1;
    }
}
