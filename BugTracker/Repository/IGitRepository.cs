/*
 * Git operations on a local clone directory, plus storage of the clone settings for each project.
 */
namespace BugTracker.Repository
{
    using System.Collections.Generic;
    using BugTracker.Model;

    public interface IGitRepository
    {
        void CheckOut(string sha, string fileDirectory);

        void Clone(string fileDirectory, string username, string pass, string sourceUrl);

        List<CommitModel> GetCommits(string fileDirectory);

        void Dispose(string fileDirectory);

        /// <summary>
        /// BugController passes the repository folder, the file path inside it, the new file text,
        /// the creator's full name, the bug name and the bug id.
        /// </summary>
        void Commit(string fileDirectory, string file, string content, string commitedBy, string bugName, int bugId);

        void PushChanges(string fileDirectory);

        List<GitDetail> GetGitDetailsByProjectId(int projectId);
        int SaveGitDetails(GitDetail gitDetails);
    }
}
