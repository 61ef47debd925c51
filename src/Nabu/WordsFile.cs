/*
 * Moves words between the SQLite database on Program.Connection and the files chosen in
 * ExportForm. Tab files are read or written as text lines. Nabu-format files are a second SQLite
 * database attached to the same connection under a schema name, copied table by table, then
 * detached. Imports never reuse source ids: every word is inserted anew into a category found or
 * created by name through getCategory, and its translations are linked to the new id, so importing
 * a file twice adds its words twice.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace Nabu
{
    /// <summary>
    /// The actions of ExportForm: words to and from a tab delimited file, or a Words.db file in a
    /// folder (the Nabu format).
    /// </summary>
    static class WordsFile
    {
        private const string OURS_FILE = "Words.db";

        /// <summary>
        /// One line a word: the word, a TAB, its translations joined with ", ".
        /// </summary>
        public static void exportTabs(string path)
        {
            // Grouping by wordID keeps two words with the same spelling on separate lines; dog
            // with Hund and Rüde becomes dog, a TAB, then "Hund, Rüde".
            SQLiteCommand cmd = newCommand("SELECT word, group_concat(translation, ', ') FROM WordTranslations GROUP BY wordID");
            List<string> lines = new List<string>();
            foreach (object[] row in Program.executeReader(cmd))
            {
                lines.Add(row[0] + "\t" + row[1]);
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Lines without exactly two columns are skipped. The words go into the category named
        /// after the file.
        /// </summary>
        public static void importTabs(string path, bool interpretCommas, bool leftColumnWord)
        {
            // For animals.txt the category is animals. It is made before any line is read, so a
            // file with no valid line still leaves it behind, and an existing category of that
            // name keeps its own [Use].
            long categoryId = getCategory(Path.GetFileNameWithoutExtension(path), Program.TRUE);
            foreach (string line in File.ReadAllLines(path))
            {
                // "no tab here" splits into one column and a line with two tabs into three; both
                // are skipped.
                string[] columns = line.Split('\t');
                if (columns.Length != 2)
                {
                    continue;
                }
                // With leftColumnWord false the columns swap, so the line for dog yields the word
                // "Hund, Rüde" translated as dog.
                string word = leftColumnWord ? columns[0] : columns[1];
                string definition = leftColumnWord ? columns[1] : columns[0];
                long wordID = insertWord(word, categoryId, 0, 0);
                // With interpretCommas, "Hund, Rüde" gives two translations, Hund and Rüde after
                // Trim; without it the whole column is one translation, still trimmed.
                foreach (string translation in interpretCommas ? definition.Split(',') : new string[] { definition })
                {
                    SQLiteCommand cmd = newCommand("INSERT INTO Translations (WordID, Translation) VALUES (@wordID, @translation)");
                    cmd.Parameters.Add(new SQLiteParameter("@wordID", wordID));
                    cmd.Parameters.Add(new SQLiteParameter("@translation", translation.Trim()));
                    Program.executeNonQuery(cmd);
                }
            }
        }

        /// <summary>
        /// Replaces the folder's Words.db with the database's Categories, Words and Translations;
        /// without exportMastery every word's Mastery and nextRound are 0 there.
        /// </summary>
        public static void exportOurs(string folder, bool exportMastery)
        {
            string path = Path.Combine(folder, OURS_FILE);
            // Removing an earlier file lets ATTACH create an empty database, so the CREATE TABLE
            // statements meet neither old tables nor non-database content; File.Delete is silent
            // when no file is there.
            File.Delete(path);
            attach(path, "export");
            foreach (string table in new string[] { "Categories", "Words", "Translations" })
            {
                // CREATE TABLE AS SELECT copies columns and rows but no keys or constraints; the
                // ids stay as plain values, which importOurs needs to join words to categories and
                // translations.
                Program.executeNonQuery(newCommand("CREATE TABLE export." + table + " AS SELECT * FROM main." + table));
            }
            if (!exportMastery)
            {
                // Only the copy is reset; the main database keeps its values.
                Program.executeNonQuery(newCommand("UPDATE export.Words SET Mastery = 0, nextRound = 0"));
            }
            // Detaching releases the file and frees the name export for the next call.
            Program.executeNonQuery(newCommand("DETACH DATABASE export"));
        }

        /// <summary>
        /// Adds the words of the folder's Words.db, with their translations, Mastery and nextRound,
        /// each into the category of the same name.
        /// </summary>
        public static void importOurs(string folder)
        {
            attach(Path.Combine(folder, OURS_FILE), "import");
            // The inner join drops words whose CategoryId has no category in the file.
            SQLiteCommand cmd = newCommand("SELECT Categories.Name, Categories.[Use], Words.WordID, Words.Word, Words.Mastery, Words.nextRound " +
                                           "FROM import.Words JOIN import.Categories ON Words.CategoryId = Categories.CategoryId");
            foreach (object[] row in Program.executeReader(cmd))
            {
                // A category of the same name that is already present is reused with its own
                // [Use]; only a new one takes the file's value.
                long categoryId = getCategory(row[0].ToString(), Program.decimalToLong(row[1]));
                long wordID = insertWord(row[3].ToString(), categoryId, Program.decimalToLong(row[4]), Program.decimalToLong(row[5]));
                // One statement per word copies all translations of the file's word id under the
                // new id.
                SQLiteCommand translationsCmd = newCommand("INSERT INTO Translations (WordID, Translation) " +
                                                           "SELECT @wordID, Translation FROM import.Translations WHERE WordID = @importedID");
                translationsCmd.Parameters.Add(new SQLiteParameter("@wordID", wordID));
                translationsCmd.Parameters.Add(new SQLiteParameter("@importedID", row[2]));
                Program.executeNonQuery(translationsCmd);
            }
            Program.executeNonQuery(newCommand("DETACH DATABASE import"));
        }

        private static SQLiteCommand newCommand(string sql)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Connection = Program.Connection;
            return cmd;
        }

        /// <summary>
        /// The schema name is written into the SQL; both callers pass the literal export or import.
        /// </summary>
        private static void attach(string path, string name)
        {
            SQLiteCommand cmd = newCommand("ATTACH DATABASE @path AS " + name);
            cmd.Parameters.Add(new SQLiteParameter("@path", path));
            Program.executeNonQuery(cmd);
        }

        /// <summary>
        /// The id of the category with this name, made with the given [Use] when there is none.
        /// </summary>
        private static long getCategory(string name, long use)
        {
            SQLiteCommand cmd = newCommand("SELECT CategoryId FROM Categories WHERE Name = @name");
            cmd.Parameters.Add(new SQLiteParameter("@name", name));
            object categoryId = Program.executeScalar(cmd);
            if (categoryId != null)
            {
                return (long)categoryId;
            }
            // last_insert_rowid reports the row just inserted on this connection, and
            // ExecuteScalar returns it as the new id; insertWord uses the same pattern.
            cmd = newCommand("INSERT INTO Categories (Name, [Use]) VALUES (@name, @use); SELECT last_insert_rowid()");
            cmd.Parameters.Add(new SQLiteParameter("@name", name));
            cmd.Parameters.Add(new SQLiteParameter("@use", use));
            return (long)Program.executeScalar(cmd);
        }

        private static long insertWord(string word, long categoryId, long mastery, long nextRound)
        {
            SQLiteCommand cmd = newCommand("INSERT INTO Words (Word, CategoryId, Mastery, nextRound) VALUES (@word, @categoryId, @mastery, @nextRound); SELECT last_insert_rowid()");
            cmd.Parameters.Add(new SQLiteParameter("@word", word));
            cmd.Parameters.Add(new SQLiteParameter("@categoryId", categoryId));
            cmd.Parameters.Add(new SQLiteParameter("@mastery", mastery));
            cmd.Parameters.Add(new SQLiteParameter("@nextRound", nextRound));
            return (long)Program.executeScalar(cmd);
        }
    }
}
