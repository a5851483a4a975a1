using System;
using System.IO;
using DAO;
using Microsoft.Data.Sqlite;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DAO.Tests
{
    /// <summary>
    /// A folder of a test's own: it may hold Resources/ and an old SQLite save, and
    /// Application.dataPath points at it until it is disposed.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        readonly string oldDataPath = Application.dataPath;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "daotest-" + Guid.NewGuid().ToString("N"));

        public TestFolder()
        {
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "Resources"));
            Application.dataPath = Path;
        }

        public void Resource(string name, string text)
        {
            File.WriteAllText(System.IO.Path.Combine(Path, "Resources", name + ".json"), text);
        }

        /// <summary>Makes an SQLite file from the given SQL and returns its path.</summary>
        public string Database(string sql)
        {
            string file = System.IO.Path.Combine(Path, "old.db");
            using (var con = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
            {
                con.Open();
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
            return file;
        }

        public void Dispose()
        {
            Application.dataPath = oldDataPath;
            SaveGameDataManagerPC.currentSaveGamePath = null;
            Directory.Delete(Path, true);
        }
    }
}
