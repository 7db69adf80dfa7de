namespace Ferment.Controls
{
    partial class TankItem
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
            this.vNo = new System.Windows.Forms.Label();
            this.vCom = new System.Windows.Forms.Label();
            this.vEdit = new System.Windows.Forms.PictureBox();
            this.vDel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDel)).BeginInit();
            this.SuspendLayout();
            // 
            // vNo
            // 
            this.vNo.AutoSize = true;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.Black;
            this.vNo.Location = new System.Drawing.Point(20, 15);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(80, 25);
            this.vNo.TabIndex = 0;
            this.vNo.Text = "编号：1";
            // 
            // vCom
            // 
            this.vCom.AutoSize = true;
            this.vCom.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCom.ForeColor = System.Drawing.Color.Black;
            this.vCom.Location = new System.Drawing.Point(20, 60);
            this.vCom.Name = "vCom";
            this.vCom.Size = new System.Drawing.Size(120, 25);
            this.vCom.TabIndex = 1;
            this.vCom.Text = "端口：无";
            // 
            // vEdit
            // 
            this.vEdit.BackgroundImage = Ferment.Properties.Resources.更改_01;
            this.vEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vEdit.Location = new System.Drawing.Point(20, 150);
            this.vEdit.Name = "vEdit";
            this.vEdit.Size = new System.Drawing.Size(36, 36);
            this.vEdit.TabIndex = 3;
            this.vEdit.TabStop = false;
            this.vEdit.Click += new System.EventHandler(this.vEdit_Click);
            // 
            // vDel
            // 
            this.vDel.BackgroundImage = Ferment.Properties.Resources.删除_01;
            this.vDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDel.Location = new System.Drawing.Point(150, 150);
            this.vDel.Name = "vDel";
            this.vDel.Size = new System.Drawing.Size(36, 36);
            this.vDel.TabIndex = 4;
            this.vDel.TabStop = false;
            this.vDel.Click += new System.EventHandler(this.vDel_Click);
            // 
            // TankItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Ferment.Properties.Resources.combg;
            this.Controls.Add(this.vDel);
            this.Controls.Add(this.vEdit);
            this.Controls.Add(this.vCom);
            this.Controls.Add(this.vNo);
            this.Name = "TankItem";
            this.Size = new System.Drawing.Size(200, 200);
            ((System.ComponentModel.ISupportInitialize)(this.vEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Label vCom;
        private System.Windows.Forms.PictureBox vEdit;
        private System.Windows.Forms.PictureBox vDel;
    }
}
