/*
 * Runs a vocabulary test, one round at a time, backed by an SQLite database. init, reached from
 * the Load event, reads the round's RoundWords rows into the untestedWordsInRound queue and shows
 * the next word, with one empty grid row for each of its translations. The user's answers are
 * checked by submit (from the Submit button or Return in the grid) or revealed by the Give up
 * button, and both paths end in finishWord. finishWord writes the word's new mastery and due round
 * to Words and updates the round and total mastery settings. Once the queue is empty the round is
 * closed, and the Next button can archive it and build the next round from words that are due.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Nabu
{
    public partial class TestControl : UserControl
    {
        /// <summary>
        /// Non-empty translations of currentWord. currentWord_GetTranslations refills it for each
        /// word, and its count sets the number of grid rows and the number of answers submit
        /// expects.
        /// </summary>
        List<string> currentTranslations = new List<string>();

        /// <summary>
        /// A value type, so currentWord is a separate copy of the entry taken from the queue.
        /// Mastery holds the level the word had when the round was built, not its level after
        /// answering.
        /// </summary>
        struct Word
        {
            public long WordID;
            public string ActualWord;
            public long Mastery;
        }

        /// <summary>
        /// Counts correct answers in a row. Reaching 3 can show a quote; the counter resets on give
        /// up, on a new round and after each quote check.
        /// </summary>
        long consecutiveCorrect;
        /// <summary>
        /// Queue of words still to show, front first. presentNewWord removes a word here as soon as
        /// it is displayed, so the word being answered is no longer in the queue.
        /// </summary>
        List<Word> untestedWordsInRound;
        /// <summary>
        /// Counts every RoundWords row, tested or not. badWord lowers it when a word without
        /// translations is dropped.
        /// </summary>
        long numWordsInRound;
        long correctWordsInRound;
        Word currentWord;
        /// <summary>
        /// Last computed percentage. clearOldRound saves it to the Rounds table when the round is
        /// archived.
        /// </summary>
        long successRate;

        /// <summary>
        /// Result of an answer: Level is the word's new mastery, and NextRound is how many rounds
        /// later the word is due again.
        /// </summary>
        struct Mastery
        {
            public long Level;
            public long NextRound;
        }

        /// <summary>
        /// Does no database or settings work; that waits until init runs on the Load event.
        /// </summary>
        public TestControl()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// Maps a round's mastery gain to a message by range, testing the negative bands first. For
        /// example, -15 falls under &lt; -10 ("some damage"), 0 gives "gained nothing", 7 lands in
        /// the 5–10 band, and anything above 50 reaches the final else.
        /// </summary>
        private string getComment(long mastery)
        {
            string comment;
            if (mastery < -50)
            {
                comment = "You have done an impossible damage today!";
            }
            else if (mastery < -40)
            {
                comment = "You have done a terrible damage today!";
            }
            else if (mastery < -30)
            {
                comment = "You have done a lot of damage today!";
            }
            else if (mastery < -20)
            {
                comment = "You have done quite a damange today";
            }
            else if (mastery < -10)
            {
                comment = "You have done some damage today";
            }
            else if (mastery < 0)
            {
                comment = "You have done a bit of damage today";
            }
            else if (mastery == 0)
            {
                comment = "You gained nothing today";
            }
            else if (mastery > 0 && mastery <= 5)
            {
                comment = "You were slightly useful today";
            }
            else if (mastery > 5 && mastery <= 10)
            {
                comment = "You were somewhat useful today";
            }
            else if (mastery > 10 && mastery <= 15)
            {
                comment = "You were moderately useful today";
            }
            else if (mastery > 15 && mastery <= 20)
            {
                comment = "You were useful today";
            }
            else if (mastery > 20 && mastery <= 25)
            {
                comment = "You were very useful today";
            }
            else if (mastery > 25 && mastery <= 30)
            {
                comment = "You have done a real contribution today";
            }
            else if (mastery > 30 && mastery <= 35)
            {
                comment = "You contributed enormously today";
            }
            else if (mastery > 35 && mastery <= 40)
            {
                comment = "You contributed immensly today";
            }
            else if (mastery > 40 && mastery <= 45)
            {
                comment = "Your contribution today will never be forgotten!";
            }
            else if (mastery > 45 && mastery <= 50)
            {
                comment = "Your achievement today is stupefying!";
            }
            else  // mastery > 50
            {
                comment = "No human word can describe your achievement today!";
            }
            return comment;
        }

        /// <summary>
        /// Takes only the family and style from each font. Sizes are fixed at 19 for the word and
        /// the grid, and at 11 for the correct-answers box, so a chosen size never changes the
        /// layout.
        /// </summary>
        private void setFont(Font wordFont, Font translationFont)
        {
            Font wordFontWithNewSize = new Font(wordFont.FontFamily, 19, wordFont.Style);
            this.wordTextBox.Font = wordFontWithNewSize;

            Font translationFontWithNewSize = new Font(translationFont.FontFamily, 19, translationFont.Style);
            Font correctTranslationFontWithNewSize = new Font(translationFont.FontFamily, 11, translationFont.Style);
            this.translationsGrid.Font = translationFontWithNewSize;            
            this.correctTranslationsBox.Font = correctTranslationFontWithNewSize;            
        }

        /// <summary>
        /// Public entry for applying new fonts from outside the control; it simply passes them to
        /// setFont.
        /// </summary>
        public void fontChanged(Font wordFont, Font translationFont)
        {
            setFont(wordFont, translationFont);
        }

        private void UserControl1_Load(object sender, EventArgs e)
        {
            init();
        }

        public void init()
        {
            // Skipped in the designer, so the database and user settings are only touched at run
            // time.
            if (!this.DesignMode)
            {
                clearTranslationsGrid();
                correctTranslationsEnable(false);
                this.masteryLabel.Text = "";
                this.untestedWordsInRound = new List<Word>();

                // Must run before loadCurrentRound fills the grid, so the new rows use the
                // configured translation font.
                setFont(Properties.Settings.Default.WordFont, Properties.Settings.Default.TranslationFont);

                this.translationsGrid.Columns.Add("translationColumn", "translations");
                // Makes the single column as wide as the grid, because the designer hides both the
                // row headers and the column headers.
                this.translationsGrid.Columns[0].Width = this.translationsGrid.Width;
                loadCurrentRound();
                // Placed after loadCurrentRound so that, before the first test exists, these texts
                // replace any round-finished texts it wrote.
                if (Program.CurrentRound == 0)
                {
                    this.nextButton.Text = "Start";
                    this.commentLbl.Text = "";
                    this.answerStatus.Text = "Click on the \"Edit Words\" button to add words for this test.";
                    this.RoundStatus.Text = "Note: You must mark the category of the words you'd like to test yourself for!";
                }
                this.translationsGrid.keyPressedEvent += new TranslationsGrid.KeyPressed(keyPressed);
            }
        }

        /// <summary>
        /// Handler for the grid's custom key event. Return acts like Submit, then jumps to the
        /// first wrong row if the answer was not fully accepted.
        /// </summary>
        void keyPressed(Keys key)
        {
            if (key == Keys.Return)
            {
                // Focus moves off the grid before the answers are checked.
                this.submitButton.Focus();
                bool res = submit();

                if (!res)
                {
                    moveToWrongTranslation();
                }                
            }
        }

        /// <summary>
        /// Finds the first row that checkAnswers coloured black (wrong, empty or repeated) and
        /// opens it for editing, so the user can correct it straight away.
        /// </summary>
        private void moveToWrongTranslation()
        {
            foreach (DataGridViewRow row in translationsGrid.Rows)
            {
                if (row.Cells[0].Style.ForeColor == Color.Black)
                {
                    translationsGrid.CurrentCell = row.Cells[0];                    
                    translationsGrid.BeginEdit(true);
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid with num empty rows and sizes it to fit them, capped at 197 pixels.
        /// With the 39-pixel row template, 3 rows give 118, 5 give 196 and 6 would give 235, which
        /// is cut to 197 with the vertical scroll bar.
        /// </summary>
        private void createEmptyTranslations(int num)
        {
            clearTranslationsGrid();
            translationsGrid.Visible = true;
            int height = translationsGrid.RowTemplate.Height * num + 1;
            if (height >= 197)
            {
                height = 197;
            }
            translationsGrid.Size = new Size(translationsGrid.Size.Width, height);
            // Rows.Add is only called when num is positive.
            if (num > 0)
            {
                translationsGrid.Rows.Add(num);
            }
        }

        private void setCorrectLabel(long correct)
        {
            this.correctWords.Text = "Correct words: " + correct;
        }

        /// <summary>
        /// Adds the same amount to the round and the total mastery settings and refreshes both
        /// labels. Calling it with 0 just redraws the labels from the stored settings.
        /// </summary>
        private void setMasteries(long addition)
        {
            PropertiesWriter.setRoundMastery(Properties.Settings.Default.RoundMastery + addition);
            this.currentTestLbl.Text = "Current test: " + Properties.Settings.Default.RoundMastery;
            PropertiesWriter.setTotalMastery(Properties.Settings.Default.TotalMastery + addition);
            this.totalLbl.Text = "Total: " + Properties.Settings.Default.TotalMastery;
        }

        /// <summary>
        /// The shown word counts as processed because it was already taken out of the queue. With
        /// 10 words, showing the first gives "1/10".
        /// </summary>
        private void setWordLabel()
        {
            long numWordsProcessed = numWordsInRound - untestedWordsInRound.Count;

            this.currentWordLbl.Text = "Word: " + numWordsProcessed + '/' + numWordsInRound;
        }

        private void setBestRound(Color color)
        {
            this.bestRecordLbl.Text = "Best record: " + Properties.Settings.Default.BestMastery;
            this.bestRecordLbl.ForeColor = color;
        }

        /// <summary>
        /// The best record only changes when this round's mastery beats the stored best, and the
        /// label turns red to mark the new record.
        /// </summary>
        private void checkBestRound()
        {
            if (Properties.Settings.Default.RoundMastery > Properties.Settings.Default.BestMastery)
            {
                PropertiesWriter.setBestMastery(Properties.Settings.Default.RoundMastery);
                setBestRound(Color.Red);                
            }
        }

        private void setMasteryLabel(long mastery)
        {
            this.masteryLabel.Text = "(Mastery: " + mastery + " )";
        }

        private void setTestLabel(long round)
        {
            this.RoundLabel.Text = "Test: " + round;
        }

        /// <summary>
        /// Resets the status texts and redraws every counter from the fields that loadRoundFromDB
        /// just filled.
        /// </summary>
        private void loadedRound_GuiUpdate()
        {
            setMasteries(0);
            RoundStatus.Text = "";
            commentLbl.Text = "";
            answerStatus.Text = "";
            setBestRound(Color.Black);
            setCorrectLabel(correctWordsInRound);
            setWordLabel();
            setTestLabel(Program.CurrentRound);
            updateSuccess();
        }

        /// <summary>
        /// Rebuilds the counters from RoundWords, so a round interrupted by closing the program
        /// resumes where it stopped. Only untested rows go into the queue, but every row counts
        /// toward the total and each Correct row counts as correct. The queue is never cleared
        /// here: it is empty at init and when a new round starts.
        /// </summary>
        private void loadRoundFromDB()
        {
            numWordsInRound = 0;
            correctWordsInRound = 0;
            consecutiveCorrect = 0;
            // Random order shuffles the words each time a round is loaded. The columns are read by
            // position: 0 WordID, 1 Tested, 2 Correct, 3 Mastery.
            string sql = "SELECT WordID, Tested, Correct, Mastery FROM RoundWords order by Random()";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Connection = Program.Connection;
            List<object[]> rowsFetched = Program.executeReader(cmd);
            foreach (object[] row in rowsFetched)
            {
                if (Program.decimalToLong(row[1]) == Program.FALSE)
                {
                    Word word = new Word();
                    word.WordID = (long)row[0];
                    word.Mastery = Program.decimalToLong(row[3]);
                    untestedWordsInRound.Add(word);
                }
                numWordsInRound++;
                if (Program.decimalToLong(row[2]) == Program.TRUE)
                {
                    correctWordsInRound++;
                }
            }            
        }

        /// <summary>
        /// An empty queue means the round has no words, or all its words were already answered.
        /// Either way the round is shown as finished and the Next button is enabled.
        /// </summary>
        private void loadCurrentRound()
        {
            loadRoundFromDB();
            loadedRound_GuiUpdate();            

            if (untestedWordsInRound.Count == 0)
            {
                roundActive(false);
                return;
            }
            else
            {
                roundActive(true);
                presentNewWord();
            }            
        }

        /// <summary>
        /// Every row repeats the word text, so ActualWord ends up taken from the last row. Empty
        /// translation strings are dropped, so a word whose translations are all empty ends with an
        /// empty list.
        /// </summary>
        private void currentWord_GetTranslations()
        {
            currentTranslations.Clear();
            string sql = "SELECT word, translation FROM WordTranslations WHERE wordID = @wordID";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@wordID", currentWord.WordID));
            cmd.Connection = Program.Connection;
            List<object[]> rowsFetched = Program.executeReader(cmd);
            foreach (object[] row in rowsFetched)
            {
                currentWord.ActualWord = row[0].ToString();
                string translation = row[1].ToString();
                if (translation != "")
                {
                    currentTranslations.Add(translation);
                }
             }
        }

        /// <summary>
        /// Callers must make sure the queue is not empty. loadCurrentRound, badWord and
        /// nextButton_Click each check this before calling.
        /// </summary>
        private void presentNewWord()
        {   
            currentWord = untestedWordsInRound[0];
            untestedWordsInRound.RemoveAt(0);

            currentWord_GetTranslations();

            // A word with no translation could never be answered, so it goes to badWord instead of
            // being shown.
            if (currentTranslations.Count == 0)
            {
                badWord();
                return;
            }

            goodWord();
        }

        /// <summary>
        /// Removes a word with no translations from the round and moves on. It calls presentNewWord
        /// again, so a run of such words is skipped one after another until a usable word appears
        /// or the queue runs out.
        /// </summary>
        private void badWord()
        {            
            string sql = "DELETE FROM RoundWords WHERE wordID = @wordID";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@wordID", currentWord.WordID));
            cmd.Connection = Program.Connection;
            Program.executeNonQuery(cmd);
            // The word was counted when the round was loaded, so it is taken back out of the total
            // here.
            numWordsInRound--;
            setWordLabel();
            if (untestedWordsInRound.Count != 0)
            {
                presentNewWord();
                return;
            }
            else
            {
                roundActive(false);
                masteryLabel.Text = "";
            }
        }
        
        /// <summary>
        /// Puts the controls into answering mode: Submit and Give up on, Next off, the previous
        /// answer and quote hidden. It then shows the word with one empty row for each expected
        /// translation.
        /// </summary>
        private void goodWord()
        {
            hideQuote();
            this.answerStatus.Text = "";
            giveUpBtn.Enabled = true;
            submitButton.Enabled = true;
            nextButton.Enabled = false;
            correctTranslationsEnable(false);
            nextButton.Text = "Next";
                        
            setMasteryLabel(currentWord.Mastery);            
            wordTextBox.Text = currentWord.ActualWord;
            createEmptyTranslations(currentTranslations.Count);
            setWordLabel();
            this.translationsGrid.ClearSelection();
            // Opens a cell for typing so the user can start typing without clicking.
            this.translationsGrid.BeginEdit(true);
        }

        /// <summary>
        /// Switches between answering mode and finished mode. When the round is over it shows the
        /// round's mastery gain and comment, renames Next to "Next test" and records a new best if
        /// there is one.
        /// </summary>
        private void roundActive(bool active)
        {
            if (!active)
            {
                RoundStatus.Text = "You finished the test. You contributed " + Properties.Settings.Default.RoundMastery + " points to your total mastery.";
                commentLbl.Text = getComment(Properties.Settings.Default.RoundMastery);
                nextButton.Text = "Next test";
                checkBestRound();
                hideQuote();
            }
            giveUpBtn.Enabled = active;
            submitButton.Enabled = active;
            translationsGrid.Enabled = active;
            nextButton.Enabled = !active;
        }

        private void hideQuote()
        {
            this.quoteBox.Visible = false;            
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and an empty cell or a repeat of an earlier row's
        /// answer counts as wrong. The green and black colours set here are what
        /// moveToWrongTranslation reads.
        /// </summary>
        private List<string> checkAnswers()
        {
            List<string> correctTranslations = new List<string>();
            foreach (DataGridViewRow row in translationsGrid.Rows)
            {
                bool correct = false;
                foreach (string translation in currentTranslations)
                {
                    // The null check covers rows the user left empty; those fall through to black.
                    if (row.Cells[0].Value != null &&
                        row.Cells[0].Value.ToString() == translation)
                    {
                        correct = true;
                    }
                }
                // The Contains check stops one correct answer typed twice from counting twice.
                if (correct && !correctTranslations.Contains(row.Cells[0].Value.ToString()))
                {
                    highlightCell(row.Cells[0], Color.Green);
                    correctTranslations.Add(row.Cells[0].Value.ToString());
                }
                else
                {
                    highlightCell(row.Cells[0], Color.Black);
                }
            }
            return correctTranslations;
        }

        private void highlightCell(DataGridViewCell cell, Color color)
        {
            // Uses a new style object for each cell, so one cell's colour does not affect the
            // others.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.ForeColor = color;
            cell.Style = style;
        }

        /// <summary>
        /// Returns true only when every expected translation was given. The Enabled check makes
        /// Return do nothing once the word has been answered or given up.
        /// </summary>
        private bool submit()
        {
            bool res = false;
            if (submitButton.Enabled)
            {
                List<string> correctTranslations = checkAnswers();
                // For example, with 3 expected translations and 2 distinct correct ones, this is 1
                // and the status shows "1 more to go!". If none are correct it shows "Try
                // again..", and a fully correct answer falls into the first branch.
                int missingTranslations = currentTranslations.Count - correctTranslations.Count;
                if (missingTranslations == 0)
                {                    
                    increaseCorrectWords();
                    showCorrectTranslations();
                    this.answerStatus.Text = "Correct answer!";
                    this.submitButton.Enabled = false;
                    this.giveUpBtn.Enabled = false;
                    this.nextButton.Enabled = true;
                    // Marks the word as both tested and correct, so reloading the round skips it
                    // and still counts it as correct.
                    string sql = "UPDATE RoundWords set Tested = " + Program.TRUE + ", correct = " + Program.TRUE + " WHERE WordID = @wordID";
                    SQLiteCommand cmd = new SQLiteCommand(sql);
                    cmd.Parameters.Add(new SQLiteParameter("@wordID", currentWord.WordID));
                    cmd.Connection = Program.Connection;
                    Program.executeNonQuery(cmd);

                    consecutiveCorrect++;
                    if (consecutiveCorrect == 3)
                    {
                        consecutiveCorrect = 0;

                        // Not shown on the last word, because finishWord would then end the round
                        // and roundActive(false) hides the quote.
                        if (untestedWordsInRound.Count > 0)
                        {
                            showQuote();
                        }
                    }

                    // Runs after the status text is set, so that an ending round's texts appear on
                    // top of it.
                    finishWord(nextMastery(currentWord.Mastery));

                    nextButton.Focus();                    
                    res = true;
                }
                else if (correctTranslations.Count == 0)
                {                  
                    this.answerStatus.Text = "Try again..";
                }
                else
                {
                    this.answerStatus.Text = missingTranslations + " more to go!";
                }
                this.translationsGrid.ClearSelection();                
            }
            return res;
        }

        /// <summary>
        /// Shows a randomly chosen row from the quotes table under the status text. If no row has
        /// the chosen ID, nothing is shown and the status keeps its text.
        /// </summary>
        private void showQuote()
        {
            Random rand = new Random();
            // The upper bound of Random.Next is exclusive, so IDs run from 1 to 9956; Schema.sql
            // ships a quote for each of them.
            long quoteID = rand.Next(1, 9957);
            string quote_sql = "SELECT author,quote from quotes WHERE quoteID = @quoteID";
            SQLiteCommand cmd = new SQLiteCommand(quote_sql);

            cmd.Parameters.Add(new SQLiteParameter("@quoteID", quoteID));
            cmd.Connection = Program.Connection;
            List<object[]> rowsFetched = Program.executeReader(cmd);
            if (rowsFetched.Count == 1)
            {
                string author = rowsFetched[0][0].ToString();
                string quote = rowsFetched[0][1].ToString();
                // Formatted as the author in double quotes, then " - ", then the quote.
                string quoteWithAuthor = '"' + author + "\" - " + quote;

                // Appends to "Correct answer!", which submit sets just before calling this method.
                answerStatus.Text += " Excellent! Here is a quote for your efforts.";
                this.quoteBox.Visible = true;
                this.quoteBox.Text = quoteWithAuthor;                
            }
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            submit();
        }

        /// <summary>
        /// Each success raises the level by 1 and takes the delay from setting Mastery(level+1).
        /// From level 12 up the delay stays Mastery12.
        /// </summary>
        Mastery nextMastery(long oldMastery)
        {
            // A negative oldMastery matches none of the checks below, so NextRound stays 0 and the
            // word is due again in the very next round.
            Mastery mastery;
            mastery.NextRound = 0;
            if (oldMastery == 0) mastery.NextRound = Properties.Settings.Default.Mastery1;
            if (oldMastery == 1) mastery.NextRound = Properties.Settings.Default.Mastery2;
            if (oldMastery == 2) mastery.NextRound = Properties.Settings.Default.Mastery3;
            if (oldMastery == 3) mastery.NextRound = Properties.Settings.Default.Mastery4;
            if (oldMastery == 4) mastery.NextRound = Properties.Settings.Default.Mastery5;
            if (oldMastery == 5) mastery.NextRound = Properties.Settings.Default.Mastery6;
            if (oldMastery == 6) mastery.NextRound = Properties.Settings.Default.Mastery7;
            if (oldMastery == 7) mastery.NextRound = Properties.Settings.Default.Mastery8;
            if (oldMastery == 8) mastery.NextRound = Properties.Settings.Default.Mastery9;
            if (oldMastery == 9) mastery.NextRound = Properties.Settings.Default.Mastery10;
            if (oldMastery == 10) mastery.NextRound = Properties.Settings.Default.Mastery11;
            if (oldMastery == 11) mastery.NextRound = Properties.Settings.Default.Mastery12;
            if (oldMastery >= 12) mastery.NextRound = Properties.Settings.Default.Mastery12;
            mastery.Level = oldMastery + 1;
            return mastery;
        }

        /// <summary>
        /// The round's gain compares the new level with the level the word had when the round
        /// started. A correct answer at level 3 gives +1, and giving up at level 5 drops it to 0
        /// and gives -5.
        /// </summary>
        private void finishWord(Mastery mastery)
        {
            long masteryAddition = mastery.Level - currentWord.Mastery;
            setMasteryLabel(mastery.Level);
            setMasteries(masteryAddition);

            string sql = "UPDATE Words set Mastery = @mastery, nextRound = @nextRound WHERE wordID = @wordID";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@wordID", currentWord.WordID));            
            cmd.Parameters.Add(new SQLiteParameter("@mastery", mastery.Level));
            // Stored as an absolute round number. getNewWords picks the word up again once the
            // round number reaches this value.
            cmd.Parameters.Add(new SQLiteParameter("@nextRound", Program.CurrentRound + mastery.NextRound));
            cmd.Connection = Program.Connection;
            Program.executeNonQuery(cmd);

            // This is how the last answer of a round ends the round, whether it was answered or
            // given up.
            if (untestedWordsInRound.Count == 0)
            {
                roundActive(false);
            }
        }

        /// <summary>
        /// Lists every translation separated by "; " and trims the trailing separator. For example,
        /// a and b give "a; b; " and then "a; b". The list is never empty here, because words with
        /// no translations go to badWord.
        /// </summary>
        private void showCorrectTranslations()
        {
            correctTranslationsEnable(true);
            string translations = "";
            foreach (string trans in currentTranslations)
            {
                translations += trans + "; ";
            }
            translations = translations.Remove(translations.Length - 2);

            correctTranslationsBox.Text = translations;                                                                    
        }

        private void increaseCorrectWords()
        {
            correctWordsInRound++;
            setCorrectLabel(correctWordsInRound);
            updateSuccess();
        }

        /// <summary>
        /// The rate is correct answers over processed words, with integer division. For example, 10
        /// words with 4 still queued and 3 correct gives 300/6 = 50. Before any word has left the
        /// queue, the rate is shown as 100 rather than dividing by zero.
        /// </summary>
        private void updateSuccess()
        {
            if (untestedWordsInRound.Count == numWordsInRound || numWordsInRound == 0)
            {
                successRate = 100;
            }
            else
            {
                successRate = (correctWordsInRound * 100) / (numWordsInRound - untestedWordsInRound.Count);
            }
            this.successWords.Text = "Success rate: " + successRate + '%';
        }

        /// <summary>
        /// Picks the words due by the given round in categories marked for use. The join with
        /// Translations leaves out words with no translation rows, and DISTINCT keeps a word with
        /// several translations from appearing more than once. A word without a matching category
        /// row fails the Use test, because its Use value is NULL.
        /// </summary>
        private List<Word> getNewWords(long round)
        {
            string sql = "SELECT DISTINCT Words.WordId, Words.Mastery FROM Words " +
                         "LEFT JOIN Categories ON Words.CategoryId = Categories.CategoryId " +
                         "JOIN Translations ON Translations.WordID = Words.WordID " + 
                         "WHERE (Categories.[Use] = " + Program.TRUE + ") AND (nextRound <= @currentRound) " +                         
                         "ORDER by Random()";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@currentRound", round));
            cmd.Connection = Program.Connection;
            List<object[]> wordIDs = Program.executeReader(cmd);

            List<Word> words = new List<Word>();
            foreach (object[] row in wordIDs)
            {
                Word word = new Word();
                word.WordID = (long)row[0];
                word.Mastery = Program.decimalToLong(row[1]);
                words.Add(word);
            }
            return words;
        }

        /// <summary>
        /// Expects Program.CurrentRound to already hold the new round's number. It adds a Rounds
        /// row, then one untested RoundWords row per word with the word's current mastery as its
        /// starting level.
        /// </summary>
        private void insertNewRound(List<Word> words)
        {

            string sql = "INSERT into Rounds (Round) values (@currentRound)";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@currentRound", Program.CurrentRound));
            cmd.Connection = Program.Connection;
            Program.executeNonQuery(cmd);

            foreach (Word word in words)
            {
                sql = "INSERT into RoundWords (WordID, Tested, Correct, Mastery) values (@wordID, " + Program.FALSE + ", " + Program.FALSE + ", @mastery)";
                SQLiteCommand cmd2 = new SQLiteCommand(sql);
                cmd2.Parameters.Add(new SQLiteParameter("@wordID", word.WordID));
                cmd2.Parameters.Add(new SQLiteParameter("@mastery", word.Mastery));
                cmd2.Connection = Program.Connection;
                Program.executeNonQuery(cmd2);
            }

            // The total mastery setting is recomputed from the Words table instead of trusting the
            // running sum. The sum comes back as something other than a long when no rows match,
            // and the total then becomes 0.
            long oldTotalMastery = 0;
            string sql2 = "SELECT sum(Words.Mastery) FROM Words " + 
                          "LEFT JOIN Categories ON Words.CategoryId = Categories.CategoryId " + 
                          " WHERE (Categories.[Use] =" + Program.TRUE + ") ";
            SQLiteCommand cmd3 = new SQLiteCommand(sql2);
            cmd3.Connection = Program.Connection;
            Object res = Program.executeScalar(cmd3);
            if (res is long)
                oldTotalMastery = (long)res;
            PropertiesWriter.setTotalMastery(oldTotalMastery);
            // The new round starts at 0, so setMasteries adds each answer's gain on top of these
            // reset values.
            PropertiesWriter.setRoundMastery(0);
        }

        private void correctTranslationsEnable(bool enable)
        {
            correctTranslationsBox.Visible = enable;
            correctAnswerLabel.Visible = enable;
        }

        /// <summary>
        /// Saves the finished round's word count and success rate into its Rounds row, then empties
        /// RoundWords. It must run before CurrentRound is incremented so that the update targets
        /// the round that just ended.
        /// </summary>
        private void clearOldRound()
        {
            wordTextBox.Clear();
            masteryLabel.Text = "";
            clearTranslationsGrid();
            correctTranslationsEnable(false);
            string sql = "UPDATE Rounds set NumWords = @numWords, SuccessRate = @success where Round = @currentRound";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@currentRound", Program.CurrentRound));
            cmd.Connection = Program.Connection;
            cmd.Parameters.Add(new SQLiteParameter("@success", successRate));
            cmd.Parameters.Add(new SQLiteParameter("@numWords", numWordsInRound));
            Program.executeNonQuery(cmd);
            
            string sql3 = "DELETE FROM RoundWords";
            SQLiteCommand del_cmd = new SQLiteCommand(sql3);
            del_cmd.Connection = Program.Connection;
            Program.executeNonQuery(del_cmd);            
        }

        /// <summary>
        /// The order matters: archive the old round, move to the next round number, pick and insert
        /// the due words, then load them the same way as at start-up.
        /// </summary>
        private void startNewRound()
        {
            clearOldRound();
            Program.CurrentRound++;
            List<Word> words = getNewWords(Program.CurrentRound);
            insertNewRound(words);
            
            loadCurrentRound();
        }

        /// <summary>
        /// The same button does two jobs. With an empty queue it offers to start a new test;
        /// otherwise it shows the next word.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            if (untestedWordsInRound.Count == 0)
            {
                // Previews with CurrentRound + 1, the same number startNewRound will use, so the
                // count in the dialog matches the test that gets built.
                List<Word> words = getNewWords(Program.CurrentRound + 1);
                string message = "In Nabu every test will include only words you remember the least. For best results we recommend you to take a single test every day. For more information about how Nabu chooses words for test, read help.\n\n";
                if (words.Count < 10)
                {
                    message = message + "You have only " + words.Count + " words for the next test. If you think that's not enough, add more words before you start the test.\n\n";
                }
                message = message + "Start a new test?";

                DialogResult res = MessageBox.Show(message, " Next test: " + words.Count + " words", MessageBoxButtons.YesNo );
                if (res == DialogResult.Yes)
                {
                    startNewRound();
                }
            }
            else
            {
                presentNewWord();
            }
        }

        /// <summary>
        /// Colours the user's rows so they can see which were right, and reveals all translations.
        /// The word is marked as tested but not correct, and its mastery drops to 0 with the
        /// Mastery0 delay.
        /// </summary>
        private void giveUpBtn_Click(object sender, EventArgs e)
        {
            consecutiveCorrect = 0;
            checkAnswers();            
            showCorrectTranslations();            
            // correctWordsInRound is unchanged, so this recomputes the rate with the given-up word
            // counted as processed but not correct.
            updateSuccess();

            answerStatus.Text = "Better luck next time!";
            submitButton.Enabled = false;
            giveUpBtn.Enabled = false;
            nextButton.Enabled = true;
            string sql = "UPDATE RoundWords set Tested = " + Program.TRUE + " WHERE WordID = @wordID";
            SQLiteCommand cmd = new SQLiteCommand(sql);
            cmd.Parameters.Add(new SQLiteParameter("@wordID", currentWord.WordID));
            cmd.Connection = Program.Connection;
            Program.executeNonQuery(cmd);
            Mastery mastery;
            mastery.Level = 0;
            mastery.NextRound = Properties.Settings.Default.Mastery0;
            finishWord(mastery);
        }

        private void picturePanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void changeImageBtn_Click(object sender, EventArgs e)
        {

        }

        private void translationsGrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.translationsGrid.ClearSelection();
        }

        /// <summary>
        /// Makes a single click pick the cell under the mouse. Negative row indexes, which come
        /// from the header, are ignored.
        /// </summary>
        private void translationsGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.translationsGrid.CurrentCell = this.translationsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void translationsGrid_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            // Removes selection as soon as it appears, so cells never show a selection highlight.
            this.translationsGrid.CurrentCell.Selected = false;
        }

        private void translationsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Also hides the grid; createEmptyTranslations shows it again when the next word is set
        /// up.
        /// </summary>
        private void clearTranslationsGrid()
        {
            translationsGrid.Rows.Clear();
            this.translationsGrid.Visible = false;
        }

        private void cmapBtn_Click(object sender, EventArgs e)
        {
            Program.startCMAP();
        }
    }
}
