// The site's own data context (no EF provider runs here): saves messages to SQLite.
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
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = "CREATE TABLE IF NOT EXISTS Messages (Id INTEGER PRIMARY KEY, Name TEXT, Email TEXT, Subject TEXT, Msg TEXT, seen INTEGER)";
                command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Messages (Name, Email, Subject, Msg, seen) VALUES (@Name, @Email, @Subject, @Msg, @seen)";
                foreach (Messages m in Messages1)
                {
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Name", m.Name);
                    command.Parameters.AddWithValue("@Email", m.Email);
                    command.Parameters.AddWithValue("@Subject", m.Subject);
                    command.Parameters.AddWithValue("@Msg", m.Msg);
                    command.Parameters.AddWithValue("@seen", m.seen);
                    command.ExecuteNonQuery();
                }
            }
            Messages1.Clear();
        }
    }
}
