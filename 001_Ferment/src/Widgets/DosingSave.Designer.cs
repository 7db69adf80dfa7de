namespace Ferment.Widgets {
    partial class DosingSave {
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
            this.vHighLow = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vHotPort = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vColdPort = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vStirPort = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vOutPort = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vPumpPort = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.vExpelPort = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.vExpelPort);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.vPumpPort);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.vOutPort);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.vStirPort);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.vColdPort);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.vHotPort);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.vHighLow);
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
            this.panel1.Size = new System.Drawing.Size(600, 390);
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
            this.label3.Text = "液位";
            // 
            // vHighLow
            // 
            this.vHighLow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vHighLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vHighLow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHighLow.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHighLow.FormattingEnabled = true;
            this.vHighLow.Location = new System.Drawing.Point(150, 120);
            this.vHighLow.Name = "vHighLow";
            this.vHighLow.Size = new System.Drawing.Size(140, 35);
            this.vHighLow.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(320, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 27);
            this.label4.Text = "热水";
            // 
            // vHotPort
            // 
            this.vHotPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vHotPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHotPort.Location = new System.Drawing.Point(450, 120);
            this.vHotPort.Name = "vHotPort";
            this.vHotPort.Size = new System.Drawing.Size(80, 36);
            this.vHotPort.TabIndex = 4;
            this.vHotPort.Text = "0";
            this.vHotPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vHotPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(20, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 27);
            this.label5.Text = "冷却水";
            // 
            // vColdPort
            // 
            this.vColdPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vColdPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vColdPort.Location = new System.Drawing.Point(150, 170);
            this.vColdPort.Name = "vColdPort";
            this.vColdPort.Size = new System.Drawing.Size(80, 36);
            this.vColdPort.TabIndex = 5;
            this.vColdPort.Text = "0";
            this.vColdPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vColdPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(320, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 27);
            this.label6.Text = "搅拌";
            // 
            // vStirPort
            // 
            this.vStirPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vStirPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStirPort.Location = new System.Drawing.Point(450, 170);
            this.vStirPort.Name = "vStirPort";
            this.vStirPort.Size = new System.Drawing.Size(80, 36);
            this.vStirPort.TabIndex = 6;
            this.vStirPort.Text = "0";
            this.vStirPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vStirPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(20, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 27);
            this.label7.Text = "冷却液外排";
            // 
            // vOutPort
            // 
            this.vOutPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vOutPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOutPort.Location = new System.Drawing.Point(150, 220);
            this.vOutPort.Name = "vOutPort";
            this.vOutPort.Size = new System.Drawing.Size(80, 36);
            this.vOutPort.TabIndex = 7;
            this.vOutPort.Text = "0";
            this.vOutPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vOutPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(320, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 27);
            this.label8.Text = "排料泵";
            // 
            // vPumpPort
            // 
            this.vPumpPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vPumpPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPumpPort.Location = new System.Drawing.Point(450, 220);
            this.vPumpPort.Name = "vPumpPort";
            this.vPumpPort.Size = new System.Drawing.Size(80, 36);
            this.vPumpPort.TabIndex = 8;
            this.vPumpPort.Text = "0";
            this.vPumpPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPumpPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(20, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 27);
            this.label9.Text = "排料气控阀";
            // 
            // vExpelPort
            // 
            this.vExpelPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vExpelPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vExpelPort.Location = new System.Drawing.Point(150, 270);
            this.vExpelPort.Name = "vExpelPort";
            this.vExpelPort.Size = new System.Drawing.Size(80, 36);
            this.vExpelPort.TabIndex = 9;
            this.vExpelPort.Text = "0";
            this.vExpelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vExpelPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // vSave
            // 
            this.vSave.BackgroundImage = global::Ferment.Properties.Resources.btn1;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.Location = new System.Drawing.Point(250, 330);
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
            this.vTitle.Text = "编辑加药罐";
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
            // DosingSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 390);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DosingSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DosingSave";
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
        private System.Windows.Forms.ComboBox vHighLow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label vHotPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label vColdPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label vStirPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label vOutPort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label vPumpPort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label vExpelPort;
    }
}
