namespace Ferment.Pages
{
    partial class SettingPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingPage));
            this.vMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.vFerment = new DmUI.Controls.CheckItem();
            this.vDosing = new DmUI.Controls.CheckItem();
            this.vCom = new DmUI.Controls.CheckItem();
            this.vSys = new DmUI.Controls.CheckItem();
            this.vContent = new System.Windows.Forms.Panel();
            this.vMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // vMenu
            // 
            this.vMenu.Controls.Add(this.vFerment);
            this.vMenu.Controls.Add(this.vDosing);
            this.vMenu.Controls.Add(this.vCom);
            this.vMenu.Controls.Add(this.vSys);
            this.vMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.vMenu.Location = new System.Drawing.Point(0, 0);
            this.vMenu.Name = "vMenu";
            this.vMenu.Size = new System.Drawing.Size(172, 800);
            this.vMenu.TabIndex = 0;
            // 
            // vFerment
            // 
            this.vFerment.BackColor = System.Drawing.Color.Transparent;
            this.vFerment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vFerment.BackgroundImage")));
            this.vFerment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFerment.Bg = ((System.Drawing.Image)(resources.GetObject("vFerment.Bg")));
            this.vFerment.Index = 0;
            this.vFerment.IsChecked = false;
            this.vFerment.Location = new System.Drawing.Point(3, 3);
            this.vFerment.Name = "vFerment";
            this.vFerment.SelectedBg = ((System.Drawing.Image)(resources.GetObject("vFerment.SelectedBg")));
            this.vFerment.Size = new System.Drawing.Size(160, 50);
            this.vFerment.TabIndex = 0;
            this.vFerment.Title = "发酵罐";
            this.vFerment.TitleColor = System.Drawing.SystemColors.ControlText;
            // 
            // vDosing
            // 
            this.vDosing.BackColor = System.Drawing.Color.Transparent;
            this.vDosing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vDosing.BackgroundImage")));
            this.vDosing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDosing.Bg = ((System.Drawing.Image)(resources.GetObject("vDosing.Bg")));
            this.vDosing.Index = 0;
            this.vDosing.IsChecked = false;
            this.vDosing.Location = new System.Drawing.Point(3, 59);
            this.vDosing.Name = "vDosing";
            this.vDosing.SelectedBg = ((System.Drawing.Image)(resources.GetObject("vDosing.SelectedBg")));
            this.vDosing.Size = new System.Drawing.Size(160, 50);
            this.vDosing.TabIndex = 3;
            this.vDosing.Title = "加药罐";
            this.vDosing.TitleColor = System.Drawing.SystemColors.ControlText;
            // 
            // vCom
            // 
            this.vCom.BackColor = System.Drawing.Color.Transparent;
            this.vCom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vCom.BackgroundImage")));
            this.vCom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vCom.Bg = ((System.Drawing.Image)(resources.GetObject("vCom.Bg")));
            this.vCom.Index = 0;
            this.vCom.IsChecked = false;
            this.vCom.Location = new System.Drawing.Point(3, 115);
            this.vCom.Name = "vCom";
            this.vCom.SelectedBg = ((System.Drawing.Image)(resources.GetObject("vCom.SelectedBg")));
            this.vCom.Size = new System.Drawing.Size(160, 50);
            this.vCom.TabIndex = 2;
            this.vCom.Title = "串口";
            this.vCom.TitleColor = System.Drawing.SystemColors.ControlText;
            // 
            // vSys
            // 
            this.vSys.BackColor = System.Drawing.Color.Transparent;
            this.vSys.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vSys.BackgroundImage")));
            this.vSys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSys.Bg = ((System.Drawing.Image)(resources.GetObject("vSys.Bg")));
            this.vSys.Index = 0;
            this.vSys.IsChecked = false;
            this.vSys.Location = new System.Drawing.Point(3, 171);
            this.vSys.Name = "vSys";
            this.vSys.SelectedBg = ((System.Drawing.Image)(resources.GetObject("vSys.SelectedBg")));
            this.vSys.Size = new System.Drawing.Size(160, 50);
            this.vSys.TabIndex = 1;
            this.vSys.Title = "系统";
            this.vSys.TitleColor = System.Drawing.SystemColors.ControlText;
            // 
            // vContent
            // 
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(172, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(628, 800);
            this.vContent.TabIndex = 1;
            // 
            // SettingPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vMenu);
            this.Name = "SettingPage";
            this.Size = new System.Drawing.Size(800, 800);
            this.vMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel vMenu;
        private DmUI.Controls.CheckItem vFerment;
        private DmUI.Controls.CheckItem vSys;
        private System.Windows.Forms.Panel vContent;
        private DmUI.Controls.CheckItem vCom;
        private DmUI.Controls.CheckItem vDosing;
    }
}
