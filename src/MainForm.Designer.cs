namespace BizTalkCrossReferenceManager.UI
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationInstancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idXRefTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xRefCommonIDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationXRefDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataToolStripMenuItem,
            this.generateToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(484, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationTypesToolStripMenuItem,
            this.applicationInstancesToolStripMenuItem,
            this.idXRefTypesToolStripMenuItem,
            this.xRefCommonIDsToolStripMenuItem,
            this.applicationXRefDataToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Text = "&Data";
            // 
            // applicationTypesToolStripMenuItem
            // 
            this.applicationTypesToolStripMenuItem.Name = "applicationTypesToolStripMenuItem";
            this.applicationTypesToolStripMenuItem.Text = "Application &Types";
            this.applicationTypesToolStripMenuItem.Click += new System.EventHandler(this.applicationTypesToolStripMenuItem_Click);
            // 
            // applicationInstancesToolStripMenuItem
            // 
            this.applicationInstancesToolStripMenuItem.Name = "applicationInstancesToolStripMenuItem";
            this.applicationInstancesToolStripMenuItem.Text = "Application &Instances";
            this.applicationInstancesToolStripMenuItem.Click += new System.EventHandler(this.applicationInstancesToolStripMenuItem_Click);
            // 
            // idXRefTypesToolStripMenuItem
            // 
            this.idXRefTypesToolStripMenuItem.Name = "idXRefTypesToolStripMenuItem";
            this.idXRefTypesToolStripMenuItem.Text = "ID &XRef Types";
            this.idXRefTypesToolStripMenuItem.Click += new System.EventHandler(this.idXRefTypesToolStripMenuItem_Click);
            // 
            // xRefCommonIDsToolStripMenuItem
            // 
            this.xRefCommonIDsToolStripMenuItem.Name = "xRefCommonIDsToolStripMenuItem";
            this.xRefCommonIDsToolStripMenuItem.Text = "XRef &Common IDs";
            this.xRefCommonIDsToolStripMenuItem.Click += new System.EventHandler(this.xRefCommonIDsToolStripMenuItem_Click);
            // 
            // applicationXRefDataToolStripMenuItem
            // 
            this.applicationXRefDataToolStripMenuItem.Name = "applicationXRefDataToolStripMenuItem";
            this.applicationXRefDataToolStripMenuItem.Text = "Application XRef &Data";
            this.applicationXRefDataToolStripMenuItem.Click += new System.EventHandler(this.applicationXRefDataToolStripMenuItem_Click);
            // 
            // generateToolStripMenuItem
            // 
            this.generateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateFilesToolStripMenuItem});
            this.generateToolStripMenuItem.Name = "generateToolStripMenuItem";
            this.generateToolStripMenuItem.Text = "&Generate";
            // 
            // generateFilesToolStripMenuItem
            // 
            this.generateFilesToolStripMenuItem.Name = "generateFilesToolStripMenuItem";
            this.generateFilesToolStripMenuItem.Text = "BizTalk Files and C# &Classes";
            this.generateFilesToolStripMenuItem.Click += new System.EventHandler(this.generateFilesToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 262);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "BizTalk Cross Reference Manager";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationInstancesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem idXRefTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xRefCommonIDsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationXRefDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateFilesToolStripMenuItem;
    }
}
