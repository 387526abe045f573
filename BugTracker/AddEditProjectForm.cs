/*
 * Lets the user create a project or edit an existing one. An id of zero opens an empty form, while
 * a nonzero id loads that project's fields into the controls. The user list fills the creator
 * combo box. On save, a typed name that matches no listed user is saved as a new user, and that
 * user's id is recorded as the creator. A folder picked under the Projects directory is kept as a
 * path relative to it, and the clone button turns it back into a full path. After saving, the form
 * closes and asks the owning list form to refresh.
 */
using BugTracker.Controller;
using BugTracker.Helper;
using BugTracker.Model;
using MetroFramework;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
namespace BugTracker
{
    public partial class AddEditProjectForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The controllers are created per form instance and are the only route to stored projects
        /// and users.
        /// </summary>
        private ProjectController _projectController;
        private UserController _userController;
        private GitController _gitController;
        /// <summary>
        /// Kept so a successful save can tell the list form to reload.
        /// </summary>
        private ViewProjectForm _viewProjectForm;
        public int projectId { get; set; }
        /// <summary>
        /// Holds the loaded project's creation date so an edit writes it back unchanged instead of
        /// stamping a new one.
        /// </summary>
        public System.DateTime createdDate { get; set; }

        public AddEditProjectForm(ViewProjectForm form, int id = 0)
        {
            _projectController = new ProjectController();
            _userController = new UserController();
            _gitController = new GitController();
            projectId = id;
            _viewProjectForm = form;
            // The style is set before InitializeComponent, and edit mode overrides it afterwards.
            Style = (MetroFramework.MetroColorStyle)15;
            InitializeComponent();
            projectBrowseFileText.Enabled = false;
            // The combo box shows each user's FullName but yields UserId as SelectedValue, which
            // the save handler casts to int.
            var user = _userController.GetUserList();
            comboBox1.DataSource = user;
            comboBox1.DisplayMember = "FullName";
            comboBox1.ValueMember = "UserId";            
            // Zero means "new project", so only a nonzero id triggers loading existing data.
            if (projectId != 0)
            {
                Style = (MetroFramework.MetroColorStyle)14;
                fillProjectForm(id);
            }
        }

        public void fillProjectForm(int id)
        {
            this.Text = "Edit Project";
            // Selecting by CreatedById works because ValueMember is UserId.
            var targetProject =_projectController.GetProject(id);
            projectName.Text = targetProject.Name;
            projectDescription.Text = targetProject.Description;
            comboBox1.SelectedValue = targetProject.CreatedById;
            projectBrowseFileText.Text = targetProject.ProjectName;
            createdDate = targetProject.CreatedDate;
        }

        private void saveProject_Click(object sender, EventArgs e)
        {
            if (projectName.Text == string.Empty)
            {
                MetroMessageBox.Show(this, "* Project Name is a required field", "Error Creating Project", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (comboBox1.Text == string.Empty)
            {
                MetroMessageBox.Show(this, "* Created By field is a required field", "Error Creating Project", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int newCreatedbyId = 0;

            // A null SelectedValue, or a text other than the selected user's name (Mono keeps the
            // selection while the user types), means the user typed a name that is not in the
            // list. The user is saved first and then read back by that exact name, so the new
            // UserId can be used as CreatedById.
            if (comboBox1.SelectedValue == null || comboBox1.Text != comboBox1.GetItemText(comboBox1.SelectedItem))
            {
                _userController.SaveUser(new User() { FullName = comboBox1.Text });
                newCreatedbyId = _userController.GetUserByName(comboBox1.Text).UserId.Value;
            }
            else
            {
                newCreatedbyId = (int)comboBox1.SelectedValue;
            }

            // A new project gets the current UTC time as its creation date; an edit reuses the
            // createdDate captured by fillProjectForm.
            if (projectId == 0)
            {
                var newProject = new Project()
                {
                    Name = projectName.Text,
                    Description = projectDescription.Text,
                    CreatedDate = DateTime.UtcNow,
                    CreatedById = newCreatedbyId,
                    ProjectName = projectBrowseFileText.Text
                };

                _projectController.SaveProject(newProject);
            }
            else
            {
               
                var updatedProject = new Project()
                {
                    ProjectId = projectId,
                    Name = projectName.Text,
                    Description = projectDescription.Text,
                    CreatedDate = createdDate,
                    CreatedById = newCreatedbyId,
                    ProjectName = this.projectBrowseFileText.Text,
                };
                _projectController.SaveProject(updatedProject);
            }
            // The list form is refreshed only after this form closes, so the reload reflects the
            // saved project.
            this.Hide();
            Close();
            _viewProjectForm.refresh_ViewProjectForm();
        }

        private void projectBrowseFile_Click(object sender, EventArgs e)
        {
            string StartingDirectory = DirectoryHelper.GetDirectory();
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = string.Format("{0}\\Projects",StartingDirectory);
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Forward slashes are normalised to backslashes so the backslash marker below can
                // match. For example, C:\Work\BugTracker\Projects\Demo\Api is stored as Demo\Api.
                // If the marker is absent, the text box keeps its previous value.
                string selectedPath = folderBrowserDialog1.SelectedPath.Replace('/', '\\');
                try
                {
                    const string marker = "BugTracker\\Projects\\";
                    var indexOfStringToRemoveUpTo = selectedPath.IndexOf(marker);

                    if (indexOfStringToRemoveUpTo != -1)
                    {
                        projectBrowseFileText.Text = selectedPath.Substring(indexOfStringToRemoveUpTo + marker.Length);
                    }
                }
                catch (IOException)
                {

                }
            }
        }

        private void cloneRepositoryButton_Click(object sender, EventArgs e)
        {

            // Does nothing until a project folder has been chosen or loaded. The stored relative
            // path is rejoined to the Projects directory under the same root used by the browse
            // dialog. For a new project, projectId is still 0 here.
            if (!string.IsNullOrWhiteSpace(projectBrowseFileText.Text))
            {
                var StartingDirectory = DirectoryHelper.GetDirectory();
                using (AddRepository newRepository = new AddRepository(string.Format("{0}\\Projects\\{1}", StartingDirectory, projectBrowseFileText.Text),this.projectId))
                {
                    newRepository.ShowDialog();
                }
            }
        }
    }
}
