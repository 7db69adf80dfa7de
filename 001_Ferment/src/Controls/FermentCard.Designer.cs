namespace Ferment.Controls
{
    partial class FermentCard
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
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vHigh = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vLow = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.vPh = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vTemp = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.vStir = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.vCold = new System.Windows.Forms.Button();
            this.vColdStop = new DmUI.Controls.CheckButton();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.vHot = new System.Windows.Forms.Button();
            this.vHotStop = new DmUI.Controls.CheckButton();
            this.label7 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.vHeat = new System.Windows.Forms.Button();
            this.vHeatStop = new DmUI.Controls.CheckButton();
            this.label8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.vDosing = new System.Windows.Forms.Button();
            this.vDosingStop = new DmUI.Controls.CheckButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.vDeliver = new System.Windows.Forms.Button();
            this.vDeliverStop = new DmUI.Controls.CheckButton();
            this.label10 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.vReflux = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.vExpel = new System.Windows.Forms.Button();
            this.vTop.SuspendLayout();
            this.vContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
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
            this.vTitle.Text = "发酵罐1";
            // 
            // vContent
            // 
            this.vContent.Controls.Add(this.panel1);
            this.vContent.Controls.Add(this.panel2);
            this.vContent.Controls.Add(this.panel3);
            this.vContent.Controls.Add(this.panel4);
            this.vContent.Controls.Add(this.panel5);
            this.vContent.Controls.Add(this.panel6);
            this.vContent.Controls.Add(this.panel7);
            this.vContent.Controls.Add(this.panel8);
            this.vContent.Controls.Add(this.panel9);
            this.vContent.Controls.Add(this.panel10);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 50);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(440, 500);
            this.vContent.TabIndex = 31;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vHigh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vLow);
            this.panel1.Controls.Add(this.label2);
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
            this.vHigh.TabStop = false;
            // 
            // vLow
            // 
            this.vLow.BackgroundImage = global::Ferment.Properties.Resources.circleg;
            this.vLow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vLow.Location = new System.Drawing.Point(145, 20);
            this.vLow.Name = "vLow";
            this.vLow.Size = new System.Drawing.Size(32, 32);
            this.vLow.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(33, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 31);
            this.label1.Text = "高位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(130, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 31);
            this.label2.Text = "低位";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.vPh);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.vTemp);
            this.panel2.Location = new System.Drawing.Point(220, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 100);
            this.panel2.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(20, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 31);
            this.label3.Text = "pH";
            // 
            // vPh
            // 
            this.vPh.AutoSize = true;
            this.vPh.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPh.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vPh.Location = new System.Drawing.Point(100, 14);
            this.vPh.Name = "vPh";
            this.vPh.Size = new System.Drawing.Size(80, 31);
            this.vPh.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(20, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 31);
            this.label4.Text = "温度";
            // 
            // vTemp
            // 
            this.vTemp.AutoSize = true;
            this.vTemp.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTemp.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTemp.Location = new System.Drawing.Point(100, 55);
            this.vTemp.Name = "vTemp";
            this.vTemp.Size = new System.Drawing.Size(80, 31);
            this.vTemp.Text = "--";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.vStir);
            this.panel3.Location = new System.Drawing.Point(0, 100);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 100);
            this.panel3.TabIndex = 11;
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
            // panel4
            // 
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.vColdStop);
            this.panel4.Controls.Add(this.vCold);
            this.panel4.Location = new System.Drawing.Point(220, 100);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 100);
            this.panel4.TabIndex = 12;
            // 
            // vCold
            // 
            this.vCold.BackColor = System.Drawing.Color.Transparent;
            this.vCold.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vCold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCold.FlatAppearance.BorderSize = 0;
            this.vCold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCold.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCold.ForeColor = System.Drawing.Color.White;
            this.vCold.Location = new System.Drawing.Point(20, 20);
            this.vCold.Name = "vCold";
            this.vCold.Size = new System.Drawing.Size(120, 60);
            this.vCold.TabIndex = 30;
            this.vCold.Text = "冷却水";
            this.vCold.UseVisualStyleBackColor = false;
            this.vCold.Click += new System.EventHandler(this.vCold_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(151, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 31);
            this.label6.Text = "自停";
            // 
            // vColdStop
            // 
            this.vColdStop.BackColor = System.Drawing.Color.Transparent;
            this.vColdStop.BackgroundImage = global::Ferment.Properties.Resources.circlec;
            this.vColdStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vColdStop.CheckedImg = global::Ferment.Properties.Resources.circleo;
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
            this.vColdStop.UncheckedImg = global::Ferment.Properties.Resources.circlec;
            this.vColdStop.UseVisualStyleBackColor = false;
            this.vColdStop.Changed += new System.EventHandler(this.vColdStop_Changed);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.vHotStop);
            this.panel5.Controls.Add(this.vHot);
            this.panel5.Location = new System.Drawing.Point(0, 200);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(220, 100);
            this.panel5.TabIndex = 13;
            // 
            // vHot
            // 
            this.vHot.BackColor = System.Drawing.Color.Transparent;
            this.vHot.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vHot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHot.FlatAppearance.BorderSize = 0;
            this.vHot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHot.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHot.ForeColor = System.Drawing.Color.White;
            this.vHot.Location = new System.Drawing.Point(20, 20);
            this.vHot.Name = "vHot";
            this.vHot.Size = new System.Drawing.Size(120, 60);
            this.vHot.TabIndex = 30;
            this.vHot.Text = "热水";
            this.vHot.UseVisualStyleBackColor = false;
            this.vHot.Click += new System.EventHandler(this.vHot_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(151, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 31);
            this.label7.Text = "自停";
            // 
            // vHotStop
            // 
            this.vHotStop.BackColor = System.Drawing.Color.Transparent;
            this.vHotStop.BackgroundImage = global::Ferment.Properties.Resources.circlec;
            this.vHotStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHotStop.CheckedImg = global::Ferment.Properties.Resources.circleo;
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
            this.vHotStop.UncheckedImg = global::Ferment.Properties.Resources.circlec;
            this.vHotStop.UseVisualStyleBackColor = false;
            this.vHotStop.Changed += new System.EventHandler(this.vHotStop_Changed);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.vHeatStop);
            this.panel6.Controls.Add(this.vHeat);
            this.panel6.Location = new System.Drawing.Point(220, 200);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(220, 100);
            this.panel6.TabIndex = 14;
            // 
            // vHeat
            // 
            this.vHeat.BackColor = System.Drawing.Color.Transparent;
            this.vHeat.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vHeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHeat.FlatAppearance.BorderSize = 0;
            this.vHeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHeat.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHeat.ForeColor = System.Drawing.Color.White;
            this.vHeat.Location = new System.Drawing.Point(20, 20);
            this.vHeat.Name = "vHeat";
            this.vHeat.Size = new System.Drawing.Size(120, 60);
            this.vHeat.TabIndex = 30;
            this.vHeat.Text = "加热";
            this.vHeat.UseVisualStyleBackColor = false;
            this.vHeat.Click += new System.EventHandler(this.vHeat_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(151, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 31);
            this.label8.Text = "自停";
            // 
            // vHeatStop
            // 
            this.vHeatStop.BackColor = System.Drawing.Color.Transparent;
            this.vHeatStop.BackgroundImage = global::Ferment.Properties.Resources.circlec;
            this.vHeatStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHeatStop.CheckedImg = global::Ferment.Properties.Resources.circleo;
            this.vHeatStop.FlatAppearance.BorderSize = 0;
            this.vHeatStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vHeatStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vHeatStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vHeatStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHeatStop.IsChecked = false;
            this.vHeatStop.IsHandle = false;
            this.vHeatStop.Location = new System.Drawing.Point(157, 13);
            this.vHeatStop.Name = "vHeatStop";
            this.vHeatStop.Size = new System.Drawing.Size(50, 50);
            this.vHeatStop.TabIndex = 33;
            this.vHeatStop.UncheckedImg = global::Ferment.Properties.Resources.circlec;
            this.vHeatStop.UseVisualStyleBackColor = false;
            this.vHeatStop.Changed += new System.EventHandler(this.vHeatStop_Changed);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.vDosingStop);
            this.panel7.Controls.Add(this.vDosing);
            this.panel7.Location = new System.Drawing.Point(0, 300);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(220, 100);
            this.panel7.TabIndex = 15;
            // 
            // vDosing
            // 
            this.vDosing.BackColor = System.Drawing.Color.Transparent;
            this.vDosing.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vDosing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDosing.FlatAppearance.BorderSize = 0;
            this.vDosing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDosing.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosing.ForeColor = System.Drawing.Color.White;
            this.vDosing.Location = new System.Drawing.Point(20, 20);
            this.vDosing.Name = "vDosing";
            this.vDosing.Size = new System.Drawing.Size(120, 60);
            this.vDosing.TabIndex = 30;
            this.vDosing.Text = "配料";
            this.vDosing.UseVisualStyleBackColor = false;
            this.vDosing.Click += new System.EventHandler(this.vDosing_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(151, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 31);
            this.label9.Text = "自停";
            // 
            // vDosingStop
            // 
            this.vDosingStop.BackColor = System.Drawing.Color.Transparent;
            this.vDosingStop.BackgroundImage = global::Ferment.Properties.Resources.circlec;
            this.vDosingStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDosingStop.CheckedImg = global::Ferment.Properties.Resources.circleo;
            this.vDosingStop.FlatAppearance.BorderSize = 0;
            this.vDosingStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vDosingStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDosingStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDosingStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDosingStop.IsChecked = false;
            this.vDosingStop.IsHandle = false;
            this.vDosingStop.Location = new System.Drawing.Point(157, 13);
            this.vDosingStop.Name = "vDosingStop";
            this.vDosingStop.Size = new System.Drawing.Size(50, 50);
            this.vDosingStop.TabIndex = 33;
            this.vDosingStop.UncheckedImg = global::Ferment.Properties.Resources.circlec;
            this.vDosingStop.UseVisualStyleBackColor = false;
            this.vDosingStop.Changed += new System.EventHandler(this.vDosingStop_Changed);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.vDeliverStop);
            this.panel8.Controls.Add(this.vDeliver);
            this.panel8.Location = new System.Drawing.Point(220, 300);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(220, 100);
            this.panel8.TabIndex = 16;
            // 
            // vDeliver
            // 
            this.vDeliver.BackColor = System.Drawing.Color.Transparent;
            this.vDeliver.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vDeliver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDeliver.FlatAppearance.BorderSize = 0;
            this.vDeliver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDeliver.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDeliver.ForeColor = System.Drawing.Color.White;
            this.vDeliver.Location = new System.Drawing.Point(20, 20);
            this.vDeliver.Name = "vDeliver";
            this.vDeliver.Size = new System.Drawing.Size(120, 60);
            this.vDeliver.TabIndex = 30;
            this.vDeliver.Text = "输送";
            this.vDeliver.UseVisualStyleBackColor = false;
            this.vDeliver.Click += new System.EventHandler(this.vDeliver_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(151, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 31);
            this.label10.Text = "自停";
            // 
            // vDeliverStop
            // 
            this.vDeliverStop.BackColor = System.Drawing.Color.Transparent;
            this.vDeliverStop.BackgroundImage = global::Ferment.Properties.Resources.circlec;
            this.vDeliverStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDeliverStop.CheckedImg = global::Ferment.Properties.Resources.circleo;
            this.vDeliverStop.FlatAppearance.BorderSize = 0;
            this.vDeliverStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vDeliverStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDeliverStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDeliverStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDeliverStop.IsChecked = false;
            this.vDeliverStop.IsHandle = false;
            this.vDeliverStop.Location = new System.Drawing.Point(157, 13);
            this.vDeliverStop.Name = "vDeliverStop";
            this.vDeliverStop.Size = new System.Drawing.Size(50, 50);
            this.vDeliverStop.TabIndex = 33;
            this.vDeliverStop.UncheckedImg = global::Ferment.Properties.Resources.circlec;
            this.vDeliverStop.UseVisualStyleBackColor = false;
            this.vDeliverStop.Changed += new System.EventHandler(this.vDeliverStop_Changed);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.vReflux);
            this.panel9.Location = new System.Drawing.Point(0, 400);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(220, 100);
            this.panel9.TabIndex = 17;
            // 
            // vReflux
            // 
            this.vReflux.BackColor = System.Drawing.Color.Transparent;
            this.vReflux.BackgroundImage = global::Ferment.Properties.Resources.bc;
            this.vReflux.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vReflux.FlatAppearance.BorderSize = 0;
            this.vReflux.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vReflux.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vReflux.ForeColor = System.Drawing.Color.White;
            this.vReflux.Location = new System.Drawing.Point(20, 20);
            this.vReflux.Name = "vReflux";
            this.vReflux.Size = new System.Drawing.Size(120, 60);
            this.vReflux.TabIndex = 30;
            this.vReflux.Text = "回流";
            this.vReflux.UseVisualStyleBackColor = false;
            this.vReflux.Click += new System.EventHandler(this.vReflux_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.vExpel);
            this.panel10.Location = new System.Drawing.Point(220, 400);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(220, 100);
            this.panel10.TabIndex = 18;
            // 
            // vExpel
            // 
            this.vExpel.BackColor = System.Drawing.Color.Transparent;
            this.vExpel.BackgroundImage = global::Ferment.Properties.Resources.bc;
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
            // FermentCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ferment.Properties.Resources.cardbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Name = "FermentCard";
            this.Size = new System.Drawing.Size(440, 550);
            this.vTop.ResumeLayout(false);
            this.vContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLow)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.FlowLayoutPanel vContent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox vHigh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox vLow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label vPh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label vTemp;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button vStir;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button vCold;
        private DmUI.Controls.CheckButton vColdStop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button vHot;
        private DmUI.Controls.CheckButton vHotStop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button vHeat;
        private DmUI.Controls.CheckButton vHeatStop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button vDosing;
        private DmUI.Controls.CheckButton vDosingStop;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button vDeliver;
        private DmUI.Controls.CheckButton vDeliverStop;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button vReflux;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button vExpel;
    }
}
