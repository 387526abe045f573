/*
 * Shows a project's files as a tree beside a table of its bugs. The user can narrow the table by
 * file, by id and name search, or by status, open a bug to edit it, add bugs to a file, and commit
 * or view the history of the project's git repository. The constructor loads the project by id
 * into projectModel, which every handler then reads for its ProjectId or ProjectName. LoadProject
 * then builds the file tree and fills the table with all bugs. Every row builder puts the bug Id
 * in the first column, and the click handler parses it back to fetch the bug.
 */
using BugTracker.Controller;
using BugTracker.Helper;
using BugTracker.Model;
using BugTracker.View;
using FastColoredTextBoxNS;
using LibGit2Sharp;
using MetroFramework;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BugTracker.Enum;

namespace BugTracker
{
    public partial class ViewBugForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Folder that holds the project's files, set by LoadProject and joined with a bug's
        /// FileName when a bug is opened; for directory D and ProjectName "Repo\Site" it is
        /// D\Projects\Repo\Site.
        /// </summary>
        private string projectFullFilePath { get; set; }
        /// <summary>
        /// One instance serves every handler for bug lists, single bugs and searches.
        /// </summary>
        private BugController _bugController;
        /// <summary>
        /// Used only by the commit button to push local changes.
        /// </summary>
        private GitController _gitController;
        /// <summary>
        /// This is only set by a left-click on a file node; the add-bug menu uses the node that was
        /// right-clicked, selectedMenuItem.
        /// </summary>
        private string selectedFileName { get; set; }

        public ViewBugForm(int projectId)
        {
            _bugController = new BugController();
            _gitController = new GitController();
            this.WindowState = FormWindowState.Maximized;

            var projectController = new ProjectController();
            var project = projectController.GetProject(projectId);

            // Must be assigned before the combo's DataSource is bound below, because binding fires
            // the status handler, and that handler reads projectModel.ProjectId.Value.
            projectModel = project;

            InitializeComponent();
            // TempSaved is left out of the filter list.
            var status = System.Enum
                  .GetValues(typeof(BugStatusEnum))
                  .Cast<BugStatusEnum>()
                  .Where(item => item != BugStatusEnum.TempSaved)
                  .ToArray();
            // Setting DataSource selects the first status and fires
            // filterByBugStatus_SelectedIndexChanged straight away. The selection is then cleared,
            // as the table lists every status until one is picked.
            this.filterByBugStatus.DataSource = status;
            // DropDownList stops the user from typing text that is not one of the bound statuses.
            filterByBugStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // LoadProject at the end of the constructor clears and refills the table anyway, so
            // the rows shown at startup come from CreateBugTable.
            filterByBugStatus.SelectedIndex = -1;

            metroListView1.BeginUpdate();   // Begins updating of method ListView.
            metroListView1.View = System.Windows.Forms.View.Details;
            //creating collums
            metroListView1.Columns.Add("Bug Number");
            metroListView1.Columns.Add("Bug Name");
            metroListView1.Columns.Add("Description");
            metroListView1.Columns.Add("Created By");
            metroListView1.Columns.Add("Created Date");
            metroListView1.Columns.Add("Completed Date");
            metroListView1.Columns.Add("Status");
            metroListView1.Columns.Add("Severity");
            //Resizing the columns to get maximum space and be able to see all the text
            metroListView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            // The table has no rows yet, so the widths set here come from the header text alone.
            metroListView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            //Adding a grid
            metroListView1.GridLines = true;
            metroListView1.ShowItemToolTips = true;
            // Any click on a row opens that row's bug.
            metroListView1.MouseClick += MetroListView1_MouseClick;
            LoadProject(treeView1);
        }

        /// <summary>
        /// Loads the bug named by the focused row, opens it modally with its source file
        /// highlighted as C#, then rebuilds the table with every bug of the project, so edits show
        /// but any file or status filter is dropped.
        /// </summary>
        private void MetroListView1_MouseClick(object sender, MouseEventArgs e)
        {
            var item = (sender as MetroFramework.Controls.MetroListView);
            // A row's Text is its first subitem, the bug Id written by CreateBugTable or by the
            // search handlers.
            var bugNumber = int.Parse(item.FocusedItem.Text);

            var bug = _bugController.GetBug(bugNumber);
            
            string fullFilePath = string.Format("{0}\\{1}", projectFullFilePath, bug.FileName);
            using (var addEditBug = new AddEditBugForm(fullFilePath, FastColoredTextBoxNS.Language.CSharp, bug))
            {
                addEditBug.ShowDialog();
            }
            metroListView1.Items.Clear();
            CreateBugTable(string.Empty);

        }

