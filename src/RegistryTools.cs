using Microsoft.Win32;
using System;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Reads and writes the program's values in the current user's registry, under SOFTWARE\ plus
    /// the given path.
    /// </summary>
    public static class RegistryTools
    {
        /// <summary>
        /// The stored value, or defaultValue when the key or the value does not exist.
        /// </summary>
        public static Object GetRegistryKey(String keyPath, String valueName, String defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + keyPath))
            {
                return (key == null) ? defaultValue : key.GetValue(valueName, defaultValue);
            }
        }

        /// <summary>
        /// Creates the key when it does not exist yet and stores the value in it.
        /// </summary>
        public static void SaveRegistryKey(String keyPath, String valueName, String value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + keyPath))
            {
                key.SetValue(valueName, value);
            }
        }
    }
}
