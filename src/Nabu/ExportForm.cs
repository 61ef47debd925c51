/*
 * Lets the user pick one of four import or export modes and a path, then passes them to the caller
 * through read-only properties. Each mode radio button calls changeStatus, which records the
 * Action, renames the form and the Perform button, and disables every option box. The handler then
 * re-enables only the boxes its mode uses. Perform opens a folder, open-file or save-file dialog
 * for that mode. On OK it stores the path and sets DialogResult, which closes the form when shown
 * modally, so the caller reads ChosenAction, Path and the option flags afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Nabu
{
    public partial class ExportForm : Form
    {
        /// <summary>
        /// Stays empty unless a dialog in performBtn_Click returns OK.
        /// </summary>
        private string chosenPath = "";

        public enum Action { ExportOurs, ImportOurs, ExportTabs, ImportTabs };

        private const String EXPORT = "Export";
        private const String IMPORT = "Import";

        /// <summary>
        /// Not initialised, so until a radio button is chosen it holds ExportOurs, the enum's zero
        /// value, and Perform then opens the folder browser.
        /// </summary>
        Action action;

        public ExportForm()
        {
            InitializeComponent();
        }


        #region public interfaces
        
        public Action ChosenAction
        {
            get { return action; }
        }

        public String Path
        {
            get { return chosenPath; }
        }

        /// <summary>
        /// Reading Enabled as well as Checked makes the option report false in any mode that
        /// disabled it, even though its tick is kept.
        /// </summary>
        public bool interpretCommas
        {
            get { return interpretCommasBox.Enabled && interpretCommasBox.Checked; }            
        }

        public bool LeftColumnWord
        {
            get { return leftColumnWordBox.Enabled && leftColumnWordBox.Checked; }
        }

        public bool ExportMastery
        {
            get { return exportMastery.Enabled && exportMastery.Checked; }
        }
        #endregion

        private void performBtn_Click(object sender, EventArgs e)
        {
            if (action == Action.ExportOurs || action == Action.ImportOurs)
            {
                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.chosenPath = folderBrowserDialog1.SelectedPath;
                    this.DialogResult = DialogResult.OK;                    
                }
            }
            else if (action == Action.ImportTabs)
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.chosenPath = openFileDialog1.FileName;
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // Reached for ExportTabs; the save dialog offers only .txt.
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.chosenPath = saveFileDialog1.FileName;
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void exportTabs_CheckedChanged(object sender, EventArgs e)
        {
            changeStatus(Action.ExportTabs, EXPORT);
        }

        private void importTabs_CheckedChanged(object sender, EventArgs e)
        {
            changeStatus(Action.ImportTabs, IMPORT);
            interpretCommasBox.Enabled = true;
            leftColumnWordBox.Enabled = true;
        }

        private void exportOurs_CheckedChanged(object sender, EventArgs e)
        {
            changeStatus(Action.ExportOurs, EXPORT);
            exportMastery.Enabled = true;
        }

        /// <summary>
        /// Disables all three option boxes first, so each caller only switches on the ones its mode
        /// uses.
        /// </summary>
        private void changeStatus(Action action, String Text)
        {
            this.action = action;
            this.Text = Text;
            performBtn.Text = Text;
            interpretCommasBox.Enabled = false;
            leftColumnWordBox.Enabled = false;
            exportMastery.Enabled = false;
        }

        private void importOurs_CheckedChanged(object sender, EventArgs e)
        {
            changeStatus(Action.ImportOurs, IMPORT);
        }

        /// <summary>
        /// Both import options start ticked but disabled until ImportTabs is picked; mastery export
        /// starts unticked.
        /// </summary>
        private void ExportForm_Load(object sender, EventArgs e)
        {
            interpretCommasBox.Enabled = false;
            leftColumnWordBox.Enabled = false;
            interpretCommasBox.Checked = true;
            leftColumnWordBox.Checked = true;
            exportMastery.Checked = false;
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }


    }
}
