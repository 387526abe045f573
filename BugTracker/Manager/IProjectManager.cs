/*
 * Contract the project controller uses to delete a project by id.
 */
using System.Data.SQLite;
using BugTracker.Repository;

namespace BugTracker.Manager
{
    public interface IProjectManager
    {
        void DeleteProjectWithBugs(int id);
    }
}
