/*
 * Reads and writes rows of the SQLite Bug table, opening a fresh connection for each call and
 * closing it before returning. Each read runs one SELECT and turns every returned row into a new
 * Bug through Mapper.MapBug, so a query with no matches yields an empty list, not null. Saves
 * insert when the bug has no Id and update otherwise, and deletes return the number of rows
 * removed. The connection string is a static field, so all instances share the value the latest
 * constructor supplied.
 */
using System;
using System.Collections.Generic;
using BugTracker.Model;
using BugTracker.Mapper;

namespace BugTracker.Repository
{
    using System.Data.SQLite;

    public class BugRepository : IBugRepository
    {
        /// <summary>
        /// Because this field is static, constructing another BugRepository replaces the string for
        /// every existing instance.
        /// </summary>
        private static string connectionString;

        public BugRepository(string connection)
        {
            connectionString = connection;
        }

        /// <summary>
        /// Returns every bug across all projects, in the order SQLite returns them.
        /// </summary>
        public List<Bug> GetBugList()
        {
            List<Bug> bugs = new List<Bug>();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM Bug", connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var bug = new Bug();
                            Mapper.Mapper.MapBug(bug, reader);
                            bugs.Add(bug);
                        }
                    }
                }
                connection.Close();
            }

            return bugs;
        }

        public List<Bug> GetBugListForProject(int projectId, string fileName)
        {
            List<Bug> bugs = new List<Bug>();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // Null and empty both mean no file filter. A whitespace-only name still filters
                // and matches only rows with exactly that FileName.
                var hasFileName = fileName != string.Empty && fileName != null;
                var query = string.Format("SELECT * FROM Bug Where ProjectId='{0}'", projectId);
                if (hasFileName)
                {
                    // The file name is bound as a parameter; only the project id is formatted into
                    // the query text.
                    query = string.Format("SELECT * FROM Bug Where ProjectId='{0}' AND FileName=@fileName", projectId);
                }

                using (var cmd = new SQLiteCommand(query, connection))
                {
                    if (hasFileName)
                    {
                        cmd.Parameters.AddWithValue("@fileName", fileName);
                    }

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var bug = new Bug();
                            Mapper.Mapper.MapBug(bug, reader);
                            bugs.Add(bug);
                        }
                    }
                }

                connection.Close();
            }

            return bugs;
        }

        public List<Bug> SearchBugs(int projectId, int? id, string bugName)
        {
            List<Bug> bugs = new List<Bug>();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // The last condition that applies wins. With id 7 and name "crash", the final
                // query needs Id 7 and a name containing crash; with neither, all bugs of the
                // project come back.
                var query = string.Format("SELECT * FROM Bug Where ProjectId='{0}'", projectId);
                if (id != null)
                {
                    query = string.Format("SELECT * FROM Bug Where ProjectId='{0}' AND Id='{1}'", projectId, id);
                }

                // Whitespace-only names count as absent here, unlike the file filter in
                // GetBugListForProject.
                if (!string.IsNullOrWhiteSpace(bugName))
                {
                    // LIKE with % on both sides is a substring match, which SQLite by default
                    // treats as case-insensitive for ASCII letters. Any % or _ inside bugName acts
                    // as a wildcard.
                    query = string.Format("SELECT * FROM Bug Where ProjectId='{0}' AND Name LIKE '%' || @bugName || '%'", projectId);
                }

                if (id != null && !string.IsNullOrWhiteSpace(bugName))
                {
                    query = string.Format("SELECT * FROM Bug Where ProjectId='{0}' AND Id='{1}' AND Name LIKE '%' || @bugName || '%'", projectId, id);
                }

                using (var cmd = new SQLiteCommand(query, connection))
                {
                    // The parameter is added only when the query text contains @bugName, using the
                    // same whitespace test as above.
                    if (!string.IsNullOrWhiteSpace(bugName))
                    {
                        cmd.Parameters.AddWithValue("@bugName", bugName);
                    }

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var bug = new Bug();
                            Mapper.Mapper.MapBug(bug, reader);
                            bugs.Add(bug);
                        }
                    }
                }

                connection.Close();
            }

            return bugs;
        }

        public List<Bug> SearchBugsByStatus(int projectId, int? bugStatus)
        {
            List<Bug> bugs = new List<Bug>();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                var query = string.Format("SELECT * FROM Bug Where ProjectId='{0}'", projectId);
                // A null status returns the whole project. Otherwise the status int is matched,
                // and 0 covers both NotSpecified and TempSaved.
                if (bugStatus != null)
                {
                    query = string.Format("SELECT * FROM Bug Where ProjectId='{0}' AND Status='{1}'", projectId, (int)bugStatus);
                }
              
                using (var cmd = new SQLiteCommand(query, connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var bug = new Bug();
                            Mapper.Mapper.MapBug(bug, reader);
                            bugs.Add(bug);
                        }
                    }
                }

                connection.Close();
            }

            return bugs;
        }

        public int SaveBug(Bug bug)
        {
            // Returns the rows affected: 1 after an insert, and 1 or 0 after an update depending
            // on whether the Id exists. The new row's Id is not read back, so the passed Bug keeps
            // a null Id.
            int result = 0;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                var query = "INSERT INTO Bug(Name,Description,TestCase,CreatedById,ProjectId,Code, Status, Severity, CreatedDate, CompletedDate, LineStart, LineEnd, FileName) VALUES(@name, @description,@testCase, @createdById,@projectId,@code,@status,@severity,@createdDate,@completedDate,@lineStart,@lineEnd,@fileName)";
                if (bug.Id != null)
                {
                    query = string.Format("UPDATE Bug SET Name=@name, Description=@description, TestCase=@testCase,CreatedById=@createdById,ProjectId=@projectId,Code=@code, Status=@status, Severity=@severity, CreatedDate=@createdDate, CompletedDate=@completedDate, LineStart=@lineStart, LineEnd=@lineEnd, FileName=@fileName WHERE Id={0}", bug.Id);
                }

                using (var cmd = new SQLiteCommand(query, connection))
                {
                    // Null strings are written as empty text, so these columns hold empty strings
                    // rather than NULL.
                    cmd.Parameters.AddWithValue("@name", bug.Name ?? string.Empty);
                    cmd.Parameters.AddWithValue("@description", bug.Description ?? string.Empty);
                    cmd.Parameters.AddWithValue("@testCase", bug.TestCase ?? string.Empty);
                    // Ints and enums are sent as their decimal text; for example, Status Finished
                    // becomes "3".
                    cmd.Parameters.AddWithValue("@createdById", bug.CreatedById.ToString());
                    cmd.Parameters.AddWithValue("@projectId", bug.ProjectId.ToString());
                    cmd.Parameters.AddWithValue("@code", bug.Code ?? string.Empty);
                    cmd.Parameters.AddWithValue("@status", ((int)bug.Status).ToString());
                    cmd.Parameters.AddWithValue("@severity", ((int)bug.Severity).ToString());
                    // Convert.ToString turns a null date into an empty string and a set date into
                    // text in the current culture, so the stored format depends on the machine's
                    // culture settings.
                    cmd.Parameters.AddWithValue("@createdDate", Convert.ToString(bug.CreatedDate));
                    cmd.Parameters.AddWithValue("@completedDate", Convert.ToString(bug.CompletedDate));
                    cmd.Parameters.AddWithValue("@lineStart", bug.LineStart ?? string.Empty);
                    cmd.Parameters.AddWithValue("@lineEnd", bug.LineEnd ?? string.Empty);
                    cmd.Parameters.AddWithValue("@fileName", bug.FileName ?? string.Empty);
                    result = cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return result;
        }

        public Bug GetBug(int id)
        {
            // Starts from an empty Bug, so a missing id returns a Bug with a null Id and default
            // fields instead of null.
            Bug bug = new Bug();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(string.Format("SELECT * FROM Bug WHERE Id = {0}", id), connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Mapper.Mapper.MapBug(bug, reader);
                        }
                    }
                    cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return bug;
        }

        /// <summary>
        /// Returns 1 when the bug existed and 0 otherwise.
        /// </summary>
        public int DeleteBug(int id)
        {
            var result = 0;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(string.Format("DELETE FROM Bug WHERE id = {0}", id), connection))
                {
                    result = cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Removes every bug of the project and returns how many rows were deleted, which is 0 for
        /// a project with no bugs.
        /// </summary>
        public int DeleteProjectBugs(int id)
        {
            var result = 0;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(string.Format("DELETE FROM Bug WHERE ProjectId = {0}", id), connection))
                {
                    result = cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return result;
        }
    }
}
