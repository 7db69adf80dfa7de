namespace Ferment.Widgets {
    partial class FermentSave {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.vNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vMain = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.vCollector = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vPhAddr = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vDosing = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.vHighLow = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.vHotPort = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vColdPort = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.vStirPort = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.vHeatPort = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.vDosingPort = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.vOutPort = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.vRefluxPort = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.vPumpPort = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.vExpelPort = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.vDeliverPort = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.vDeliverPort);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.vExpelPort);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.vPumpPort);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.vRefluxPort);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.vOutPort);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.vDosingPort);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.vHeatPort);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.vStirPort);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.vColdPort);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.vHotPort);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.vHighLow);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.vDosing);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.vPhAddr);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.vCollector);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.vMain);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.vNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vSave);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 540);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 27);
            this.label1.Text = "编号";
            // 
            // vNo
            // 
            this.vNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.Location = new System.Drawing.Point(150, 70);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(80, 36);
            this.vNo.TabIndex = 1;
            this.vNo.Text = "0";
            this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNo.Click += new System.EventHandler(this.vNo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(320, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 27);
            this.label2.Text = "控制端口";
            // 
            // vMain
            // 
            this.vMain.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMain.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMain.FormattingEnabled = true;
            this.vMain.Location = new System.Drawing.Point(450, 70);
            this.vMain.Name = "vMain";
            this.vMain.Size = new System.Drawing.Size(140, 35);
            this.vMain.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(20, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 27);
            this.label3.Text = "采集端口";
            // 
            // vCollector
            // 
            this.vCollector.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vCollector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vCollector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCollector.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCollector.FormattingEnabled = true;
            this.vCollector.Location = new System.Drawing.Point(150, 120);
            this.vCollector.Name = "vCollector";
            this.vCollector.Size = new System.Drawing.Size(140, 35);
            this.vCollector.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(320, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 27);
            this.label4.Text = "pH地址";
            // 
            // vPhAddr
            // 
            this.vPhAddr.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vPhAddr.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPhAddr.Location = new System.Drawing.Point(450, 120);
            this.vPhAddr.Name = "vPhAddr";
            this.vPhAddr.Size = new System.Drawing.Size(80, 36);
            this.vPhAddr.TabIndex = 4;
            this.vPhAddr.Text = "0";
            this.vPhAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPhAddr.Click += new System.EventHandler(this.vPhAddr_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(20, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 27);
            this.label5.Text = "加药罐";
            // 
            // vDosing
            // 
            this.vDosing.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDosing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vDosing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDosing.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosing.FormattingEnabled = true;
            this.vDosing.Location = new System.Drawing.Point(150, 170);
            this.vDosing.Name = "vDosing";
            this.vDosing.Size = new System.Drawing.Size(140, 35);
            this.vDosing.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(320, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 27);
            this.label6.Text = "液位";
            // 
            // vHighLow
            // 
            this.vHighLow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vHighLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vHighLow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHighLow.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHighLow.FormattingEnabled = true;
            this.vHighLow.Location = new System.Drawing.Point(450, 170);
            this.vHighLow.Name = "vHighLow";
            this.vHighLow.Size = new System.Drawing.Size(140, 35);
            this.vHighLow.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(20, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 27);
            this.label7.Text = "热水阀";
            // 
            // vHotPort
            // 
            this.vHotPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vHotPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHotPort.Location = new System.Drawing.Point(150, 220);
            this.vHotPort.Name = "vHotPort";
            this.vHotPort.Size = new System.Drawing.Size(80, 36);
            this.vHotPort.TabIndex = 7;
            this.vHotPort.Text = "0";
            this.vHotPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vHotPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(320, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 27);
            this.label8.Text = "冷却水阀";
            // 
            // vColdPort
            // 
            this.vColdPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vColdPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vColdPort.Location = new System.Drawing.Point(450, 220);
            this.vColdPort.Name = "vColdPort";
            this.vColdPort.Size = new System.Drawing.Size(80, 36);
            this.vColdPort.TabIndex = 8;
            this.vColdPort.Text = "0";
            this.vColdPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vColdPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(20, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 27);
            this.label9.Text = "搅拌";
            // 
            // vStirPort
            // 
            this.vStirPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vStirPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStirPort.Location = new System.Drawing.Point(150, 270);
            this.vStirPort.Name = "vStirPort";
            this.vStirPort.Size = new System.Drawing.Size(80, 36);
            this.vStirPort.TabIndex = 9;
            this.vStirPort.Text = "0";
            this.vStirPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vStirPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(320, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 27);
            this.label10.Text = "料温加热";
            // 
            // vHeatPort
            // 
            this.vHeatPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vHeatPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHeatPort.Location = new System.Drawing.Point(450, 270);
            this.vHeatPort.Name = "vHeatPort";
            this.vHeatPort.Size = new System.Drawing.Size(80, 36);
            this.vHeatPort.TabIndex = 10;
            this.vHeatPort.Text = "0";
            this.vHeatPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vHeatPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(20, 324);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 27);
            this.label11.Text = "配料";
            // 
            // vDosingPort
            // 
            this.vDosingPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDosingPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDosingPort.Location = new System.Drawing.Point(150, 320);
            this.vDosingPort.Name = "vDosingPort";
            this.vDosingPort.Size = new System.Drawing.Size(80, 36);
            this.vDosingPort.TabIndex = 11;
            this.vDosingPort.Text = "0";
            this.vDosingPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDosingPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(320, 324);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 27);
            this.label12.Text = "冷却液排出";
            // 
            // vOutPort
            // 
            this.vOutPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vOutPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOutPort.Location = new System.Drawing.Point(450, 320);
            this.vOutPort.Name = "vOutPort";
            this.vOutPort.Size = new System.Drawing.Size(80, 36);
            this.vOutPort.TabIndex = 12;
            this.vOutPort.Text = "0";
            this.vOutPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vOutPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(20, 374);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 27);
            this.label13.Text = "进料回流阀";
            // 
            // vRefluxPort
            // 
            this.vRefluxPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vRefluxPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRefluxPort.Location = new System.Drawing.Point(150, 370);
            this.vRefluxPort.Name = "vRefluxPort";
            this.vRefluxPort.Size = new System.Drawing.Size(80, 36);
            this.vRefluxPort.TabIndex = 13;
            this.vRefluxPort.Text = "0";
            this.vRefluxPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vRefluxPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(320, 374);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 27);
            this.label14.Text = "出料泵";
            // 
            // vPumpPort
            // 
            this.vPumpPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vPumpPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPumpPort.Location = new System.Drawing.Point(450, 370);
            this.vPumpPort.Name = "vPumpPort";
            this.vPumpPort.Size = new System.Drawing.Size(80, 36);
            this.vPumpPort.TabIndex = 14;
            this.vPumpPort.Text = "0";
            this.vPumpPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPumpPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(20, 424);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 27);
            this.label15.Text = "出料阀";
            // 
            // vExpelPort
            // 
            this.vExpelPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vExpelPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vExpelPort.Location = new System.Drawing.Point(150, 420);
            this.vExpelPort.Name = "vExpelPort";
            this.vExpelPort.Size = new System.Drawing.Size(80, 36);
            this.vExpelPort.TabIndex = 15;
            this.vExpelPort.Text = "0";
            this.vExpelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vExpelPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(320, 424);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 27);
            this.label16.Text = "送料泵";
            // 
            // vDeliverPort
            // 
            this.vDeliverPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDeliverPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDeliverPort.Location = new System.Drawing.Point(450, 420);
            this.vDeliverPort.Name = "vDeliverPort";
            this.vDeliverPort.Size = new System.Drawing.Size(80, 36);
            this.vDeliverPort.TabIndex = 16;
            this.vDeliverPort.Text = "0";
            this.vDeliverPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDeliverPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // vSave
            // 
            this.vSave.BackgroundImage = global::Ferment.Properties.Resources.btn1;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.Location = new System.Drawing.Point(250, 480);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(100, 40);
            this.vSave.TabIndex = 50;
            this.vSave.Text = "确定";
            this.vSave.UseVisualStyleBackColor = true;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // vTop
            // 
            this.vTop.BackgroundImage = global::Ferment.Properties.Resources.wtopbg;
            this.vTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(600, 50);
            this.vTop.TabIndex = 0;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(27, 11);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 2;
            this.vTitle.Text = "编辑发酵罐";
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::Ferment.Properties.Resources.close;
            this.vClose.Location = new System.Drawing.Point(552, 1);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(48, 48);
            this.vClose.TabIndex = 0;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // FermentSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 540);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FermentSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FermentSave";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox vMain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox vCollector;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label vPhAddr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox vDosing;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox vHighLow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label vHotPort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label vColdPort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label vStirPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label vHeatPort;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label vDosingPort;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label vOutPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label vRefluxPort;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label vPumpPort;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label vExpelPort;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label vDeliverPort;
    }
}
