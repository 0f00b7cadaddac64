using System;
using System.Collections.Generic;
using System.IO;

namespace SX863xSX864xEVK
{
    /// <summary>
    /// The program's settings, kept as "key=value" lines in settings.txt, in the program's folder
    /// of the user's application data. They are read when created and written by Dispose.
    /// </summary>
    public class ApplicationSettings : IDisposable
    {
        private string fileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SX863xSX864xEVK"), "settings.txt");
        private Dictionary<string, string> values = new Dictionary<string, string>();

        public ApplicationSettings()
        {
            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0)
                    {
                        values[line.Substring(0, separator)] = line.Substring(separator + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The value of key, or null when there is none.
        /// </summary>
        public string GetValue(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public void SetValue(string key, string value)
        {
            values[key] = value;
        }

        public void Dispose()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllLines(fileName, lines.ToArray());
        }
    }
}
