namespace Nabu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.importExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testControl = new Nabu.TestControl();
            this.wordFontDialog = new System.Windows.Forms.FontDialog();
            this.translationFontDialog = new System.Windows.Forms.FontDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importExportMenuItem,
            this.fontsMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(660, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // importExportMenuItem
            // 
            this.importExportMenuItem.Name = "importExportMenuItem";
            this.importExportMenuItem.Size = new System.Drawing.Size(100, 20);
            this.importExportMenuItem.Text = "Import/Export...";
            this.importExportMenuItem.Click += new System.EventHandler(this.importExportMenuItem_Click);
            // 
            // fontsMenuItem
            // 
            this.fontsMenuItem.Name = "fontsMenuItem";
            this.fontsMenuItem.Size = new System.Drawing.Size(55, 20);
            this.fontsMenuItem.Text = "Fonts...";
            this.fontsMenuItem.Click += new System.EventHandler(this.fontsMenuItem_Click);
            // 
            // testControl
            // 
            this.testControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testControl.Location = new System.Drawing.Point(0, 24);
            this.testControl.Name = "testControl";
            this.testControl.Size = new System.Drawing.Size(660, 546);
            this.testControl.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 570);
            this.Controls.Add(this.testControl);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Nabu";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem importExportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontsMenuItem;
        private TestControl testControl;
        private System.Windows.Forms.FontDialog wordFontDialog;
        private System.Windows.Forms.FontDialog translationFontDialog;
    }
}
