/*
 * Serves project data to the forms. It lists, loads and saves projects through the repository, and
 * it hands deletion of a project with its bugs to the project manager. Only GetProjects guards
 * against database errors.
 */
using System.Windows.Forms;
using MetroFramework;

namespace BugTracker.Controller
{
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.IO;
    using BugTracker.Manager;
    using BugTracker.Model;
    using BugTracker.Repository;

    public class ProjectController
    {
        private IProjectRepository _projectRepository;
        private IProjectManager _projectManager;

        public ProjectController()
        {
            string connectionString = "Data Source=" + Path.GetFullPath("..\\..\\Database\\Bug.db");
            _projectRepository = new ProjectRepository(connectionString);
          _projectManager = new ProjectManager();
        }

        public List<Project> GetProjects()
        {
            List<Project> projects = new List<Project>();
            // A SQLiteException is shown to the user in a Metro dialog and an empty list is
            // returned. Any other exception, such as a parse failure in the repository, propagates
            // to the caller.
            try
            {
                projects = _projectRepository.GetProjectList();
            }
            catch (SQLiteException er)
            {
                MetroMessageBox.Show(
                    Form.ActiveForm,
                    er.ToString(),
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return projects;
        }

        public Project GetProject(int projectId)
        {
            return _projectRepository.GetProject(projectId);
        }

        public void SaveProject(Project project)
        {
            _projectRepository.SaveProject(project);
        }

        public void DeleteProjectWithBugs(int projectId)
        {
            _projectManager.DeleteProjectWithBugs(projectId);
        }
    }
}
