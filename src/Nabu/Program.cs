using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Nabu
{
    static class Program
    {
        /// <summary>
        /// The values of the database's flag columns.
        /// </summary>
        public const long TRUE = 1;
        public const long FALSE = 0;

        public static SQLiteConnection Connection;

        /// <summary>
        /// The number of the current test; 0 when no test was ever started.
        /// </summary>
        public static long CurrentRound;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            openDatabase(Path.Combine(Application.StartupPath, "Nabu.db"));
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Opens the word database, making it from Schema.sql when the file is missing, and sets
        /// CurrentRound to the highest Round in Rounds.
        /// </summary>
        public static void openDatabase(string path)
        {
            bool exists = File.Exists(path);
            Connection = new SQLiteConnection("Data Source=" + path);
            Connection.Open();
            if (!exists)
            {
                using (StreamReader reader = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("Nabu.Schema.sql")))
                {
                    SQLiteCommand schemaCmd = new SQLiteCommand(reader.ReadToEnd());
                    schemaCmd.Connection = Connection;
                    executeNonQuery(schemaCmd);
                }
            }
            SQLiteCommand cmd = new SQLiteCommand("SELECT ifnull(max(Round), 0) FROM Rounds");
            cmd.Connection = Connection;
            CurrentRound = decimalToLong(executeScalar(cmd));
        }

        public static List<object[]> executeReader(SQLiteCommand cmd)
        {
            List<object[]> rows = new List<object[]>();
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        public static int executeNonQuery(SQLiteCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        public static object executeScalar(SQLiteCommand cmd)
        {
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// SQLite hands NUMERIC columns back as decimal and INTEGER ones as long.
        /// </summary>
        public static long decimalToLong(object value)
        {
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// Starts the character-map program for inserting special letters and characters.
        /// </summary>
        public static void startCMAP()
        {
            Process.Start("charmap.exe");
        }
    }
}
