/*
 * Drives TestControl through TestScreen, which gives each test a new database and calls the
 * control's private handlers and fields by reflection. Each test seeds words with addWord(word,
 * mastery, nextRound, use, translations...), then calls open, then startTest, and only then
 * answers, gives up or clicks Next. Results are checked in label texts, in rows of the Words,
 * RoundWords and Rounds tables, and in the configuration file. Calls must come in this order,
 * because answer and answerRight write into the grid that startTest filled.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Nabu.Tests
{
    public class TestControlTests
    {
        [Fact]
        public void StartOnEmptyDatabaseShowsStartButtonAndHints()
        {
            using (TestScreen screen = new TestScreen())
            {
                // With no words added, the screen shows test 0, and its status texts point to Edit
                // Words and to marking a category.
                screen.open();
                Assert.Equal("Test: 0", screen.text("RoundLabel"));
                Assert.Equal("Start", screen.text("nextButton"));
                Assert.Contains("Edit Words", screen.text("answerStatus"));
                Assert.Contains("mark the category", screen.text("RoundStatus"));
            }
        }

        [Fact]
        public void NewTestTakesDueWordsOfCategoriesInUseWithTranslations()
        {
            using (TestScreen screen = new TestScreen())
            {
                // Each addWord call makes its own category, whose Use flag comes from the fourth
                // argument.
                screen.addWord("due", 2, 1, Program.TRUE, "a");
                screen.addWord("later", 3, 2, Program.TRUE, "b");
                screen.addWord("unused", 4, 0, Program.FALSE, "c");
                screen.addWord("bare", 0, 0, Program.TRUE);
                // Round mastery is set to 7 before the screen opens, yet the new test shows 0
                // below, so starting a test resets it.
                PropertiesWriter.setRoundMastery(7);
                screen.open();
                screen.startTest();

                // Only "due" is taken. "later" has nextRound 2, past round 1; "unused" sits in a
                // category not in use; "bare" has no translations. The expected total of 5 equals
                // due's 2 plus later's 3, without unused's 4.
                Assert.Equal(1, Program.CurrentRound);
                Assert.Equal("Test: 1", screen.text("RoundLabel"));
                Assert.Equal("due", screen.text("wordTextBox"));
                Assert.Equal("Word: 1/1", screen.text("currentWordLbl"));
                Assert.Equal("Current test: 0", screen.text("currentTestLbl"));
                Assert.Equal("Total: 5", screen.text("totalLbl"));
                Assert.Equal(1L, screen.scalar("SELECT count(*) FROM RoundWords"));
            }
        }

        [Fact]
        public void AnswersAreCheckedRowByRow()
        {
            using (TestScreen screen = new TestScreen())
            {
                long id = screen.addWord("dog", 1, 0, Program.TRUE, "Hund", "Rüde");
                screen.open();
                screen.startTest();

                // One right row and one blank row leave one translation still to find.
                screen.answer("Hund", "");
                screen.click("submitButton");
                Assert.Equal("1 more to go!", screen.text("answerStatus"));
                // Typing the same translation twice still leaves one to go, so one translation
                // cannot satisfy two rows.
                screen.answer("Hund", "Hund");
                screen.click("submitButton");
                Assert.Equal("1 more to go!", screen.text("answerStatus"));
                // With "hund" in lower case and "x", no row counts as right, and the status
                // changes to a retry message.
                screen.answer("hund", "x");
                screen.click("submitButton");
                Assert.Equal("Try again..", screen.text("answerStatus"));
                // The rows are in the reverse order of the stored translations and are still
                // accepted, so rows are not tied to positions.
                screen.answer("Rüde", "Hund");
                screen.click("submitButton");
                Assert.StartsWith("Correct answer!", screen.text("answerStatus"));
                Assert.Equal("Correct words: 1", screen.text("correctWords"));
                Assert.Equal("Success rate: 100%", screen.text("successWords"));
                // Mastery rises from 1 to 2, and nextRound becomes the current round 1 plus the
                // Mastery2 delay.
                Assert.Equal(2m, screen.scalar("SELECT Mastery FROM Words WHERE WordID = " + id));
                Assert.Equal(1L + Properties.Settings.Default.Mastery2, screen.scalar("SELECT nextRound FROM Words WHERE WordID = " + id));
            }
        }

        [Fact]
        public void EnterInTheGridSubmitsAndReopensTheFirstWrongRow()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.addWord("dog", 0, 0, Program.TRUE, "Hund", "Rüde");
                screen.open();
                screen.startTest();
                TranslationsGrid grid = screen.get<TranslationsGrid>("translationsGrid");
                // ProcessDialogKey is not public, so the test calls it by reflection to act as the
                // Enter key pressed in the grid.
                MethodInfo processDialogKey = typeof(TranslationsGrid).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);

                screen.answer("Hund", "x");
                // Enter is reported as handled and submits the answer. The wrong second row (index
                // 1) then becomes the current cell, opened for editing.
                Assert.True((bool)processDialogKey.Invoke(grid, new object[] { Keys.Enter }));
                Assert.Equal("1 more to go!", screen.text("answerStatus"));
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Assert.True(grid.IsCurrentCellInEditMode);

                // The edit that Enter opened is ended before the cells get new values.
                grid.EndEdit();
                screen.answer("Hund", "Rüde");
                processDialogKey.Invoke(grid, new object[] { Keys.Enter });
                Assert.StartsWith("Correct answer!", screen.text("answerStatus"));
            }
        }

        [Fact]
        public void GiveUpDropsTheWordToLevelZero()
        {
            using (TestScreen screen = new TestScreen())
            {
                long id = screen.addWord("dog", 4, 0, Program.TRUE, "Hund");
                screen.open();
                screen.startTest();
                screen.click("giveUpBtn");

                // Giving up shows the stored translation. The word drops from mastery 4 to 0, so
                // the test score is -4 and the total falls from 4 to 0.
                Assert.Equal("Better luck next time!", screen.text("answerStatus"));
                Assert.Equal("Hund", screen.text("correctTranslationsBox"));
                Assert.Equal("Current test: -4", screen.text("currentTestLbl"));
                Assert.Equal("Total: 0", screen.text("totalLbl"));
                Assert.Equal(0m, screen.scalar("SELECT Mastery FROM Words WHERE WordID = " + id));
                // The next round is the current round 1 plus the Mastery0 delay.
                Assert.Equal(1L + Properties.Settings.Default.Mastery0, screen.scalar("SELECT nextRound FROM Words WHERE WordID = " + id));
            }
        }

        [Fact]
        public void NextSkipsAWordWhoseTranslationsAreEmpty()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.addWord("one", 0, 0, Program.TRUE, "1");
                screen.addWord("two", 0, 0, Program.TRUE, "2");
                screen.addWord("empty", 0, 0, Program.TRUE, "");
                screen.open();
                screen.startTest();
                // The order in which words are shown is not fixed, so the shown words are
                // collected and sorted before comparing.
                List<string> shown = new List<string> { screen.text("wordTextBox") };
                screen.answerRight();
                screen.click("nextButton");
                shown.Add(screen.text("wordTextBox"));
                screen.answerRight();
                // Next is clicked only if the button still offers another word. Either way, the
                // test must end after "one" and "two".
                if (screen.text("nextButton") == "Next")
                {
                    screen.click("nextButton");
                }

                shown.Sort();
                Assert.Equal(new List<string> { "one", "two" }, shown);
                Assert.Equal("Next test", screen.text("nextButton"));
                Assert.Equal("Word: 2/2", screen.text("currentWordLbl"));
                // Only two words are counted and stored for the round, so the word whose only
                // translation is empty never takes part.
                Assert.Equal(2L, screen.scalar("SELECT count(*) FROM RoundWords"));
            }
        }

        [Fact]
        public void EndOfTestReportsTheTestAndTheNextOneStoresIt()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.addWord("one", 0, 0, Program.TRUE, "1");
                screen.addWord("two", 0, 0, Program.TRUE, "2");
                screen.addWord("three", 5, 0, Program.TRUE, "3");
                screen.open();
                screen.startTest();
                for (int i = 0; i < 3; i++)
                {
                    if (i > 0)
                    {
                        screen.click("nextButton");
                    }
                    // The word order varies, so the action depends on which word is on screen.
                    // Only "three" is given up.
                    if (screen.text("wordTextBox") == "three")
                    {
                        screen.click("giveUpBtn");
                    }
                    else
                    {
                        screen.answerRight();
                    }
                }

                // "one" and "two" each rise from 0 to 1 (+2), and "three" falls from 5 to 0 (-5),
                // giving -3. That lies in the band reached at -10 in the bands test below.
                Assert.Equal("You finished the test. You contributed -3 points to your total mastery.", screen.text("RoundStatus"));
                Assert.Equal("You have done a bit of damage today", screen.text("commentLbl"));
                // Two right out of three is 66.7%, shown as 66, so the rate is truncated.
                Assert.Equal("Success rate: 66%", screen.text("successWords"));

                // Starting the next test is what stores the finished round 1 in Rounds, with its
                // 66% rate and 3 words.
                screen.startTest();
                Assert.Equal(66L, screen.scalar("SELECT SuccessRate FROM Rounds WHERE Round = 1"));
                Assert.Equal(3L, screen.scalar("SELECT NumWords FROM Rounds WHERE Round = 1"));
            }
        }

        [Fact]
        public void ANewBestRecordIsRedAndMasteriesAreWrittenToTheConfigFile()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.addWord("one", 3, 0, Program.TRUE, "1");
                screen.open();
                screen.startTest();
                screen.answerRight();

                // Before the test, TestScreen stored 0 as the best, so the round's 1 point is a
                // new best and is shown in red.
                Assert.Equal("Best record: 1", screen.text("bestRecordLbl"));
                Assert.Equal(Color.Red, screen.get<Label>("bestRecordLbl").ForeColor);
                XmlDocument config = new XmlDocument();
                config.Load(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                Assert.Equal("1", config.SelectSingleNode("//setting[@name='RoundMastery']/value").InnerText);
                // The word went from mastery 3 to 4, which is the total that is written.
                Assert.Equal("4", config.SelectSingleNode("//setting[@name='TotalMastery']/value").InnerText);
                Assert.Equal("1", config.SelectSingleNode("//setting[@name='BestMastery']/value").InnerText);
            }
        }

        [Fact]
        public void RestartResumesAHalfDoneTest()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.addWord("one", 0, 0, Program.TRUE, "1");
                screen.addWord("two", 0, 0, Program.TRUE, "2");
                screen.open();
                screen.startTest();
                string first = screen.text("wordTextBox");
                screen.answerRight();

                // Reopening the database file and opening a new screen stands in for restarting
                // the program.
                Program.openDatabase(Path.Combine(screen.Folder, "Nabu.db"));
                screen.open();
                Assert.Equal("Test: 1", screen.text("RoundLabel"));
                Assert.Equal("Correct words: 1", screen.text("correctWords"));
                Assert.Equal("Word: 2/2", screen.text("currentWordLbl"));
                // The word answered before the restart is not shown again, so the other word is
                // the second of two.
                Assert.Equal(first == "one" ? "two" : "one", screen.text("wordTextBox"));
            }
        }

        [Fact]
        public void AQuoteFollowsEveryThirdCorrectAnswerInARow()
        {
            using (TestScreen screen = new TestScreen())
            {
                for (int i = 0; i < 4; i++)
                {
                    screen.addWord("w" + i, 0, 0, Program.TRUE, "t" + i);
                }
                screen.open();
                screen.startTest();
                screen.answerRight();
                screen.click("nextButton");
                screen.answerRight();
                // Two correct answers in a row are not yet enough for a quote.
                Assert.False(screen.get<TextBox>("quoteBox").Visible);
                screen.click("nextButton");
                screen.answerRight();
                // The third correct answer in a row shows the quote box and appends the quote line
                // to the status.
                Assert.True(screen.get<TextBox>("quoteBox").Visible);
                Assert.EndsWith("Here is a quote for your efforts.", screen.text("answerStatus"));
            }
        }

        [Fact]
        public void CharacterMapButtonStartsCharmap()
        {
            using (TestScreen screen = new TestScreen())
            {
                string started = Path.Combine(screen.Folder, "started");
                // A shell script named charmap.exe touches a marker file when it runs. This relies
                // on a Unix-like host with sh and chmod.
                File.WriteAllText(Path.Combine(screen.Folder, "charmap.exe"), "#!/bin/sh\ntouch " + started + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(screen.Folder, "charmap.exe")).WaitForExit();
                string path = System.Environment.GetEnvironmentVariable("PATH");
                // The test folder is put first on PATH, so the button's process start finds this
                // script before any other charmap.
                System.Environment.SetEnvironmentVariable("PATH", screen.Folder + ":" + path);
                try
                {
                    screen.open();
                    screen.click("cmapBtn");
                    // The process starts asynchronously, so the test polls for the marker up to 50
                    // times 100 ms, about 5 seconds.
                    for (int i = 0; i < 50 && !File.Exists(started); i++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                    Assert.True(File.Exists(started));
                }
                finally
                {
                    // PATH is restored even if the assertion fails, so later tests do not find the
                    // script.
                    System.Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }

        [Fact]
        public void DelayRisesWithTheLevelAndStaysAtMastery12FromLevel12Up()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.open();
                Properties.Settings settings = Properties.Settings.Default;
                // Each row holds a current level, the expected next level and the expected delay
                // in rounds.
                long[,] expected = { { 0, 1, settings.Mastery1 }, { 11, 12, settings.Mastery12 }, { 12, 13, settings.Mastery12 }, { 20, 21, settings.Mastery12 } };
                for (int i = 0; i < expected.GetLength(0); i++)
                {
                    object mastery = screen.call("nextMastery", expected[i, 0]);
                    // nextMastery returns an object whose Level and NextRound fields are read by
                    // reflection.
                    Assert.Equal(expected[i, 1], mastery.GetType().GetField("Level").GetValue(mastery));
                    // The level keeps rising, so 20 becomes 21, but from level 11 upward the delay
                    // stays at Mastery12.
                    Assert.Equal(expected[i, 2], mastery.GetType().GetField("NextRound").GetValue(mastery));
                }
            }
        }

        [Fact]
        public void CommentBandsHaveExclusiveNegativeAndInclusivePositiveBounds()
        {
            using (TestScreen screen = new TestScreen())
            {
                screen.open();
                // The pairs straddle each band edge. -50 is still "terrible" and only -51 is
                // "impossible"; 50 is still "stupefying" and only 51 moves past it; -10 and -11,
                // and 5 and 6, fall in different bands.
                Dictionary<long, string> expected = new Dictionary<long, string>
                {
                    { -51, "You have done an impossible damage today!" },
                    { -50, "You have done a terrible damage today!" },
                    { -11, "You have done some damage today" },
                    { -10, "You have done a bit of damage today" },
                    { 0, "You gained nothing today" },
                    { 5, "You were slightly useful today" },
                    { 6, "You were somewhat useful today" },
                    { 50, "Your achievement today is stupefying!" },
                    { 51, "No human word can describe your achievement today!" },
                };
                foreach (KeyValuePair<long, string> band in expected)
                {
                    Assert.Equal(band.Value, screen.call("getComment", band.Key));
                }
            }
        }
    }
}
