namespace Ferment
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vHome = new System.Windows.Forms.Button();
            this.vSetting = new System.Windows.Forms.Button();
            this.vContent = new System.Windows.Forms.Panel();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.BackgroundImage = global::Ferment.Properties.Resources.wtopbg;
            this.vTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Controls.Add(this.vHome);
            this.vTop.Controls.Add(this.vSetting);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(1280, 60);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(20, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Text = "发酵控制系统";
            // 
            // vHome
            // 
            this.vHome.BackgroundImage = global::Ferment.Properties.Resources.btn1;
            this.vHome.FlatAppearance.BorderSize = 0;
            this.vHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHome.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHome.Location = new System.Drawing.Point(1040, 10);
            this.vHome.Name = "vHome";
            this.vHome.Size = new System.Drawing.Size(100, 40);
            this.vHome.Text = "首页";
            this.vHome.Click += new System.EventHandler(this.vHome_Click);
            // 
            // vSetting
            // 
            this.vSetting.BackgroundImage = global::Ferment.Properties.Resources.btn1;
            this.vSetting.FlatAppearance.BorderSize = 0;
            this.vSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSetting.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSetting.Location = new System.Drawing.Point(1160, 10);
            this.vSetting.Name = "vSetting";
            this.vSetting.Size = new System.Drawing.Size(100, 40);
            this.vSetting.Text = "设置";
            this.vSetting.Click += new System.EventHandler(this.vSetting_Click);
            // 
            // vContent
            // 
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Name = "vContent";
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ferment";
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vHome;
        private System.Windows.Forms.Button vSetting;
        private System.Windows.Forms.Panel vContent;
    }
}
