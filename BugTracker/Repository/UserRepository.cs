/*
 * Reads and writes the SQLite User table with one connection per call, mapping each row to a User
 * with a parsed id and a full name. SaveUser inserts when UserId is null and otherwise rewrites
 * the name stored for that id. GetUserByName matches the full name exactly and returns an empty
 * User when nothing matches.
 */
namespace BugTracker.Repository
{
    using System.Collections.Generic;
    using System.Data.SQLite;
    using BugTracker.Model;

    public class UserRepository : IUserRepository
    {
        /// <summary>
        /// Static, so each new UserRepository replaces the connection string for all instances.
        /// </summary>
        private static string connectionString;

        public UserRepository(string connection)
        {
            connectionString = connection;
        }

        public List<User> GetUserList()
        {
            List<User> users = new List<User>();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM User", connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var user = new User();
                            // An empty or non-numeric UserId value throws a FormatException and
                            // ends the listing.
                            user.UserId = int.Parse(reader["UserId"].ToString());
                            user.FullName = reader["FullName"].ToString();
                            users.Add(user);
                        }
                    }
                }

                connection.Close();
            }

            return users;
        }

        public int SaveUser(User user)
        {
            // Returns 1 on insert and 1 or 0 on update; the new UserId is not read back.
            var result = 0;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                var query = "INSERT INTO User(FullName) VALUES(@fullName); ";

                if (user.UserId != null)
                {
                    query = string.Format("UPDATE User SET FullName=@fullName WHERE UserId={0}", user.UserId);
                }

                using (var cmd = new SQLiteCommand(query, connection))
                {
                    cmd.Parameters.AddWithValue("@fullName", user.FullName ?? string.Empty);
                    result = cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return result;
        }

        public User GetUserByName(string fullName)
        {
            User user = new User();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM User WHERE FullName = @fullName", connection))
                {
                    // A null name is bound as empty text, so it finds only a user whose FullName
                    // is empty.
                    cmd.Parameters.AddWithValue("@fullName", fullName ?? string.Empty);
                        using (var reader = cmd.ExecuteReader())
                        {
                            // When several users share the same name, the last row read wins.
                            while (reader.Read())
                            {
                                user.UserId = int.Parse(reader["UserId"].ToString());
                                user.FullName = reader["FullName"].ToString();
                            }
                        }
                    cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return user;
        }
    }
}
