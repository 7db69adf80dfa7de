namespace Ferment.Pages
{
    partial class SysPage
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vExit = new System.Windows.Forms.Button();
            this.vVersion = new System.Windows.Forms.Label();
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.vS = new System.Windows.Forms.Panel();
            this.passwordCard1 = new Ferment.Controls.PasswordCard();
            this.vContent.SuspendLayout();
            this.vS.SuspendLayout();
            this.SuspendLayout();
            // 
            // vExit
            // 
            this.vExit.BackgroundImage = global::Ferment.Properties.Resources.exitbg;
            this.vExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vExit.FlatAppearance.BorderSize = 0;
            this.vExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vExit.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vExit.ForeColor = System.Drawing.Color.White;
            this.vExit.Location = new System.Drawing.Point(24, 56);
            this.vExit.Name = "vExit";
            this.vExit.Size = new System.Drawing.Size(150, 45);
            this.vExit.TabIndex = 0;
            this.vExit.Text = "退出系统";
            this.vExit.UseVisualStyleBackColor = true;
            this.vExit.Click += new System.EventHandler(this.vExit_Click);
            // 
            // vVersion
            // 
            this.vVersion.AutoSize = true;
            this.vVersion.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vVersion.Location = new System.Drawing.Point(54, 140);
            this.vVersion.Name = "vVersion";
            this.vVersion.Size = new System.Drawing.Size(96, 31);
            this.vVersion.TabIndex = 30;
            this.vVersion.Text = "版本1.0";
            // 
            // vContent
            // 
            this.vContent.Controls.Add(this.passwordCard1);
            this.vContent.Controls.Add(this.vS);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(800, 800);
            this.vContent.TabIndex = 31;
            // 
            // vS
            // 
            this.vS.BackColor = System.Drawing.Color.White;
            this.vS.Controls.Add(this.vExit);
            this.vS.Controls.Add(this.vVersion);
            this.vS.Location = new System.Drawing.Point(352, 10);
            this.vS.Margin = new System.Windows.Forms.Padding(10);
            this.vS.Name = "vS";
            this.vS.Size = new System.Drawing.Size(200, 200);
            this.vS.TabIndex = 0;
            // 
            // passwordCard1
            // 
            this.passwordCard1.BackColor = System.Drawing.Color.White;
            this.passwordCard1.Location = new System.Drawing.Point(10, 10);
            this.passwordCard1.Margin = new System.Windows.Forms.Padding(10);
            this.passwordCard1.Name = "passwordCard1";
            this.passwordCard1.Size = new System.Drawing.Size(322, 200);
            this.passwordCard1.TabIndex = 1;
            // 
            // SysPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vContent);
            this.Name = "SysPage";
            this.Size = new System.Drawing.Size(800, 800);
            this.vContent.ResumeLayout(false);
            this.vS.ResumeLayout(false);
            this.vS.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button vExit;
        private System.Windows.Forms.Label vVersion;
        private System.Windows.Forms.FlowLayoutPanel vContent;
        private System.Windows.Forms.Panel vS;
        private Controls.PasswordCard passwordCard1;
    }
}
