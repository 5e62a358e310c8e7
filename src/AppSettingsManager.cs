/*
 * Keeps one AppSettings object per manager: the constructor reads it back from a binary-serialized
 * file under the application-data folder when that file exists, and Save writes it back, creating
 * the folder first.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Solravel
{
    // Loads the AppSettings saved in the user's application-data folder, or starts from new ones.
    public class AppSettingsManager
    {
        /// <summary>
        /// The path is fixed when the class is first used, so anything that redirects the
        /// ApplicationData folder has to do so before then.
        /// </summary>
        static readonly string fileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Solravel"), "AppSettings.dat");
        /// <summary>
        /// Stays a new AppSettings when no file exists; a file that is present but cannot be
        /// deserialized makes the constructor throw.
        /// </summary>
        AppSettings settings = new AppSettings();

        public AppSettings Settings
        {
            get { return settings; }
        }

        public AppSettingsManager()
        {
            if (File.Exists(fileName))
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    settings = (AppSettings)new BinaryFormatter().Deserialize(stream);
                }
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            // File.Create overwrites any earlier file.
            using (FileStream stream = File.Create(fileName))
            {
                new BinaryFormatter().Serialize(stream, settings);
            }
        }
    }
}
