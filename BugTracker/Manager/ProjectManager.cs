/*
 * Deletes a project and its bugs by building both repositories over one SQLite database file.
 */
using BugTracker.Repository;
using System.IO;

namespace BugTracker.Manager
{
    public class ProjectManager : IProjectManager
    {
        private IBugRepository _bugRepository;
        private IProjectRepository _projectRepository;
        public ProjectManager()
        {
            // The relative path is resolved against the current working directory, two folders up,
            // to Database\Bug.db.
            var connectionString = @"Data Source=" + Path.GetFullPath("..\\..\\Database\\Bug.db");
            this._bugRepository = new BugRepository(connectionString);
            this._projectRepository = new ProjectRepository(connectionString);
        }

        public void DeleteProjectWithBugs(int id)
        {
            // The project row is deleted before its bugs, and each delete is a separate call.
            this._projectRepository.DeleteProject(id);
            this._bugRepository.DeleteProjectBugs(id);
        }
    }
}
