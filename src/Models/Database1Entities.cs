/*
 * Collects messages in memory and writes them to a SQLite file in the data directory, creating the
 * table first if it is absent.
 */
using Mono.Data.Sqlite;
using System.Collections.Generic;

namespace MvcApplication1.Models
{
    public class Database1Entities
    {
        public List<Messages> Messages1 { get; } = new List<Messages>();

        public void SaveChanges()
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=|DataDirectory|Database1.sqlite"))
            {
                connection.Open();
                // The columns have no declared types, so SQLite keeps each value with its own
                // type.
                new SqliteCommand("CREATE TABLE IF NOT EXISTS Messages (Name, Email, Subject, Msg, seen)", connection).ExecuteNonQuery();
                // The list is never cleared here, so each call inserts every message in it again.
                foreach (Messages m in Messages1)
                {
                    SqliteCommand command = new SqliteCommand("INSERT INTO Messages VALUES (?, ?, ?, ?, ?)", connection);
                    // The unnamed ? placeholders are filled in this order, matching the table's
                    // column order.
                    foreach (object value in new object[] { m.Name, m.Email, m.Subject, m.Msg, m.seen })
                        command.Parameters.Add(new SqliteParameter { Value = value });
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
