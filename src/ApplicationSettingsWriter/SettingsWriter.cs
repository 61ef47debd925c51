/*
 * Writes one application setting into the running app domain's configuration file through a
 * write-only indexer; each assignment loads, edits and saves the whole XML file.
 */
using System;
using System.Xml;

namespace ApplicationSettingsWriter {
  public class SettingsWriter {
    public string this[string key] {
      set { updateConfigurationFile(key, value); }
    }
    private void updateConfigurationFile(string key, string newValue) {
      lock (this) {
        XmlDocument doc = new XmlDocument();
        doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        XmlNode node = doc.GetElementsByTagName("applicationSettings")[0];
        // The text before the first dot names the settings section, e.g. "MyApp.exe" gives
        // "MyApp.Properties.Settings".
        string projectName = AppDomain.CurrentDomain.FriendlyName.Split('.')[0];

        XmlNode settingNode = node.SelectSingleNode(string.Format(projectName + ".Properties.Settings/setting[@name='{0}']", key));
        if (settingNode != null) {
          XmlNode valueNode = settingNode.SelectSingleNode("value");
          if (valueNode != null) {
            // An existing text child is overwritten in place; an empty value element gets new
            // text.
            if (valueNode.FirstChild != null) {
              valueNode.FirstChild.Value = newValue;
            } else {
              valueNode.InnerText = newValue;
            }
          }
        }
        // Saved even when no matching setting was found.
        doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
      }
    }
  }
}
