using System;
using System.IO;
using System.Data.SQLite;

namespace TorraVan.Utils
{
    static class DatabaseUtils
    {

        public static readonly string ConnectionString = "Data Source=" + Path.Combine(AppContext.BaseDirectory, "torravan.db");

        private const string Schema =
            "CREATE TABLE IF NOT EXISTS COMMANDS_TO_EXECUTE (id INTEGER PRIMARY KEY, command TEXT, isep INTEGER);" +
            "CREATE TABLE IF NOT EXISTS RECEPTED_DATA (id INTEGER PRIMARY KEY, event TEXT);";

        private static readonly object idLock = new object();

        private static long lastId;

        static DatabaseUtils()
        {

            using (SQLiteConnection dbtemp = new SQLiteConnection(ConnectionString, true))
            {

                dbtemp.Open();

                using (SQLiteCommand cmd = new SQLiteCommand(Schema, dbtemp))
                {

                    cmd.ExecuteNonQuery();

                }

            }

        }

        // Ids rise in the order they are given, from the clock's ticks, one past the last where they would repeat.
        public static long NewId()
        {

            lock (idLock)
            {

                lastId = Math.Max(DateTime.UtcNow.Ticks, lastId + 1);

                return lastId;

            }

        }

    }
}
