/*
 * Hosts the test screen under a menu whose two items open modal dialogs. Import/Export shows
 * ExportForm and, on OK, hands its path and options to the WordsFile method for the chosen action.
 * Fonts shows the word and translation font dialogs in turn and passes the accepted pair to the
 * test control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Nabu
{
    /// <summary>
    /// The main window: the test screen under a menu that opens ExportForm and the font dialogs.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// These start from the application settings and then hold the last accepted choice; the
        /// font dialogs are reseeded from them on every open.
        /// </summary>
        private Font wordFont = Properties.Settings.Default.WordFont;
        private Font translationFont = Properties.Settings.Default.TranslationFont;

        public MainForm()
        {
            InitializeComponent();
        }

        private void importExportMenuItem_Click(object sender, EventArgs e)
        {
            ExportForm exportForm = new ExportForm();
            // Any result but OK returns without acting.
            if (exportForm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            switch (exportForm.ChosenAction)
            {
                case ExportForm.Action.ExportTabs:
                    WordsFile.exportTabs(exportForm.Path);
                    break;
                case ExportForm.Action.ImportTabs:
                    WordsFile.importTabs(exportForm.Path, exportForm.interpretCommas, exportForm.LeftColumnWord);
                    break;
                case ExportForm.Action.ExportOurs:
                    WordsFile.exportOurs(exportForm.Path, exportForm.ExportMastery);
                    break;
                case ExportForm.Action.ImportOurs:
                    WordsFile.importOurs(exportForm.Path);
                    break;
            }
        }

        /// <summary>
        /// Asks for the word's font, then the translations' font; cancelling either changes
        /// nothing.
        /// </summary>
        private void fontsMenuItem_Click(object sender, EventArgs e)
        {
            // Reseeding matters. If the word font is accepted but the translation dialog is
            // cancelled, wordFontDialog keeps the new font while the field does not, and the next
            // open would show that unaccepted font.
            wordFontDialog.Font = wordFont;
            translationFontDialog.Font = translationFont;
            if (wordFontDialog.ShowDialog(this) == DialogResult.OK &&
                translationFontDialog.ShowDialog(this) == DialogResult.OK)
            {
                wordFont = wordFontDialog.Font;
                translationFont = translationFontDialog.Font;
                testControl.fontChanged(wordFont, translationFont);
            }
        }
    }
}
