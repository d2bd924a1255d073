/*
 * Holds the store database connection values and moves them to and from a text file of Name=Value
 * lines. Save writes every field, and Load reads them back, so a file written by Save round-trips
 * through Load.
 */
using System.IO;

namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// The store database connection values, kept in dbconfig.pca as one "Name=Value" line each.
    /// </summary>
    public class DatabaseConfig
    {
        public string DatabaseName;
        public string ServerName;
        public string ServerPort;
        public string UserName;
        public string Password;
        public bool UseWindowsAuthentication;

        /// <summary>
        /// Reads the values from the file; a missing file or name leaves the value as it is.
        /// </summary>
        public void Load(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                // Splitting at the first '=' keeps any later '=' in the value, so "ServerName=a=b"
                // gives the name ServerName and the value "a=b".
                int separator = line.IndexOf('=');
                if (separator < 0)
                {
                    continue;
                }
                string value = line.Substring(separator + 1);
                // Names match case-sensitively, and unknown names are skipped. A name repeated
                // later in the file overwrites the earlier value.
                switch (line.Substring(0, separator))
                {
                    case "DatabaseName": DatabaseName = value; break;
                    case "ServerName": ServerName = value; break;
                    case "ServerPort": ServerPort = value; break;
                    case "UserName": UserName = value; break;
                    case "Password": Password = value; break;
                    // bool.Parse accepts True or False in any letter case and throws
                    // FormatException otherwise, which ends the load with the earlier lines
                    // already applied.
                    case "UseWindowsAuthentication": UseWindowsAuthentication = bool.Parse(value); break;
                }
            }
        }

        public void Save(string path)
        {
            // A bool concatenates as True or False, which Load parses back. A null string field is
            // written as "Name=" and so reads back as an empty string, not null.
            File.WriteAllLines(path, new string[] {
                "DatabaseName=" + DatabaseName,
                "ServerName=" + ServerName,
                "ServerPort=" + ServerPort,
                "UserName=" + UserName,
                "Password=" + Password,
                "UseWindowsAuthentication=" + UseWindowsAuthentication });
        }
    }
}
