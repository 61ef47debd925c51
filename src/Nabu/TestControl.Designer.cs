namespace Nabu
{
    partial class TestControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.wordLabel = new System.Windows.Forms.Label();
            this.translaionLabel = new System.Windows.Forms.Label();
            this.wordTextBox = new System.Windows.Forms.TextBox();
            this.submitButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.giveUpBtn = new System.Windows.Forms.Button();
            this.currentWordLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.successWords = new System.Windows.Forms.Label();
            this.correctWords = new System.Windows.Forms.Label();
            this.RoundLabel = new System.Windows.Forms.Label();
            this.answerStatus = new System.Windows.Forms.Label();
            this.correctTranslationsBox = new System.Windows.Forms.TextBox();
            this.correctAnswerLabel = new System.Windows.Forms.Label();
            this.RoundStatus = new System.Windows.Forms.Label();
            this.masteryLabel = new System.Windows.Forms.Label();
            this.commentLbl = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.totalLbl = new System.Windows.Forms.Label();
            this.bestRecordLbl = new System.Windows.Forms.Label();
            this.currentTestLbl = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.quoteBox = new System.Windows.Forms.TextBox();
            this.cmapBtn = new System.Windows.Forms.Button();
            this.translationsGrid = new Nabu.TranslationsGrid();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.translationsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // wordLabel
            // 
            this.wordLabel.AutoSize = true;
            this.wordLabel.BackColor = System.Drawing.Color.Transparent;
            this.wordLabel.Font = new System.Drawing.Font("Arial Black", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wordLabel.Location = new System.Drawing.Point(15, 41);
            this.wordLabel.Name = "wordLabel";
            this.wordLabel.Size = new System.Drawing.Size(101, 38);
            this.wordLabel.TabIndex = 2;
            this.wordLabel.Text = "Word:";
            // 
            // translaionLabel
            // 
            this.translaionLabel.AutoSize = true;
            this.translaionLabel.BackColor = System.Drawing.Color.Transparent;
            this.translaionLabel.Font = new System.Drawing.Font("Arial Black", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.translaionLabel.Location = new System.Drawing.Point(354, 41);
            this.translaionLabel.Name = "translaionLabel";
            this.translaionLabel.Size = new System.Drawing.Size(186, 38);
            this.translaionLabel.TabIndex = 3;
            this.translaionLabel.Text = "Definitions:";
            // 
            // wordTextBox
            // 
            this.wordTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(232)))), ((int)(((byte)(205)))));
            this.wordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.wordTextBox.Location = new System.Drawing.Point(15, 84);
            this.wordTextBox.Multiline = true;
            this.wordTextBox.Name = "wordTextBox";
            this.wordTextBox.ReadOnly = true;
            this.wordTextBox.Size = new System.Drawing.Size(327, 35);
            this.wordTextBox.TabIndex = 4;
            // 
            // submitButton
            // 
            this.submitButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(168)))), ((int)(((byte)(126)))));
            this.submitButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.submitButton.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.submitButton.Location = new System.Drawing.Point(15, 293);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(97, 50);
            this.submitButton.TabIndex = 6;
            this.submitButton.Text = "Submit";
            this.submitButton.UseVisualStyleBackColor = false;
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(168)))), ((int)(((byte)(126)))));
            this.nextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.nextButton.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.nextButton.Location = new System.Drawing.Point(249, 293);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(97, 50);
            this.nextButton.TabIndex = 10;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = false;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // giveUpBtn
            // 
            this.giveUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(168)))), ((int)(((byte)(126)))));
            this.giveUpBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.giveUpBtn.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.giveUpBtn.Location = new System.Drawing.Point(132, 293);
            this.giveUpBtn.Name = "giveUpBtn";
            this.giveUpBtn.Size = new System.Drawing.Size(97, 50);
            this.giveUpBtn.TabIndex = 11;
            this.giveUpBtn.Text = "Give up";
            this.giveUpBtn.UseVisualStyleBackColor = false;
            this.giveUpBtn.Click += new System.EventHandler(this.giveUpBtn_Click);
            // 
            // currentWordLbl
            // 
            this.currentWordLbl.AutoSize = true;
            this.currentWordLbl.BackColor = System.Drawing.Color.Transparent;
            this.currentWordLbl.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.currentWordLbl.Location = new System.Drawing.Point(137, 6);
            this.currentWordLbl.Name = "currentWordLbl";
            this.currentWordLbl.Size = new System.Drawing.Size(82, 21);
            this.currentWordLbl.TabIndex = 16;
            this.currentWordLbl.Text = "WordLbl";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Monotype Corsiva", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(225, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 25);
            this.label1.TabIndex = 19;
            // 
            // successWords
            // 
            this.successWords.AutoSize = true;
            this.successWords.BackColor = System.Drawing.Color.Transparent;
            this.successWords.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.successWords.Location = new System.Drawing.Point(467, 6);
            this.successWords.Name = "successWords";
            this.successWords.Size = new System.Drawing.Size(103, 21);
            this.successWords.TabIndex = 21;
            this.successWords.Text = "successLbl";
            // 
            // correctWords
            // 
            this.correctWords.AutoSize = true;
            this.correctWords.BackColor = System.Drawing.Color.Transparent;
            this.correctWords.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.correctWords.Location = new System.Drawing.Point(288, 6);
            this.correctWords.Name = "correctWords";
            this.correctWords.Size = new System.Drawing.Size(98, 21);
            this.correctWords.TabIndex = 23;
            this.correctWords.Text = "CorrectLbl";
            // 
            // RoundLabel
            // 
            this.RoundLabel.AutoSize = true;
            this.RoundLabel.BackColor = System.Drawing.Color.Transparent;
            this.RoundLabel.Font = new System.Drawing.Font("Miriam", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.RoundLabel.Location = new System.Drawing.Point(11, 6);
            this.RoundLabel.Name = "RoundLabel";
            this.RoundLabel.Size = new System.Drawing.Size(73, 21);
            this.RoundLabel.TabIndex = 21;
            this.RoundLabel.Text = "TestLbl";
            // 
            // answerStatus
            // 
            this.answerStatus.AutoSize = true;
            this.answerStatus.BackColor = System.Drawing.Color.Transparent;
            this.answerStatus.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.answerStatus.Location = new System.Drawing.Point(11, 365);
            this.answerStatus.Name = "answerStatus";
            this.answerStatus.Size = new System.Drawing.Size(116, 20);
            this.answerStatus.TabIndex = 28;
            this.answerStatus.Text = "AnswerStatus";
            // 
            // correctTranslationsBox
            // 
            this.correctTranslationsBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(232)))), ((int)(((byte)(205)))));
            this.correctTranslationsBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.correctTranslationsBox.Location = new System.Drawing.Point(15, 263);
            this.correctTranslationsBox.Name = "correctTranslationsBox";
            this.correctTranslationsBox.ReadOnly = true;
            this.correctTranslationsBox.Size = new System.Drawing.Size(462, 24);
            this.correctTranslationsBox.TabIndex = 30;
            // 
            // correctAnswerLabel
            // 
            this.correctAnswerLabel.AutoSize = true;
            this.correctAnswerLabel.BackColor = System.Drawing.Color.Transparent;
            this.correctAnswerLabel.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.correctAnswerLabel.Location = new System.Drawing.Point(15, 238);
            this.correctAnswerLabel.Name = "correctAnswerLabel";
            this.correctAnswerLabel.Size = new System.Drawing.Size(209, 23);
            this.correctAnswerLabel.TabIndex = 31;
            this.correctAnswerLabel.Text = "The correct answer is:";
            // 
            // RoundStatus
            // 
            this.RoundStatus.AutoSize = true;
            this.RoundStatus.BackColor = System.Drawing.Color.Transparent;
            this.RoundStatus.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoundStatus.Location = new System.Drawing.Point(11, 397);
            this.RoundStatus.Name = "RoundStatus";
            this.RoundStatus.Size = new System.Drawing.Size(107, 20);
            this.RoundStatus.TabIndex = 32;
            this.RoundStatus.Text = "RoundStatus";
            // 
            // masteryLabel
            // 
            this.masteryLabel.AutoSize = true;
            this.masteryLabel.BackColor = System.Drawing.Color.Transparent;
            this.masteryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.masteryLabel.Location = new System.Drawing.Point(216, 55);
            this.masteryLabel.Name = "masteryLabel";
            this.masteryLabel.Size = new System.Drawing.Size(86, 20);
            this.masteryLabel.TabIndex = 33;
            this.masteryLabel.Text = "MasteryLbl";
            // 
            // commentLbl
            // 
            this.commentLbl.AutoSize = true;
            this.commentLbl.BackColor = System.Drawing.Color.Transparent;
            this.commentLbl.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentLbl.ForeColor = System.Drawing.Color.Red;
            this.commentLbl.Location = new System.Drawing.Point(11, 429);
            this.commentLbl.Name = "commentLbl";
            this.commentLbl.Size = new System.Drawing.Size(86, 20);
            this.commentLbl.TabIndex = 36;
            this.commentLbl.Text = "Comment";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.totalLbl);
            this.panel2.Controls.Add(this.bestRecordLbl);
            this.panel2.Controls.Add(this.currentTestLbl);
            this.panel2.Location = new System.Drawing.Point(15, 484);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(551, 39);
            this.panel2.TabIndex = 40;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.Location = new System.Drawing.Point(7, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 24);
            this.label7.TabIndex = 42;
            this.label7.Text = "Mastery:";
            // 
            // totalLbl
            // 
            this.totalLbl.AutoSize = true;
            this.totalLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.totalLbl.Location = new System.Drawing.Point(116, 9);
            this.totalLbl.Name = "totalLbl";
            this.totalLbl.Size = new System.Drawing.Size(56, 24);
            this.totalLbl.TabIndex = 45;
            this.totalLbl.Text = "Total:";
            // 
            // bestRecordLbl
            // 
            this.bestRecordLbl.AutoSize = true;
            this.bestRecordLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.bestRecordLbl.Location = new System.Drawing.Point(387, 9);
            this.bestRecordLbl.Name = "bestRecordLbl";
            this.bestRecordLbl.Size = new System.Drawing.Size(118, 24);
            this.bestRecordLbl.TabIndex = 44;
            this.bestRecordLbl.Text = "Best Record:";
            // 
            // currentTestLbl
            // 
            this.currentTestLbl.AutoSize = true;
            this.currentTestLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.currentTestLbl.Location = new System.Drawing.Point(225, 9);
            this.currentTestLbl.Name = "currentTestLbl";
            this.currentTestLbl.Size = new System.Drawing.Size(110, 24);
            this.currentTestLbl.TabIndex = 43;
            this.currentTestLbl.Text = "Current test:";
            // 
            // quoteBox
            // 
            this.quoteBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(232)))), ((int)(((byte)(205)))));
            this.quoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quoteBox.Location = new System.Drawing.Point(15, 388);
            this.quoteBox.Multiline = true;
            this.quoteBox.Name = "quoteBox";
            this.quoteBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.quoteBox.Size = new System.Drawing.Size(551, 90);
            this.quoteBox.TabIndex = 43;
            this.quoteBox.Visible = false;
            // 
            // cmapBtn
            // 
            this.cmapBtn.BackColor = System.Drawing.Color.Transparent;
            this.cmapBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmapBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(168)))), ((int)(((byte)(126)))));
            this.cmapBtn.Image = global::Nabu.Properties.Resources.CMap;
            this.cmapBtn.Location = new System.Drawing.Point(598, 484);
            this.cmapBtn.Name = "cmapBtn";
            this.cmapBtn.Size = new System.Drawing.Size(44, 39);
            this.cmapBtn.TabIndex = 44;
            this.toolTip1.SetToolTip(this.cmapBtn, "A program for inserting special letters and characters");
            this.cmapBtn.UseVisualStyleBackColor = false;
            this.cmapBtn.Click += new System.EventHandler(this.cmapBtn_Click);
            // 
            // translationsGrid
            // 
            this.translationsGrid.AllowUserToAddRows = false;
            this.translationsGrid.AllowUserToDeleteRows = false;
            this.translationsGrid.AllowUserToResizeColumns = false;
            this.translationsGrid.AllowUserToResizeRows = false;
            this.translationsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.translationsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.translationsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.translationsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.translationsGrid.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.translationsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.translationsGrid.Location = new System.Drawing.Point(361, 84);
            this.translationsGrid.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            this.translationsGrid.Name = "translationsGrid";
            this.translationsGrid.RowHeadersVisible = false;
            this.translationsGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(232)))), ((int)(((byte)(205)))));
            this.translationsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.translationsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Transparent;
            this.translationsGrid.RowTemplate.Height = 39;
            this.translationsGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.translationsGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.translationsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.translationsGrid.Size = new System.Drawing.Size(281, 176);
            this.translationsGrid.TabIndex = 14;
            this.translationsGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.translationsGrid_CellLeave);
            this.translationsGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.translationsGrid_CellMouseDown);
            this.translationsGrid.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.translationsGrid_CellStateChanged);
            this.translationsGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.translationsGrid_CellContentClick);
            // 
            // TestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Nabu.Properties.Resources.Test_Background;
            this.Controls.Add(this.cmapBtn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.commentLbl);
            this.Controls.Add(this.masteryLabel);
            this.Controls.Add(this.RoundStatus);
            this.Controls.Add(this.correctAnswerLabel);
            this.Controls.Add(this.correctTranslationsBox);
            this.Controls.Add(this.answerStatus);
            this.Controls.Add(this.correctWords);
            this.Controls.Add(this.RoundLabel);
            this.Controls.Add(this.successWords);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.translationsGrid);
            this.Controls.Add(this.giveUpBtn);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.currentWordLbl);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.wordTextBox);
            this.Controls.Add(this.translaionLabel);
            this.Controls.Add(this.wordLabel);
            this.Controls.Add(this.quoteBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "TestControl";
            this.Size = new System.Drawing.Size(660, 546);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.translationsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label wordLabel;
        private System.Windows.Forms.Label translaionLabel;
        private System.Windows.Forms.TextBox wordTextBox;
        private System.Windows.Forms.Button submitButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button giveUpBtn;
        private TranslationsGrid translationsGrid;
        private System.Windows.Forms.Label currentWordLbl;
        private System.Windows.Forms.Label correctWords;
        private System.Windows.Forms.Label successWords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label RoundLabel;
        private System.Windows.Forms.Label answerStatus;
        private System.Windows.Forms.TextBox correctTranslationsBox;
        private System.Windows.Forms.Label correctAnswerLabel;
        private System.Windows.Forms.Label RoundStatus;
        private System.Windows.Forms.Label masteryLabel;
        private System.Windows.Forms.Label commentLbl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label totalLbl;
        private System.Windows.Forms.Label bestRecordLbl;
        private System.Windows.Forms.Label currentTestLbl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox quoteBox;
        private System.Windows.Forms.Button cmapBtn;
    }
}
