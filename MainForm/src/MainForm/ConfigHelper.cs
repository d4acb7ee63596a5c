/*
 * Reads and writes appSettings keys in the running program's configuration file. The file is
 * reopened on every call, so each read sees the last save.
 */
using System;
using System.Configuration;

namespace MainForm
{
    /// <summary>
    /// 读写程序配置文件的 appSettings
    /// </summary>
    public static class ConfigHelper
    {
        private static Configuration Open()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        public static string GetAppConfig(string key)
        {
            KeyValueConfigurationElement item = Open().AppSettings.Settings[key];
            // A missing key gives null instead of throwing.
            return item == null ? null : item.Value;
        }

        public static void UpdateAppConfig(string key, string value)
        {
            Configuration config = Open();
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            // Modified mode writes only the changed settings back to the file.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
