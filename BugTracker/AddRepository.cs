/*
 * Clones a git repository into a given folder and remembers the login and source address used for
 * a project. The constructor loads the project's first stored git detail into the three text
 * boxes. If there is none, it starts a new detail tied to the project id. The Clone link requires
 * a source address, then runs the clone through the controller. Only when the clone does not throw
 * does it copy the boxes back into that same detail object, save it and close the form.
 */
using BugTracker.Controller;
using BugTracker.Model;
using MetroFramework;
using System;
using System.Linq;
using System.Windows.Forms;
namespace BugTracker
{
    public partial class AddRepository : MetroFramework.Forms.MetroForm
    {
        private GitController _gitController;
        private GitDetail gitDetail;
        private string fileDirectory { get; set; }
        public int projectId { get; set; }

        /// <summary>
        /// Clones into path; the project's stored git details, if any, fill the form.
        /// </summary>
        public AddRepository(string path, int id)
        {
            _gitController = new GitController();
            fileDirectory = path;
            projectId = id;
            InitializeComponent();
            // FirstOrDefault gives null when the project has no stored details, so the form starts
            // empty with a detail already carrying this project's id.
            gitDetail = _gitController.GetGitDetailsByProjectId(id).FirstOrDefault() ?? new GitDetail() { ProjectId = id };
            userName.Text = gitDetail.UserName;
            password.Text = gitDetail.Password;
            sourceUrl.Text = gitDetail.SourceUrl;
        }

        private void cloneRepository_Click(object sender, EventArgs e)
        {
            if (sourceUrl.Text == string.Empty)
            {
                MetroMessageBox.Show(this, "* Source URL is a required field", "Error Cloning Repository", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                _gitController.Clone(fileDirectory, userName.Text, password.Text, sourceUrl.Text);
            }
            catch (Exception er)
            {
                MetroMessageBox.Show(this, er.Message, "Error Cloning Repository", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The fields are copied only after a clone that did not throw, so a failed attempt
            // leaves the stored details as they were.
            gitDetail.UserName = userName.Text;
            gitDetail.Password = password.Text;
            gitDetail.SourceUrl = sourceUrl.Text;
            _gitController.SaveGitDetails(gitDetail);
            Close();
        }
    }
}
