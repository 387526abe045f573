/*
 * Shows a project's name and description in disabled boxes so the user can confirm the deletion.
 * On confirm, it deletes the project through the controller, closes, and refreshes the list form
 * it was opened from.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BugTracker.Controller;
namespace BugTracker
{
    public partial class DeleteProjectForm : MetroFramework.Forms.MetroForm
    {
        private ProjectController _projectController;
        private ViewProjectForm _viewProjectForm;
        public int projectId { get; set; }

        public DeleteProjectForm(ViewProjectForm form,int id)
        {

            _projectController = new ProjectController();
            projectId = id;
            _viewProjectForm = form;
            Style = (MetroFramework.MetroColorStyle)13;
            InitializeComponent();
            // The project is loaded as soon as the form is built, so the id must already exist.
            fillDeleteForm(id);
        }

        public void fillDeleteForm(int id)
        {
            var targetProject = _projectController.GetProject(id);
            deleteProjectName.Text = targetProject.Name;
            deleteProjectDescription.Text = targetProject.Description;
        }

        /// <summary>
        /// Deletes by the id given at construction, then closes before reloading the list so the
        /// removed project disappears from it.
        /// </summary>
        private void confirmDelete_Click(object sender, EventArgs e)
        {
            _projectController.DeleteProjectWithBugs(projectId);
            Close();
            _viewProjectForm.refresh_ViewProjectForm();
        }
    }
}
