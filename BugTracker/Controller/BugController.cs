/*
 * Coordinates bug operations for the forms by passing reads, searches and deletes to the bug
 * repository, and on save also commits a finished bug's content to git. The constructor builds all
 * four repositories against one SQLite file, and the controller keeps no other state. SaveBug runs
 * in a fixed order: it sets or clears CompletedDate, may commit to the project's git folder, and
 * then writes the bug row.
 */
using System.Linq;
using System.Windows.Forms.VisualStyles;
using BugTracker.Enum;
using BugTracker.Helper;

namespace BugTracker.Controller
{
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.IO;
    using BugTracker.Model;
    using BugTracker.Repository;

    public class BugController
    {
        private IBugRepository _bugRepository;
        private IGitRepository _gitRepository;
        private IProjectRepository _projectRepository;
        private IUserRepository _userRepository;

        public BugController()
        {
            // GetFullPath resolves against the current working directory, so a process running in
            // bin\Debug, two levels below the project root, finds Database\Bug.db in that root.
            string connectionString = "Data Source=" + Path.GetFullPath("..\\..\\Database\\Bug.db");
            _bugRepository = new BugRepository(connectionString);
            _gitRepository = new GitRepository(connectionString);
            _projectRepository = new ProjectRepository(connectionString);
            _userRepository = new UserRepository(connectionString);
        }

        public Bug GetBug(int id)
        {
            return _bugRepository.GetBug(id);
        }

        public List<Bug> GetBugListForProject(int projectId, string fileName)
        {
            return _bugRepository.GetBugListForProject(projectId, fileName);
        }

        public List<Bug> SearchBugs(int projectId, int? bugId, string name)
        {
            return _bugRepository.SearchBugs(projectId, bugId, name);
        }

        public void SaveBug(Bug bug, string content)
        {
            // Only a Finished bug gets a completion time and a commit; every other status clears
            // CompletedDate, so reopening a bug erases it.
            if (bug.Status == BugStatusEnum.Finished)
            {
                bug.CompletedDate = System.DateTime.UtcNow;
                var fileDirectory = DirectoryHelper.GetDirectory();
                var projects = _projectRepository.GetProject(bug.ProjectId);
                // This is the creator's FullName, or null when no user has that id. This lookup
                // and GetProject run outside the try, so their exceptions reach the caller.
                var createdBy = this._userRepository.GetUserList().Where(w => w.UserId == bug.CreatedById).Select(s => s.FullName).SingleOrDefault();
                // Any exception from the split or the commit is discarded and the row is still
                // saved. For a bug with no Id yet, the (int)bug.Id cast throws here, so no commit
                // is made.
                try
                {
                    // For "A\B\C", the repository is Projects\A and the file path is B\C\FileName;
                    // without a backslash the whole name becomes the file's folder.
                    var nsName = projects.ProjectName.Split('\\');
                    if (nsName.Count() == 1)
                    {
                        this._gitRepository.Commit(fileDirectory + "\\Projects", projects.ProjectName + "\\" + bug.FileName, content, createdBy, bug.Name, (int)bug.Id);
                    }
                    else
                    {
                        this._gitRepository.Commit(fileDirectory + "\\Projects\\" + nsName[0], string.Join("\\", nsName.Skip(1)) + "\\" + bug.FileName, content, createdBy, bug.Name, (int)bug.Id);
                    }
                }
                catch
                {
                }
            }
            else
            {
                bug.CompletedDate = null;
            }

            this._bugRepository.SaveBug(bug);
        }

        public void DeleteBug(int bugId)
        {
            _bugRepository.DeleteBug(bugId);
        }

        public List<Bug> SearchBugsByStatus(int projectId, int? bugStatus)
        {
            return _bugRepository.SearchBugsByStatus(projectId, bugStatus);
        }
    }
}
