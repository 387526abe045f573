/*
 * Empties four tables in a fixed order on one connection, each DELETE running as its own statement
 * without a shared transaction.
 */
using System.Data.SQLite;
using BugTracker.Model;

namespace BugTracker.Repository
{
    public class TestMethodRepository : ITestMethodRepository
    {
        private static string connectionString;
        public TestMethodRepository(string connection)
        {
            connectionString = connection;
        }

        /// <summary>
        /// Removes every row but keeps the tables. If one statement throws, the rows deleted by the
        /// earlier statements stay deleted.
        /// </summary>
        public void DeleteTableData()
        {
            var queryArray = new string[]{
                "DELETE FROM User",
                "DELETE FROM Bug",
                "DELETE FROM Project",
                 "DELETE FROM GitDetail"
            };
            using (var con = new SQLiteConnection(connectionString))
            {
                con.Open();

                // Statements run in array order: User, Bug, Project, then GitDetail.
                foreach (var query in queryArray)
                {
                    using (var cmd = new SQLiteCommand(query, con))
                    {
                   
                        cmd.ExecuteNonQuery();
                    }
                }

                con.Close();
            }

        }
    }
}
