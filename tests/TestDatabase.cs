using System;
using System.IO;
using System.Linq;
using belmeTix.Mobile.Common;
using Mono.Data.Sqlite;

namespace PocketInventory.Tests
{
    /// <summary>
    /// A fresh local database made from the shipped script, which Settings then points at.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            string path = CreateFile();
            Settings.Instance.LocalDataSource = path;
            return path;
        }

        /// <summary>
        /// A database made from the shipped script and then the other scripts named, which nothing
        /// points at yet.
        /// </summary>
        public static string CreateFile(params string[] moreScripts)
        {
            // Settings keeps its own files in the program's folder, which the code names in two
            // spellings; the install step links the second to the first.
            Directory.CreateDirectory("/Program Files/PocketInventory");
            if (!Directory.Exists("/Program Files/pocketinventory"))
            {
                new Mono.Unix.UnixSymbolicLinkInfo("/Program Files/pocketinventory").CreateSymbolicLinkTo("PocketInventory");
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
            string script = "";
            foreach (string name in new[] { "PocketInventory.sql" }.Concat(moreScripts))
            {
                script += File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
            }
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(script.Replace("@DEVICE@", State.Instance.DeviceName), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return path;
        }

        /// <summary>
        /// Keeps the files' bytes and answers what puts them back, deleting those that did not
        /// exist, so a test that makes the program rewrite its settings files leaves them as found.
        /// </summary>
        public static Action KeepFiles(params string[] files)
        {
            byte[][] kept = Array.ConvertAll(files, file => File.Exists(file) ? File.ReadAllBytes(file) : null);
            return () =>
            {
                for (int i = 0; i < files.Length; i++)
                {
                    if (kept[i] == null) File.Delete(files[i]);
                    else File.WriteAllBytes(files[i], kept[i]);
                }
            };
        }
    }
}
