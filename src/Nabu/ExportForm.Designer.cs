namespace Nabu
{
    partial class ExportForm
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
            this.exportOurs = new System.Windows.Forms.RadioButton();
            this.exportTabs = new System.Windows.Forms.RadioButton();
            this.importTabs = new System.Windows.Forms.RadioButton();
            this.importOurs = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.performBtn = new System.Windows.Forms.Button();
            this.interpretCommasBox = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.leftColumnWordBox = new System.Windows.Forms.CheckBox();
            this.exportMastery = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // exportOurs
            // 
            this.exportOurs.AutoSize = true;
            this.exportOurs.Location = new System.Drawing.Point(12, 31);
            this.exportOurs.Name = "exportOurs";
            this.exportOurs.Size = new System.Drawing.Size(149, 17);
            this.exportOurs.TabIndex = 0;
            this.exportOurs.TabStop = true;
            this.exportOurs.Text = "Export to Nabu format";
            this.exportOurs.UseVisualStyleBackColor = true;
            this.exportOurs.CheckedChanged += new System.EventHandler(this.exportOurs_CheckedChanged);
            // 
            // exportTabs
            // 
            this.exportTabs.AutoSize = true;
            this.exportTabs.Location = new System.Drawing.Point(12, 77);
            this.exportTabs.Name = "exportTabs";
            this.exportTabs.Size = new System.Drawing.Size(153, 17);
            this.exportTabs.TabIndex = 1;
            this.exportTabs.TabStop = true;
            this.exportTabs.Text = "Export To Tab delimited file";
            this.exportTabs.UseVisualStyleBackColor = true;
            this.exportTabs.CheckedChanged += new System.EventHandler(this.exportTabs_CheckedChanged);
            // 
            // importTabs
            // 
            this.importTabs.AutoSize = true;
            this.importTabs.Location = new System.Drawing.Point(12, 54);
            this.importTabs.Name = "importTabs";
            this.importTabs.Size = new System.Drawing.Size(159, 17);
            this.importTabs.TabIndex = 3;
            this.importTabs.TabStop = true;
            this.importTabs.Text = "Import from Tab delimited file";
            this.importTabs.UseVisualStyleBackColor = true;
            this.importTabs.CheckedChanged += new System.EventHandler(this.importTabs_CheckedChanged);
            // 
            // importOurs
            // 
            this.importOurs.AutoSize = true;
            this.importOurs.Location = new System.Drawing.Point(12, 8);
            this.importOurs.Name = "importOurs";
            this.importOurs.Size = new System.Drawing.Size(159, 17);
            this.importOurs.TabIndex = 2;
            this.importOurs.TabStop = true;
            this.importOurs.Text = "Import from Nabu format";
            this.importOurs.UseVisualStyleBackColor = true;
            this.importOurs.CheckedChanged += new System.EventHandler(this.importOurs_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Tab delimited text file(*.txt;*.tsv)|*.txt;*.tsv|All files(*.*)|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // performBtn
            // 
            this.performBtn.Location = new System.Drawing.Point(12, 172);
            this.performBtn.Name = "performBtn";
            this.performBtn.Size = new System.Drawing.Size(69, 21);
            this.performBtn.TabIndex = 6;
            this.performBtn.Text = "Perform";
            this.performBtn.UseVisualStyleBackColor = true;
            this.performBtn.Click += new System.EventHandler(this.performBtn_Click);
            // 
            // interpretCommasBox
            // 
            this.interpretCommasBox.AutoSize = true;
            this.interpretCommasBox.Location = new System.Drawing.Point(12, 102);
            this.interpretCommasBox.Name = "interpretCommasBox";
            this.interpretCommasBox.Size = new System.Drawing.Size(207, 17);
            this.interpretCommasBox.TabIndex = 7;
            this.interpretCommasBox.Text = "Comma separates different translations";
            this.interpretCommasBox.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Tab delimited text file(*.txt)|*.txt";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // leftColumnWordBox
            // 
            this.leftColumnWordBox.AutoSize = true;
            this.leftColumnWordBox.Location = new System.Drawing.Point(12, 120);
            this.leftColumnWordBox.Name = "leftColumnWordBox";
            this.leftColumnWordBox.Size = new System.Drawing.Size(163, 17);
            this.leftColumnWordBox.TabIndex = 8;
            this.leftColumnWordBox.Text = "Word - Left. Definition - Right";
            this.leftColumnWordBox.UseVisualStyleBackColor = true;
            // 
            // exportMastery
            // 
            this.exportMastery.AutoSize = true;
            this.exportMastery.Location = new System.Drawing.Point(12, 138);
            this.exportMastery.Name = "exportMastery";
            this.exportMastery.Size = new System.Drawing.Size(179, 17);
            this.exportMastery.TabIndex = 9;
            this.exportMastery.Text = "Export your mastery of the words";
            this.exportMastery.UseVisualStyleBackColor = true;
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 215);
            this.Controls.Add(this.exportMastery);
            this.Controls.Add(this.leftColumnWordBox);
            this.Controls.Add(this.interpretCommasBox);
            this.Controls.Add(this.performBtn);
            this.Controls.Add(this.importTabs);
            this.Controls.Add(this.importOurs);
            this.Controls.Add(this.exportTabs);
            this.Controls.Add(this.exportOurs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ExportForm";
            this.Text = "ExportForm";
            this.Load += new System.EventHandler(this.ExportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton exportOurs;
        private System.Windows.Forms.RadioButton exportTabs;
        private System.Windows.Forms.RadioButton importTabs;
        private System.Windows.Forms.RadioButton importOurs;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button performBtn;
        private System.Windows.Forms.CheckBox interpretCommasBox;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox leftColumnWordBox;
        private System.Windows.Forms.CheckBox exportMastery;
    }
}
