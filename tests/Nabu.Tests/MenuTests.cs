/*
 * Drives the menu's actions directly against the database that TestScreen opens, with one screen
 * per test, disposed at its end. wordsWithTranslations flattens words, translations and categories
 * into sorted strings, so a whole database state can be compared in one assert. The import tests
 * check content, options and category reuse rather than ids, since imports assign new ids. The
 * ExportForm test flips its radio buttons and reads back the action, title and options reported in
 * each mode; the font test checks what fontChanged keeps.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Nabu.Tests
{
    /// <summary>
    /// What the main window's menu calls: the four actions of ExportForm, the dialog's modes and
    /// fontChanged.
    /// </summary>
    public class MenuTests
    {
        private static List<string> wordsWithTranslations()
        {
            // Each row reads word:translation:Mastery:nextRound:category:[Use], one per word and
            // translation. ORDER BY 1 sorts the whole strings so insertion order does not matter,
            // and the inner joins drop words without translations.
            SQLiteCommand cmd = new SQLiteCommand("SELECT Words.Word || ':' || Translations.Translation || ':' || Words.Mastery || ':' || Words.nextRound || ':' || Categories.Name || ':' || Categories.[Use] " +
                                                  "FROM Words JOIN Translations ON Translations.WordID = Words.WordID JOIN Categories ON Categories.CategoryId = Words.CategoryId ORDER BY 1");
            cmd.Connection = Program.Connection;
            List<string> words = new List<string>();
            foreach (object[] row in Program.executeReader(cmd))
            {
                words.Add(row[0].ToString());
            }
            return words;
        }

        [Fact]
        public void TabFileImportFollowsItsOptionsAndExportReadsBack()
        {
            using (TestScreen screen = new TestScreen())
            {
                string file = Path.Combine(screen.Folder, "animals.txt");
                // The third line has no tab and must be skipped; dog carries two comma-separated
                // translations.
                File.WriteAllLines(file, new string[] { "dog\tHund, Rüde", "cat\tKatze", "no tab here", "bird\tVogel" });

                // Commas split and the left column is the word: dog gets Hund and Rüde, all in
                // category animals with [Use] 1.
                WordsFile.importTabs(file, true, true);
                Assert.Equal(new List<string> { "bird:Vogel:0:0:animals:1", "cat:Katze:0:0:animals:1", "dog:Hund:0:0:animals:1", "dog:Rüde:0:0:animals:1" }, wordsWithTranslations());

                string exported = Path.Combine(screen.Folder, "out.txt");
                WordsFile.exportTabs(exported);
                // The export joins the translations back with ", ", reproducing the input minus
                // the skipped line.
                Assert.Equal(new string[] { "dog\tHund, Rüde", "cat\tKatze", "bird\tVogel" }, File.ReadAllLines(exported));

                screen.scalar("DELETE FROM Translations; DELETE FROM Words");
                // With both options off, the columns swap and "Hund, Rüde" stays one word
                // translated as dog.
                WordsFile.importTabs(file, false, false);
                Assert.Equal(new List<string> { "Hund, Rüde:dog:0:0:animals:1", "Katze:cat:0:0:animals:1", "Vogel:bird:0:0:animals:1" }, wordsWithTranslations());
                // Categories were kept, so the second import reuses animals instead of adding
                // another.
                Assert.Equal(1L, screen.scalar("SELECT count(*) FROM Categories"));

                screen.open();
                screen.startTest();
                // The three imported words reach the test screen's counter.
                Assert.Equal("Word: 1/3", screen.text("currentWordLbl"));
            }
        }

        [Fact]
        public void NabuFormatExportImportsBackWithOrWithoutMastery()
        {
            using (TestScreen screen = new TestScreen())
            {
                // The two words sit in categories whose [Use] differs; the last assert shows them
                // as c0 with 0 and c1 with 1.
                screen.addWord("dog", 4, 9, Program.FALSE, "Hund", "Rüde");
                screen.addWord("cat", 2, 3, Program.TRUE, "Katze");
                List<string> words = wordsWithTranslations();
                string withMastery = Directory.CreateDirectory(Path.Combine(screen.Folder, "with")).FullName;
                string withoutMastery = Directory.CreateDirectory(Path.Combine(screen.Folder, "without")).FullName;
                // A non-database file named Words.db must be replaced, not attached.
                File.WriteAllText(Path.Combine(withMastery, "Words.db"), "an old file");
                WordsFile.exportOurs(withMastery, true);
                WordsFile.exportOurs(withoutMastery, false);

                // All three tables are cleared, so the first import recreates the categories from
                // the file.
                screen.scalar("DELETE FROM Translations; DELETE FROM Words; DELETE FROM Categories");
                WordsFile.importOurs(withMastery);
                Assert.Equal(words, wordsWithTranslations());

                // This time the categories stay, so the import reuses c0 and c1 by name.
                screen.scalar("DELETE FROM Translations; DELETE FROM Words");
                WordsFile.importOurs(withoutMastery);
                // Mastery and nextRound read 0 from the copy exported without mastery, while each
                // category keeps its [Use].
                Assert.Equal(new List<string> { "cat:Katze:0:0:c1:1", "dog:Hund:0:0:c0:0", "dog:Rüde:0:0:c0:0" }, wordsWithTranslations());
            }
        }

        [Fact]
        public void ExportFormModesSetTheActionTitleAndTheOptionsThatCount()
        {
            using (ExportForm form = new ExportForm())
            {
                form.Show();
                CheckBox exportMastery = (CheckBox)form.Controls["exportMastery"];
                // The box is checked once and left checked: ExportMastery must report true only in
                // the ExportOurs mode.
                exportMastery.Checked = true;

                ((RadioButton)form.Controls["importTabs"]).Checked = true;
                Assert.Equal(ExportForm.Action.ImportTabs, form.ChosenAction);
                Assert.Equal("Import", form.Text);
                Assert.Equal("Import", form.Controls["performBtn"].Text);
                Assert.True(form.interpretCommas && form.LeftColumnWord);
                Assert.False(form.ExportMastery);

                ((RadioButton)form.Controls["exportOurs"]).Checked = true;
                Assert.Equal(ExportForm.Action.ExportOurs, form.ChosenAction);
                Assert.Equal("Export", form.Text);
                Assert.True(form.ExportMastery);
                // The tab-import options read false outside ImportTabs.
                Assert.False(form.interpretCommas || form.LeftColumnWord);

                ((RadioButton)form.Controls["exportTabs"]).Checked = true;
                Assert.Equal(ExportForm.Action.ExportTabs, form.ChosenAction);
                Assert.False(form.ExportMastery);

                ((RadioButton)form.Controls["importOurs"]).Checked = true;
                Assert.Equal(ExportForm.Action.ImportOurs, form.ChosenAction);
                Assert.Equal("Import", form.Text);
            }
        }

        [Fact]
        public void FontChangedKeepsTheScreensSizes()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.open();
                // The word and translation fonts differ in family, size and style, so each can be
                // traced to its control.
                screen.Control.fontChanged(new Font(FontFamily.GenericSerif, 8, FontStyle.Bold), new Font(FontFamily.GenericMonospace, 30, FontStyle.Italic));

                Font word = screen.get<TextBox>("wordTextBox").Font;
                Font translation = screen.get<DataGridView>("translationsGrid").Font;
                Font correct = screen.get<TextBox>("correctTranslationsBox").Font;
                // Family and style are taken, but the size stays 19 for the word box and the grid,
                // and the correct-translations box uses the translation family at 11.
                Assert.Equal(new object[] { FontFamily.GenericSerif.Name, 19f, FontStyle.Bold }, new object[] { word.FontFamily.Name, word.Size, word.Style });
                Assert.Equal(new object[] { FontFamily.GenericMonospace.Name, 19f, FontStyle.Italic }, new object[] { translation.FontFamily.Name, translation.Size, translation.Style });
                Assert.Equal(new object[] { FontFamily.GenericMonospace.Name, 11f }, new object[] { correct.FontFamily.Name, correct.Size });
            }
        }
    }
}
