/*
 * Reads and writes the SQLite Project table, opening and closing one connection per call. Rows are
 * copied into Project objects field by field, and the id, creator id and creation date are parsed
 * from their text form. The read side therefore depends on the write side storing these values in
 * a form that parses. SaveProject inserts when ProjectId is null and updates that row otherwise,
 * and GetProject returns an empty Project when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace BugTracker.Repository
{
    using System.Data.SQLite;
    using BugTracker.Model;

    public class ProjectRepository : IProjectRepository
    {
        /// <summary>
        /// Static, so the latest constructor call sets the connection string for all instances.
        /// </summary>
        private static string connectionString;

        public ProjectRepository(string connection)
        {
            connectionString = connection;
        }

        public List<Project> GetProjectList()
        {
            List<Project> projects = new List<Project>();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM Project", connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var project = new Project();
                            // DBNull becomes an empty string, which int.Parse and DateTime.Parse
                            // reject with a FormatException. A NULL in any of these three columns
                            // therefore aborts the whole list.
                            project.ProjectId = int.Parse(reader["ProjectId"].ToString());
                            project.Name = reader["Name"].ToString();
                            project.Description = reader["Description"].ToString();
                            project.CreatedById = int.Parse(reader["CreatedById"].ToString());
                            // DateTime.Parse uses the current culture. It reads back the
                            // CreatedDate.ToString() text that SaveProject writes only while both
                            // run under the same culture settings.
                            project.CreatedDate = DateTime.Parse(reader["CreatedDate"].ToString());
                            project.ProjectName = reader["ProjectName"].ToString();
                            projects.Add(project);
                        }
                    }
                }

                connection.Close();
            }

            return projects;
        }

        public int SaveProject(Project project)
        {
            int result = 0;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
// ExecuteNonQuery on this insert returns only the affected-row count, not the new ProjectId.
var query = "INSERT INTO Project(Name,Description,CreatedById,CreatedDate,ProjectName) VALUES(@name, @description, @createdById,@createdDate,@projectName); ";

                if (project.ProjectId != null)
                {
                    query = string.Format("UPDATE Project SET Name=@name, Description=@description, CreatedById=@createdById, CreatedDate=@createdDate, ProjectName=@projectName WHERE ProjectId={0}", project.ProjectId);
                }

                using (var cmd = new SQLiteCommand(query, connection))
                {
                    cmd.Parameters.AddWithValue("@name", project.Name ?? string.Empty);
                    cmd.Parameters.AddWithValue("@description", project.Description ?? string.Empty);
                    cmd.Parameters.AddWithValue("@createdById", project.CreatedById.ToString());
                    // An unset CreatedDate is DateTime.MinValue and is written as that date's
                    // text.
                    cmd.Parameters.AddWithValue("@createdDate", project.CreatedDate.ToString());
                    cmd.Parameters.AddWithValue("@projectName", project.ProjectName ?? string.Empty);
                    // The result is 1 for an insert or a matching update, and 0 when the update's
                    // ProjectId does not exist.
                    result = cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return result;
        }

        public Project GetProject(int id)
        {
            // A missing id leaves every field at its default, including a null ProjectName. That
            // null makes BugController's Split throw inside its try, so no commit happens.
            Project project = new Project();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(String.Format("SELECT * FROM Project WHERE ProjectId = {0}", id), connection))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            project.ProjectId = int.Parse(reader["ProjectId"].ToString());
                            project.Name = reader["Name"].ToString();
                            project.Description = reader["Description"].ToString();
                            project.CreatedById = int.Parse(reader["CreatedById"].ToString());
                            project.CreatedDate = DateTime.Parse(reader["CreatedDate"].ToString());
                            project.ProjectName = reader["ProjectName"].ToString();
                        }
                    }

                    cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return project;
        }

        public int DeleteProject(int id)
        {
            // Deletes only the Project row; its bugs stay unless BugRepository.DeleteProjectBugs
            // is called. Returns 1 or 0.
            var result = 0;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(String.Format("DELETE FROM Project WHERE ProjectId = {0}", id), connection))
                {
                    result = cmd.ExecuteNonQuery();
                }

                connection.Close();
            }

            return result;
        }
    }
}
