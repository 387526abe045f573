/*
 * Drives the bug list form and its dialogs through their private fields and handlers, checking
 * which rows each filter shows and what gets saved or deleted. The constructor adds a project with
 * files A.cs and B.cs and a second project, then saves four bugs. Three of them belong to the
 * first project, so its list shows bugs 1, 2 and 3. Bug 4 belongs to the other project. Each test
 * builds a fresh form on that data.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BugTracker.Controller;
using BugTracker.Enum;
using BugTracker.View;
using FastColoredTextBoxNS;
using MetroFramework.Controls;
using Xunit;

namespace BugTracker.Tests
{
    public class BugTests : TestHelper
    {
        private readonly int projectId;

        public BugTests()
        {
            projectId = AddProject("Alpha", "A.cs", "B.cs");
            var other = AddProject("Beta");
            var bugController = new BugController();
            bugController.SaveBug(NewBug(projectId, "Login crash", "A.cs"), "");
            bugController.SaveBug(NewBug(projectId, "Logout hang", "A.cs", BugStatusEnum.Started), "");
            bugController.SaveBug(NewBug(projectId, "Slow start", "B.cs", BugStatusEnum.Started), "");
            bugController.SaveBug(NewBug(other, "Other crash", "A.cs"), "");
        }

        /// <summary>
        /// Returns the text of each list row's first cell in list order; the tests compare these
        /// with bug ids.
        /// </summary>
        private static string[] Rows(ViewBugForm form)
        {
            return Field<MetroListView>(form, "metroListView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Calls the tree's node click handler directly with one click at point 0,0, so no real
        /// mouse event or visible form is needed.
        /// </summary>
        private static void ClickNode(ViewBugForm form, TreeNode node, MouseButtons button)
        {
            Click(form, "treeView1_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, button, 1, 0, 0));
        }

        [Fact]
        public void J6_ShowsTheProjectFilesAndBugs()
        {
            // The tree has a single root with one child per project file; the test sorts the
            // children because their order is not what it checks.
            var form = new ViewBugForm(projectId);

            var root = Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Demo", root.Text);
            Assert.Equal(new[] { "A.cs", "B.cs" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
            Assert.Equal(new[] { "1", "2", "3" }, Rows(form));
        }

        [Fact]
        public void J7_J10_FiltersByFileAndViewsAllAgain()
        {
            var form = new ViewBugForm(projectId);
            var root = Field<TreeView>(form, "treeView1").Nodes[0];

            // Clicking a file node narrows the list to that file's bugs, and only bug 3 is on
            // B.cs. Clicking the root, or View All after a file, brings back all three.
            ClickNode(form, root.Nodes.Cast<TreeNode>().Single(n => n.Text == "B.cs"), MouseButtons.Left);
            Assert.Equal(new[] { "3" }, Rows(form));
            ClickNode(form, root, MouseButtons.Left);
            Assert.Equal(new[] { "1", "2", "3" }, Rows(form));
            ClickNode(form, root.Nodes.Cast<TreeNode>().Single(n => n.Text == "B.cs"), MouseButtons.Left);
            Click(form, "viewAllBugs_Click");
            Assert.Equal(new[] { "1", "2", "3" }, Rows(form));
        }

        [Fact]
        public void J8_SearchesByIdNameOrBoth()
        {
            var form = new ViewBugForm(projectId);
            var searchById = Field<MetroTextBox>(form, "searchById");
            var searchByName = Field<MetroTextBox>(form, "searchByName");
            Func<string, string, string[]> search = (id, name) =>
            {
                searchById.Text = id;
                searchByName.Text = name;
                Click(form, "metroButton1_Click");
                return Rows(form);
            };

            // An id alone finds that bug, and "Log" matches Login and Logout. Id and name together
            // must both match, so 3 with "Log" finds nothing. With the non-numeric id "x" the name
            // alone decides. Bug 4 is in the other project, so it is not found.
            Assert.Equal(new[] { "2" }, search("2", ""));
            Assert.Equal(new[] { "1", "2" }, search("", "Log"));
            Assert.Equal(new[] { "1" }, search("1", "Log"));
            Assert.Empty(search("3", "Log"));
            Assert.Equal(new[] { "1", "2" }, search("x", "Log"));
            Assert.Empty(search("4", ""));
        }

        [Fact]
        public void J9_FiltersByStatusOtherThanZero()
        {
            var form = new ViewBugForm(projectId);
            var status = Field<MetroComboBox>(form, "filterByBugStatus");

            // The combo box lists the statuses in enum order, and choosing one filters the list at
            // once with no button click. That is why Rows is read right after setting
            // SelectedItem.
            Assert.Equal(new[] { "NotStarted", "Started", "Finished" }, status.Items.Cast<object>().Select(s => s.ToString()));
            status.SelectedItem = BugStatusEnum.Started;
            Assert.Equal(new[] { "2", "3" }, Rows(form));
            status.SelectedItem = BugStatusEnum.NotStarted;
            Assert.Equal(new[] { "1" }, Rows(form));
        }

        [Fact]
        public void J11_AddsABugOnTheSelectedLinesOfTheRightClickedFile()
        {
            var form = new ViewBugForm(projectId);
            // A right click on B.cs picks the file that the context menu's Add Bug then acts on.
            ClickNode(form, Field<TreeView>(form, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "B.cs"), MouseButtons.Right);
            string shown = null;

            // WithDialogs runs the click and hands each modal form to the callback, returning
            // their titles in order. The code view sets a selection and adds a bug, which opens
            // the add/edit form as a nested dialog.
            var dialogs = WithDialogs(() => Click(form, "addBugToolStripMenuItem_Click"), dialog =>
            {
                if (dialog is ViewProjectCodeForm)
                {
                    var code = Field<FastColoredTextBox>(dialog, "projectCodeText");
                    shown = code.Text;
                    // Characters 4 to 10 of the third line, counted from zero, are expected to
                    // select "int x;" in B.cs, as the add form then checks.
                    code.Selection.Start = new Place(4, 2);
                    code.Selection.End = new Place(10, 2);
                    Click(dialog, "addBug_Click");
                    dialog.Close();
                }
                else
                {
                    Assert.Equal("int x;", Field<FastColoredTextBox>(dialog, "selectedCodeText").SelectedText);
                    Field<MetroTextBox>(dialog, "bugName").Text = "Unused field";
                    Field<ComboBox>(dialog, "bugStatus").SelectedItem = BugStatusEnum.Started;
                    Field<ComboBox>(dialog, "bugSeverity").SelectedItem = BugSeverityEnum.High;
                    Click(dialog, "Save_Click");
                }
            });

            Assert.Equal(new[] { "View Code", "Add Bug" }, dialogs);
            Assert.Equal(File.ReadAllText(ProjectsPath(Team, "Demo", "B.cs")), shown);
            // The four bugs saved in the constructor took ids 1 to 4, so the one added here is 5.
            var bug = new BugController().GetBug(5);
            Assert.Equal(new object[] { "Unused field", projectId, "B.cs", "(4,2)", "(10,2)", BugStatusEnum.Started, BugSeverityEnum.High, 1 }, new object[] { bug.Name, bug.ProjectId, bug.FileName, bug.LineStart, bug.LineEnd, bug.Status, bug.Severity, bug.CreatedById });
        }

        [Fact]
        public void J13_DeletesTheBugOnceConfirmed()
        {
            var bugController = new BugController();
            // Opens bug 2 for editing on A.cs, the file it was logged against. The callback
            // answers the confirmation box with OK.
            var form = new AddEditBugForm(ProjectsPath(Team, "Demo", "A.cs"), Language.CSharp, bugController.GetBug(2));

            var dialogs = WithDialogs(() => Click(form, "deleteBug_Click"), dialog => dialog.DialogResult = DialogResult.OK);

            Assert.Equal(new[] { "Deleting Bug" }, dialogs);
            // After deletion GetBug returns an object with a null Id rather than null, and the
            // project is left with two bugs.
            Assert.Null(bugController.GetBug(2).Id);
            Assert.Equal(2, bugController.GetBugListForProject(projectId, null).Count);
        }
    }
}
