/*
 * Passes git operations from the forms straight to a GitRepository built against the shared SQLite
 * file, with no checks or state of its own. Clone, history, push and cleanup act on a local
 * directory path, while the git details methods read and store clone settings for each project.
 */
namespace BugTracker.Controller
{
    using System.Collections.Generic;
    using System.IO;
    using BugTracker.Model;
    using BugTracker.Repository;

    public class GitController
    {
        private IGitRepository _gitRepository;

        public GitController()
        {
            string connectionString = "Data Source=" + Path.GetFullPath("..\\..\\Database\\Bug.db");
            _gitRepository = new GitRepository(connectionString);
        }

        public void Clone(string fileDirectory, string username, string pass, string sourceUrl)
        {
            _gitRepository.Clone(fileDirectory, username, pass, sourceUrl);
        }

        public void Dispose(string fileDirectory)
        {
            _gitRepository.Dispose(fileDirectory);
        }

        public void PushChanges(string fileDirectory)
        {
            _gitRepository.PushChanges(fileDirectory);
        }

        public List<CommitModel> GetCommits(string fileDirectory)
        {
            return _gitRepository.GetCommits(fileDirectory);
        }

        public List<GitDetail> GetGitDetailsByProjectId(int projectId)
        {
            return _gitRepository.GetGitDetailsByProjectId(projectId);
        }

        public int SaveGitDetails(GitDetail gitDetails)
        {
            return _gitRepository.SaveGitDetails(gitDetails);
        }
    }
}
