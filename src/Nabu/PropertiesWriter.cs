using ApplicationSettingsWriter;

namespace Nabu
{
    /// <summary>
    /// Sets the value that Properties.Settings.Default reads and writes it into the program's
    /// config file, so it survives a restart.
    /// </summary>
    static class PropertiesWriter
    {
        private static SettingsWriter writer = new SettingsWriter();

        public static void setRoundMastery(long mastery)
        {
            write("RoundMastery", mastery);
        }

        public static void setTotalMastery(long mastery)
        {
            write("TotalMastery", mastery);
        }

        public static void setBestMastery(long mastery)
        {
            write("BestMastery", mastery);
        }

        private static void write(string name, long value)
        {
            Properties.Settings.Default[name] = value;
            writer[name] = value.ToString();
        }
    }
}
