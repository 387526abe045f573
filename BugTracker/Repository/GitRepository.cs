/*
 * Keeps Git settings per project in SQLite and drives a local clone through LibGit2Sharp. Settings
 * are saved, then read back by project id to supply the credentials and URL for Clone. After that,
 * every Git method opens the repository again from a directory path, so no handle stays open
 * between calls. Commit writes a file, stages it and commits it with a message built from the bug,
 * and PushChanges then sends the current branch.
 */
using System.Data.SQLite;
using BugTracker.Model;
using System;
using System.Collections.Generic;
using System.IO;
using LibGit2Sharp;
using LibGit2Sharp.Handlers;
using BugTracker.Enum;

namespace BugTracker.Repository
{
    public class GitRepository : IGitRepository
    {
        /// <summary>
        /// The field is static, so each new instance replaces the connection string for every
        /// instance.
        /// </summary>
        private static string connectionString;
        public GitRepository(string connection)
        {
            connectionString = connection;
        }



        /// <summary>
        /// Returns the number of rows written. An update matches on ProjectId rather than Id, so it
        /// changes every settings row for that project.
        /// </summary>
        public int SaveGitDetails(GitDetail gitDetails)
        {
            int rowsEffected = 0;

            using (var con = new SQLiteConnection(connectionString))
            {
                con.Open();
                string query =
                    "INSERT INTO GitDetail(UserName,Password,SourceUrl, ProjectId) VALUES(@UserName,@Password,@SourceUrl,@ProjectId); ";
                // A null Id means the settings were never stored, so they are inserted. Any set Id
                // turns the statement into an update.
                if (gitDetails.Id != null)
                {
                    query =
                        "UPDATE GitDetail SET UserName=@UserName,Password=@Password,SourceUrl=@SourceUrl,ProjectId=@ProjectId WHERE ProjectId=@ProjectId";
                }
                using (var cmd = new SQLiteCommand(query, con))
                {
                    // Null text fields are stored as empty strings, so the columns never receive
                    // NULL from this method.
                    cmd.Parameters.AddWithValue("@UserName", gitDetails.UserName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Password", gitDetails.Password ?? string.Empty);
                    cmd.Parameters.AddWithValue("@SourceUrl", gitDetails.SourceUrl ?? string.Empty);
                    cmd.Parameters.AddWithValue("@ProjectId", gitDetails.ProjectId);
                    rowsEffected = cmd.ExecuteNonQuery();
                }

                con.Close();
            }
            return rowsEffected;
        }
        /// <summary>
        /// Returns an empty list when the project has no settings. If settings were inserted more
        /// than once, it returns one entry per stored row.
        /// </summary>
        public List<GitDetail> GetGitDetailsByProjectId(int projectId)
        {
            var gitDetails = new List<GitDetail>();
            using (var con = new SQLiteConnection(connectionString))
            {
                con.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM GitDetail WHERE ProjectID=@ProjectId; ", con))
                {
                    cmd.Parameters.AddWithValue("@ProjectId", projectId);
                    using (var reader = cmd.ExecuteReader())
                    {

                        while (reader.Read())
                        {
                            // Id and ProjectId are parsed from their text form, so a NULL in
                            // either column throws a FormatException.
                            var git = new GitDetail
                            {
                                Id = int.Parse(reader["Id"].ToString()),
                                UserName = reader["UserName"].ToString(),
                                Password = reader["Password"].ToString(),
                                SourceUrl = reader["SourceUrl"].ToString(),
                                ProjectId = Int32.Parse(reader["ProjectId"].ToString())
                            };
                            gitDetails.Add(git);
                        }
                    }
                }

                con.Close();
            }

            return gitDetails;
        }
        /// <summary>
        /// Runs the same query and mapping as GetGitDetailsByProjectId.
        /// </summary>
        public List<GitDetail> GetGitDetails(int projectId)
        {
            var gitDetails = new List<GitDetail>();
            using (var con = new SQLiteConnection(connectionString))
            {
                con.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM GitDetail WHERE ProjectId=@ProjectId", con))
                {
                    cmd.Parameters.AddWithValue("@ProjectId", projectId);
                    using (var reader = cmd.ExecuteReader())
                    {

                        while (reader.Read())
                        {
                            var git = new GitDetail
                            {

                                Id = int.Parse(reader["Id"].ToString()),
                                UserName = reader["UserName"].ToString(),
                                Password = reader["Password"].ToString(),
                                SourceUrl = reader["SourceUrl"].ToString(),
                                ProjectId = Int32.Parse(reader["ProjectId"].ToString())
                            };
                            gitDetails.Add(git);
                        }
                    }
                }

                con.Close();
            }

            return gitDetails;
        }
        public void CheckOut(string sha, string fileDirectory)
        {


            var options = new RepositoryOptions();
            options.Identity = new Identity("developer", "developer@mail.example");


            // Backslashes are turned into forward slashes before LibGit2Sharp opens the path. The
            // identity set here is used for any reflog entries that the checkout writes.
            LibGit2Sharp.Repository repo = new LibGit2Sharp.Repository(fileDirectory.Replace('\\', '/'), options);
            // Checking out a commit SHA leaves HEAD detached at that commit.
            Commands.Checkout(repo, sha);



        }
        public void Clone(string fileDirectory, string username, string pass, string sourceUrl)
        {
            var cloneOptions = new CloneOptions();
            // The handler returns the same user name and password for every credential request
            // made during the fetch.
            cloneOptions.FetchOptions.CredentialsProvider = (_url, _user, _cred) =>
                new UsernamePasswordCredentials
                {
                    Username = username,
                    Password = pass
                };
            // Clones sourceUrl into the given directory.
            LibGit2Sharp.Repository.Clone(sourceUrl, fileDirectory.Replace('\\', '/'), cloneOptions);
        }
        public List<CommitModel> GetCommits(string fileDirectory)
        {
            var commitCollection = new List<CommitModel>();
            using (var repo = new LibGit2Sharp.Repository(fileDirectory.Replace('\\', '/')))
            {

                // Walks the commits reachable from HEAD and keeps the SHA, first message line,
                // author name and author time of each.
                foreach (var commit in repo.Commits)
                {
                    var commitModel = new CommitModel();

                    commitModel.Id = commit.Sha;
                    commitModel.Name = commit.MessageShort;
                    commitModel.Author = commit.Author.Name;
                    // The author time is taken as a DateTime, which drops the time-zone offset.
                    commitModel.CreatedDate = commit.Author.When.DateTime;
                    commitCollection.Add(commitModel);
                }
            }
            return commitCollection;
        }
        public void PushChanges(string fileDirectory)
        {
            try
            {
                using (LibGit2Sharp.Repository repo = new LibGit2Sharp.Repository(fileDirectory.Replace('\\', '/')))
                {
                    PushOptions options = new PushOptions();
                    options.CredentialsProvider = new CredentialsHandler(
                        (url, usernameFromUrl, types) =>
                            new UsernamePasswordCredentials()
                            {
                                Username = "developer",
                                Password = "<password>"
                            });

                    // Pushes the branch that HEAD points at, which must track a remote branch,
                    // using fixed credentials for every prompt.
                    repo.Network.Push(repo.Head, options);
                }
            }
            catch (Exception e)
            {
                // The rethrow keeps the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Opens a fresh repository handle on the directory and disposes it at once.
        /// </summary>
        public void Dispose(string fileDirectory)
        {
            LibGit2Sharp.Repository getRepo = new LibGit2Sharp.Repository(fileDirectory.Replace('\\', '/'));
            getRepo.Dispose();
        }
        public void Commit(string fileDirectory, string file, string content, string commitedBy, string bugName, int bugId)
        {

            try
            {


                using (LibGit2Sharp.Repository repo = new LibGit2Sharp.Repository(fileDirectory.Replace('\\', '/')))
                {


                    // The file path is relative to the working directory, and the file's whole
                    // content is replaced.
                    File.WriteAllText(Path.Combine(repo.Info.WorkingDirectory, file), content);
                    Commands.Stage(repo, file.Replace('\\', '/'));
                    // Author and committer are the same signature, stamped with local time and a
                    // fixed email.
                    Signature author = new Signature(commitedBy, "developer@mail.example", DateTime.Now);
                    Signature committer = author;
                    // For bugName "Login crash" and bugId 7 the message is "Login crash - [(Bug
                    // Number: #7) FIXED]".
                    repo.Commit(string.Format("{0} - [(Bug Number: #{1}) FIXED]", bugName, bugId), author, committer);
                }
            }
            catch (EmptyCommitException)
            {
                Console.Write("No Changes detected");
              
              
            }
        }
    }
}