        /// <summary>
        /// Only appends rows, so callers clear the table first; the callers that want the whole
        /// project (startup, View All, after editing) pass string.Empty as fileName.
        /// </summary>
        private void CreateBugTable(string fileName)
        {
            var projectBugs = _bugController.GetBugListForProject(projectModel.ProjectId.Value, fileName);
            foreach (var bug in projectBugs)
            {
                // The order must match the headers added in the constructor: id, name,
                // description, creator id, created, completed, status, severity.
                var row = new[] {
                     bug.Id.ToString(),
                     bug.Name,
                     bug.Description,
                     bug.CreatedById.ToString(),
                     bug.CreatedDate.ToString(),
                     bug.CompletedDate.ToString(),
                     bug.Status.ToString(),
                     bug.Severity.ToString()
                };
                var listViewItem = new ListViewItem(row);
                metroListView1.Items.Add(listViewItem);
                metroListView1.Items[0].Checked = true;
            }

            metroListView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            metroListView1.EndUpdate();
            this.metroListView1.AllowSorting = true;
        }

        //dynamically populating the project files inside the treeview
        private void BuildTree(DirectoryInfo directoryInfo, TreeNodeCollection addInMe)
        {
            // The folder node is keyed by its name, while file nodes use the full path as key and
            // the short name as text; the click handlers read only Text.
            var curNode = addInMe.Add(directoryInfo.Name);
            //adding the file names in the treeview
            foreach (FileInfo file in directoryInfo.GetFiles())
            {
                curNode.Nodes.Add(file.FullName, file.Name);
            }
            //adding the directory names in the treeview
            foreach (DirectoryInfo subdir in directoryInfo.GetDirectories())
                BuildTree(subdir, curNode.Nodes);
        }

        /// <summary>
        /// If the project folder is missing, the tree stays empty but the table is still filled
        /// with every bug.
        /// </summary>
        public void LoadProject(TreeView treeView)
        {
            // retrieve the file path.
            var repoDirectory = BugTracker.Helper.DirectoryHelper.GetDirectory();

            // Backslash separators; recomputed on each call.
            projectFullFilePath = string.Format("{0}\\Projects\\{1}", repoDirectory, projectModel.ProjectName);

            DirectoryInfo dir = new DirectoryInfo(projectFullFilePath);

            //dynamically checking the project file directory.
            if (dir.Exists)
            {
                BuildTree(dir, treeView.Nodes);
            }
            metroListView1.Items.Clear();
            CreateBugTable(string.Empty);
        }

