/*
 * Checks that SettingsWriter edits the running test host's configuration file in place. A known
 * key gets its new value, and an unknown key leaves the file as it was. The file's text is saved
 * first and written back afterwards.
 */
using System;
using System.IO;
using ApplicationSettingsWriter;
using Xunit;

namespace Nabu.Tests
{
    public class SettingsWriterTests
    {
        [Fact]
        public void AKnownKeyIsWrittenAndAnUnknownOneChangesNothing()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string before = File.ReadAllText(file);
            try
            {
                SettingsWriter writer = new SettingsWriter();
                // Setting the indexer writes straight to the file, so the new value can be found
                // by reading the file text, with no save call.
                writer["Mastery3"] = "42";
                Assert.Contains("<value>42</value>", File.ReadAllText(file));
                // The file must match its saved text again afterwards, so this assumes Mastery3
                // held 3 before the test.
                writer["Mastery3"] = "3";
                writer["NoSuchSetting"] = "42";
                // Carriage returns are stripped from both sides so a change of line endings on
                // rewrite does not fail the comparison.
                Assert.Equal(before.Replace("\r", ""), File.ReadAllText(file).Replace("\r", ""));
            }
            finally
            {
                File.WriteAllText(file, before);
            }
        }
    }
}
