/*
 * Reads and writes string settings under HKEY_CURRENT_USER\Software\group\section, one named value
 * per key. A missing key or value gives the caller's default, and saving creates the key path if
 * it is not there.
 */
using Microsoft.Win32;

namespace SS.Europa.Common
{
    /// <summary>
    /// Settings in the current user's registry: HKCU\Software\group\section, one value a key.
    /// </summary>
    public static class ConfigStore
    {
        public static string GetSetting(string group, string section, string key, string defaultValue)
        {
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(KeyName(group, section)))
            {
                object value = regKey == null ? null : regKey.GetValue(key);
                return value == null ? defaultValue : value.ToString();
            }
        }

        public static void SaveSetting(string group, string section, string key, string value)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(KeyName(group, section)))
            {
                regKey.SetValue(key, value);
            }
        }

        /// <summary>
        /// The parts are joined as given, so group "A" and section "B" give Software\A\B, and a
        /// backslash inside either part adds another level.
        /// </summary>
        private static string KeyName(string group, string section)
        {
            return @"Software\" + group + @"\" + section;
        }
    }
}
