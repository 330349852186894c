using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Files kept in the program's per-user data folder: the settings file (config) and the custom
    /// snippet templates (CustomSnippetTemplates).
    /// </summary>
    public static class IOFunctions
    {
        /// <summary>
        /// The full path of fileName in the given folder under the local application data folder,
        /// NorneBex\Snippets Generator, the same path the registry key names.
        /// </summary>
        public static String getLocalAppDirPath(String folder, String fileName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NorneBex", "Snippets Generator", folder, fileName);
        }

        /// <summary>
        /// Writes text to path, replacing the file unless append is true, and creates the folder
        /// first when it does not exist yet.
        /// </summary>
        public static void writeToFile(String path, String text, Boolean append)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            using (StreamWriter sw = new StreamWriter(path, append))
            {
                sw.Write(text);
            }
        }

        /// <summary>
        /// The value of the line "key=value" in config\defaultSettings.dat; "" when the file or the
        /// key is missing.
        /// </summary>
        public static String readConfigFile(String key)
        {
            String path = getLocalAppDirPath("config", "defaultSettings.dat");

            if (!File.Exists(path))
            {
                return "";
            }

            foreach (String line in File.ReadAllLines(path))
            {
                if (line.StartsWith(key + "="))
                {
                    return line.Substring(key.Length + 1);
                }
            }

            return "";
        }

        /// <summary>
        /// The names of the .sql files in CustomSnippetTemplates without their extension, in name
        /// order; none when the folder does not exist yet.
        /// </summary>
        public static List<String> customSnippetTemplatesList()
        {
            String folder = getLocalAppDirPath("CustomSnippetTemplates", "");

            if (!Directory.Exists(folder))
            {
                return new List<String>();
            }

            return Directory.GetFiles(folder, "*.sql").Select(Path.GetFileNameWithoutExtension).OrderBy(name => name).ToList();
        }
    }
}