        private void metroListView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right click records the node and enables the context menu; a left click filters the
        /// table to that node.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                selectedMenuItem = e.Node.Text;
                // Until the first right click on a node, the tree has no context menu attached.
                treeView1.ContextMenuStrip = contextMenuStrip1;
            }
            else
            {
                metroListView1.Items.Clear();
                // Only the root node lacks a parent, so subfolder nodes also pass their name to
                // CreateBugTable, just like files.
                if (e.Node.Text != string.Empty && e.Node.Parent != null)
                {
                    //Project folder has no parent
                    selectedFileName = e.Node.Text;
                    CreateBugTable(e.Node.Text);
                }
                else
                {
                    CreateBugTable(string.Empty);
                }
            }
        }

        
        /// <summary>
        /// Id text that fails to parse is handled like an empty Id box: "12" searches for 12, while
        /// "abc" leaves searchIdNumber null. The name text is passed as typed, even when empty.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            int searchNumber;
            int? searchIdNumber = null;
            if (searchById.Text != string.Empty)
            {
                if (int.TryParse(searchById.Text, out searchNumber))
                {
                    searchIdNumber = searchNumber;
                }
            }

            string searchString = searchByName.Text;
            var matchingBugs = _bugController.SearchBugs(projectModel.ProjectId.Value, searchIdNumber, searchString);

            // Unlike CreateBugTable, this refill does no column resizing.
            metroListView1.Items.Clear();
            foreach (var bug in matchingBugs)
            {
                var row = new[] {
                     bug.Id.ToString(),
                     bug.Name,
                     bug.Description,
                     bug.CreatedById.ToString(),
                     bug.CreatedDate.ToString(),
                     bug.CompletedDate.ToString(),
                     bug.Status.ToString(),
                     bug.Severity.ToString()
                };
                var listViewItem = new ListViewItem(row);
                metroListView1.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Opens the code view for the last right-clicked node, whose text is a bare file name
        /// without its folder, together with the project folder path.
        /// </summary>
        private void addBugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var viewCode = new ViewProjectCodeForm(projectModel.ProjectId.Value, selectedMenuItem, projectFullFilePath))
            {
                viewCode.ShowDialog();
            }
        }

        private void viewAllBugs_Click(object sender, EventArgs e)
        {
            metroListView1.Items.Clear();
            CreateBugTable(string.Empty);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void filterByBugStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is bound to an array of BugStatusEnum, so SelectedValue is a boxed enum, or
            // null with no selection, which SearchBugsByStatus takes as every status.
            int? selectedStatus = (int?)(BugStatusEnum?)(sender as ComboBox).SelectedValue;

            // This also runs during construction, when the DataSource is bound and again when the
            // selection is cleared.
            var matchingBugsByStatus = _bugController.SearchBugsByStatus(projectModel.ProjectId.Value, selectedStatus);

            metroListView1.Items.Clear();
            foreach (var bug in matchingBugsByStatus)
            {
                var row = new[] {
                     bug.Id.ToString(),
                     bug.Name,
                     bug.Description,
                     bug.CreatedById.ToString(),
                     bug.CreatedDate.ToString(),
                     bug.CompletedDate.ToString(),
                     bug.Status.ToString(),
                     bug.Severity.ToString()
                };
                var listViewItem = new ListViewItem(row);
                metroListView1.Items.Add(listViewItem);
            }
        }

        private void commitChangesButton_Click(object sender, EventArgs e)
        {
            // Only OK continues; Cancel leaves the repository untouched.
            DialogResult dialogResult = MetroFramework.MetroMessageBox.Show(this, "Are you sure you want to commit all Local Changes?", "Committing Local Changes", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
            if (dialogResult == DialogResult.OK)
            {
                string repoPath = "";

                try
                {
                    // With no backslash in ProjectName the repository is the Projects folder
                    // itself, otherwise Projects plus the first segment: "Site" gives D\Projects,
                    // and "Repo\Site" gives D\Projects\Repo.
                    var projName = projectModel.ProjectName.Split('\\');
                    if (projName.Count() == 1)
                    {
                        repoPath = string.Format("{0}\\Projects", DirectoryHelper.GetDirectory());
                    }
                    else
                    {
                        repoPath = string.Format("{0}\\Projects\\{1}", DirectoryHelper.GetDirectory(), projName[0]);
                    }

                    _gitController.PushChanges(repoPath);
                }
                catch (Exception ex)
                {
                    // Errors from building the path or from the push are reported here and not
                    // rethrown.
                    MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error Committing Changes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Uses the same repository path rule as the commit button, but asks for no confirmation
        /// before opening the commit list.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            string repoPath = "";
            try
            {
                var projName = projectModel.ProjectName.Split('\\');
                if (projName.Count() == 1)
                {
                    repoPath = string.Format("{0}\\Projects", DirectoryHelper.GetDirectory());
                }
                else
                {
                    repoPath = string.Format("{0}\\Projects\\{1}", DirectoryHelper.GetDirectory(), projName[0]);
                }
            }
            catch (Exception ex)
            {

            }

            using (var viewCommits = new ViewCommitsForm(repoPath))
            {
                viewCommits.ShowDialog();
            }
        }

        /// <summary>
        /// Text of the last right-clicked tree node, read by the add-bug menu item.
        /// </summary>
        public string selectedMenuItem;
        /// <summary>
        /// Starts as an empty Project and is replaced in the constructor by the project loaded for
        /// projectId.
        /// </summary>
        public Project projectModel { get; set; } = new Project();
    }
}
