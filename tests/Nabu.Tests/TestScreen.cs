using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nabu.Tests
{
    /// <summary>
    /// A word database made from the shipped schema in a folder of its own, with Program.Connection
    /// set to it, and the test screen reached through its private members as the program drives it.
    /// </summary>
    class TestScreen : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "nabu-" + Guid.NewGuid());
        public TestControl Control;

        public TestScreen()
        {
            Directory.CreateDirectory(Folder);
            Program.openDatabase(Path.Combine(Folder, "Nabu.db"));
            PropertiesWriter.setRoundMastery(0);
            PropertiesWriter.setTotalMastery(0);
            PropertiesWriter.setBestMastery(0);
        }

        public object scalar(string sql)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Connection = Program.Connection;
            return Program.executeScalar(cmd);
        }

        public long addWord(string word, long mastery, long nextRound, long use, params string[] translations)
        {
            long category = (long)scalar("INSERT INTO Categories (Name, [Use]) VALUES ('c" + use + "', " + use + "); SELECT last_insert_rowid()");
            long id = (long)scalar("INSERT INTO Words (Word, CategoryId, Mastery, nextRound) VALUES ('" + word + "', " + category + ", " + mastery + ", " + nextRound + "); SELECT last_insert_rowid()");
            foreach (string translation in translations)
            {
                scalar("INSERT INTO Translations (WordID, Translation) VALUES (" + id + ", '" + translation + "')");
            }
            return id;
        }

        /// <summary>
        /// What the control's Load does: a new screen on the open database.
        /// </summary>
        public void open()
        {
            Control = new TestControl();
            Control.init();
        }

        /// <summary>
        /// What the Yes of "Start a new test?" does.
        /// </summary>
        public void startTest()
        {
            call("startNewRound");
        }

        public object call(string method, params object[] args)
        {
            return typeof(TestControl).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Control, args);
        }

        public void click(string button)
        {
            call(button + "_Click", null, EventArgs.Empty);
        }

        public T get<T>(string field)
        {
            return (T)typeof(TestControl).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Control);
        }

        public string text(string control)
        {
            return get<Control>(control).Text;
        }

        public void answer(params string[] answers)
        {
            DataGridView grid = get<DataGridView>("translationsGrid");
            for (int i = 0; i < answers.Length; i++)
            {
                grid.Rows[i].Cells[0].Value = answers[i];
            }
        }

        /// <summary>
        /// Answers the word on the screen with all its translations.
        /// </summary>
        public void answerRight()
        {
            answer(get<System.Collections.Generic.List<string>>("currentTranslations").ToArray());
            click("submitButton");
        }

        public void Dispose()
        {
            Program.Connection.Close();
            Directory.Delete(Folder, true);
        }
    }
}
