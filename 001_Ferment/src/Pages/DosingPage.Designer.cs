namespace Ferment.Pages {
    partial class DosingPage {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.vAdd = new System.Windows.Forms.PictureBox();
            this.vContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.AutoSize = true;
            this.vContent.Controls.Add(this.vAdd);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(800, 206);
            this.vContent.TabIndex = 0;
            // 
            // vAdd
            // 
            this.vAdd.BackgroundImage = global::Ferment.Properties.Resources.comadd;
            this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAdd.Location = new System.Drawing.Point(3, 3);
            this.vAdd.Name = "vAdd";
            this.vAdd.Size = new System.Drawing.Size(200, 200);
            this.vAdd.TabIndex = 0;
            this.vAdd.TabStop = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            // 
            // DosingPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.vContent);
            this.Name = "DosingPage";
            this.Size = new System.Drawing.Size(800, 800);
            this.vContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel vContent;
        private System.Windows.Forms.PictureBox vAdd;
    }
}
