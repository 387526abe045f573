/*
 * Project table operations; in ProjectRepository, SaveProject inserts or updates depending on
 * whether ProjectId is set.
 */
using System.Collections.Generic;
using BugTracker.Model;

namespace BugTracker.Repository
{
    public interface IProjectRepository
    {
        List<Project> GetProjectList();

        int SaveProject(Project project);

        Project GetProject(int id);

        int DeleteProject(int id);
    }
}
