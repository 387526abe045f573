/*
 * Bug table operations that BugController calls through. In BugRepository, the int results of save
 * and delete are affected-row counts.
 */
using System.Collections.Generic;
using BugTracker.Model;

namespace BugTracker.Repository
{
    public interface IBugRepository
    {
        List<Bug> GetBugList();

        List<Bug> GetBugListForProject(int projectId, string fileName);

        List<Bug> SearchBugs(int projectId, int? id, string bugName);

        int SaveBug(Bug bug);

        Bug GetBug(int id);

        int DeleteBug(int id);

        int DeleteProjectBugs(int id);

        List<Bug> SearchBugsByStatus(int projectId, int? bugStatus);
    }
}
