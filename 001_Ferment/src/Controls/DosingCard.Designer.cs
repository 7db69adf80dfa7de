namespace Ferment.Controls
{
    partial class DosingCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DosingCard));
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vStir = new System.Windows.Forms.Button();
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.vCold = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.vHot = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.vExpel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vHigh = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vLow = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vColdStop = new DmUI.Controls.CheckButton();
            this.label5 = new System.Windows.Forms.Label();
            this.vHotStop = new DmUI.Controls.CheckButton();
            this.vTop.SuspendLayout();
            this.vContent.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLow)).BeginInit();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.BackgroundImage = global::Ferment.Properties.Resources.wtopbg;
            this.vTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(440, 50);
            this.vTop.TabIndex = 1;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(27, 11);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(84, 27);
            this.vTitle.TabIndex = 2;
            this.vTitle.Text = "加药罐1";
            // 
            // vStir
            // 
            this.vStir.BackColor = System.Drawing.Color.Transparent;
            this.vStir.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vStir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStir.FlatAppearance.BorderSize = 0;
            this.vStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStir.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStir.ForeColor = System.Drawing.Color.White;
            this.vStir.Location = new System.Drawing.Point(20, 20);
            this.vStir.Name = "vStir";
            this.vStir.Size = new System.Drawing.Size(120, 60);
            this.vStir.TabIndex = 30;
            this.vStir.Text = "搅拌";
            this.vStir.UseVisualStyleBackColor = false;
            this.vStir.Click += new System.EventHandler(this.vStir_Click);
            // 
            // vContent
            // 
            this.vContent.Controls.Add(this.panel1);
            this.vContent.Controls.Add(this.panel2);
            this.vContent.Controls.Add(this.panel4);
            this.vContent.Controls.Add(this.panel5);
            this.vContent.Controls.Add(this.panel9);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 50);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(440, 310);
            this.vContent.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vStir);
            this.panel2.Location = new System.Drawing.Point(220, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 100);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.vColdStop);
            this.panel4.Controls.Add(this.vCold);
            this.panel4.Location = new System.Drawing.Point(0, 100);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 100);
            this.panel4.TabIndex = 3;
            // 
            // vCold
            // 
            this.vCold.BackColor = System.Drawing.Color.Transparent;
            this.vCold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vCold.BackgroundImage")));
            this.vCold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCold.FlatAppearance.BorderSize = 0;
            this.vCold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCold.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCold.ForeColor = System.Drawing.Color.White;
            this.vCold.Location = new System.Drawing.Point(20, 20);
            this.vCold.Name = "vCold";
            this.vCold.Size = new System.Drawing.Size(120, 60);
            this.vCold.TabIndex = 30;
            this.vCold.Text = "加清水";
            this.vCold.UseVisualStyleBackColor = false;
            this.vCold.Click += new System.EventHandler(this.vCold_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.vHotStop);
            this.panel5.Controls.Add(this.vHot);
            this.panel5.Location = new System.Drawing.Point(220, 100);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(220, 100);
            this.panel5.TabIndex = 4;
            // 
            // vHot
            // 
            this.vHot.BackColor = System.Drawing.Color.Transparent;
            this.vHot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vHot.BackgroundImage")));
            this.vHot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHot.FlatAppearance.BorderSize = 0;
            this.vHot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHot.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHot.ForeColor = System.Drawing.Color.White;
            this.vHot.Location = new System.Drawing.Point(20, 20);
            this.vHot.Name = "vHot";
            this.vHot.Size = new System.Drawing.Size(120, 60);
            this.vHot.TabIndex = 30;
            this.vHot.Text = "加热水";
            this.vHot.UseVisualStyleBackColor = false;
            this.vHot.Click += new System.EventHandler(this.vHot_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.vExpel);
            this.panel9.Location = new System.Drawing.Point(0, 200);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(220, 100);
            this.panel9.TabIndex = 8;
            // 
            // vExpel
            // 
            this.vExpel.BackColor = System.Drawing.Color.Transparent;
            this.vExpel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vExpel.BackgroundImage")));
            this.vExpel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vExpel.FlatAppearance.BorderSize = 0;
            this.vExpel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vExpel.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vExpel.ForeColor = System.Drawing.Color.White;
            this.vExpel.Location = new System.Drawing.Point(20, 20);
            this.vExpel.Name = "vExpel";
            this.vExpel.Size = new System.Drawing.Size(120, 60);
            this.vExpel.TabIndex = 30;
            this.vExpel.Text = "排污";
            this.vExpel.UseVisualStyleBackColor = false;
            this.vExpel.Click += new System.EventHandler(this.vExpel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vHigh);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vLow);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 100);
            this.panel1.TabIndex = 9;
            // 
            // vHigh
            // 
            this.vHigh.BackgroundImage = global::Ferment.Properties.Resources.circleg;
            this.vHigh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHigh.Location = new System.Drawing.Point(48, 20);
            this.vHigh.Name = "vHigh";
            this.vHigh.Size = new System.Drawing.Size(32, 32);
            this.vHigh.TabIndex = 26;
            this.vHigh.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(33, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 31);
            this.label3.TabIndex = 27;
            this.label3.Text = "高位";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(130, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 31);
            this.label1.TabIndex = 29;
            this.label1.Text = "低位";
            // 
            // vLow
            // 
            this.vLow.BackgroundImage = global::Ferment.Properties.Resources.circleg;
            this.vLow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vLow.Location = new System.Drawing.Point(145, 20);
            this.vLow.Name = "vLow";
            this.vLow.Size = new System.Drawing.Size(32, 32);
            this.vLow.TabIndex = 28;
            this.vLow.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(151, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 31);
            this.label4.TabIndex = 34;
            this.label4.Text = "自停";
            // 
            // vColdStop
            // 
            this.vColdStop.BackColor = System.Drawing.Color.Transparent;
            this.vColdStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vColdStop.BackgroundImage")));
            this.vColdStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vColdStop.CheckedImg = ((System.Drawing.Image)(resources.GetObject("vColdStop.CheckedImg")));
            this.vColdStop.FlatAppearance.BorderSize = 0;
            this.vColdStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vColdStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vColdStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vColdStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vColdStop.IsChecked = false;
            this.vColdStop.IsHandle = false;
            this.vColdStop.Location = new System.Drawing.Point(157, 13);
            this.vColdStop.Name = "vColdStop";
            this.vColdStop.Size = new System.Drawing.Size(50, 50);
            this.vColdStop.TabIndex = 33;
            this.vColdStop.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vColdStop.UncheckedImg")));
            this.vColdStop.UseVisualStyleBackColor = false;
            this.vColdStop.Changed += new System.EventHandler(this.vColdStop_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(151, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 31);
            this.label5.TabIndex = 34;
            this.label5.Text = "自停";
            // 
            // vHotStop
            // 
            this.vHotStop.BackColor = System.Drawing.Color.Transparent;
            this.vHotStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vHotStop.BackgroundImage")));
            this.vHotStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHotStop.CheckedImg = ((System.Drawing.Image)(resources.GetObject("vHotStop.CheckedImg")));
            this.vHotStop.FlatAppearance.BorderSize = 0;
            this.vHotStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vHotStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vHotStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vHotStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHotStop.IsChecked = false;
            this.vHotStop.IsHandle = false;
            this.vHotStop.Location = new System.Drawing.Point(157, 13);
            this.vHotStop.Name = "vHotStop";
            this.vHotStop.Size = new System.Drawing.Size(50, 50);
            this.vHotStop.TabIndex = 33;
            this.vHotStop.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vHotStop.UncheckedImg")));
            this.vHotStop.UseVisualStyleBackColor = false;
            this.vHotStop.Changed += new System.EventHandler(this.vHotStop_Changed);
            // 
            // DosingCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ferment.Properties.Resources.cardbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Name = "DosingCard";
            this.Size = new System.Drawing.Size(440, 360);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.vContent.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLow)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vStir;
        private System.Windows.Forms.FlowLayoutPanel vContent;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button vCold;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button vHot;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button vExpel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox vHigh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox vLow;
        private System.Windows.Forms.Label label4;
        private DmUI.Controls.CheckButton vColdStop;
        private System.Windows.Forms.Label label5;
        private DmUI.Controls.CheckButton vHotStop;
    }
}
