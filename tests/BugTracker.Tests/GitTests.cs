/*
 * Checks the git side of bug handling against real repositories. Each test starts with a fresh
 * local bare remote, a clone of it, and a project with one bug, id 1, on Program.cs. The tests
 * check four things. Finishing a bug writes the edited file and commits it under the creator's
 * name. Other statuses commit nothing and clear the completion date. Committing local changes
 * pushes to the remote or shows an error. The commit list shows the clone's one commit.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BugTracker.Controller;
using BugTracker.Enum;
using BugTracker.Model;
using BugTracker.View;
using FastColoredTextBoxNS;
using MetroFramework.Controls;
using Xunit;

namespace BugTracker.Tests
{
    /// <summary>
    /// A project Team\Demo whose repository Projects\Team is a clone of a local bare remote.
    /// </summary>
    public class GitTests : TestHelper
    {
        private readonly string remote;
        private readonly string repository;
        private readonly int projectId;

        public GitTests()
        {
            remote = MakeRemote();
            repository = ProjectsPath(Team);
            // The clone runs inside the repository folder with "." as its target, so that folder
            // itself becomes the working tree.
            Git(repository, "clone -q \"" + remote + "\" .");
            projectId = AddProject("Alpha");
            new BugController().SaveBug(NewBug(projectId, "Crash", "Program.cs"), "");
        }

        [Fact]
        public void J12_FinishingABugSavesTheSelectionAndCommitsTheFile()
        {
            // Bob, user 2, created the bug, and user 1 is gone.
            new UserController().SaveUser(new User { FullName = "Bob" });
            Execute("DELETE FROM User WHERE UserId = @p0; UPDATE Bug SET CreatedById = @p1", 1, 2);
            var form = new ViewBugForm(projectId);
            var list = Field<MetroListView>(form, "metroListView1");
            // Reading Handle creates the list's window; without it, setting FocusedItem does not
            // take effect and the click handler would find no focused row.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.FocusedItem = list.Items[0];
            string selected = null;

            var dialogs = WithDialogs(() => Click(form, "MetroListView1_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), list), dialog =>
            {
                var code = Field<FastColoredTextBox>(dialog, "selectedCodeText");
                selected = code.SelectedText;
                Assert.Equal(new object[] { "Crash", BugStatusEnum.NotStarted, BugSeverityEnum.Low, 2 }, new[] { Field<MetroTextBox>(dialog, "bugName").Text, Field<ComboBox>(dialog, "bugStatus").SelectedItem, Field<ComboBox>(dialog, "bugSeverity").SelectedItem, Field<ComboBox>(dialog, "bugCreatedBy").SelectedValue });
                code.Text = "class Program\n{\n    // fixed\n}\n";
                code.Selection.Start = new Place(4, 2);
                code.Selection.End = new Place(12, 2);
                Field<ComboBox>(dialog, "bugStatus").SelectedItem = BugStatusEnum.Finished;
                Click(dialog, "Save_Click");
            });

            Assert.Equal(new[] { "Edit Bug - #1" }, dialogs);
            Assert.Equal("{", selected);
            var bug = new BugController().GetBug(1);
            // Saving keeps the bug's created date and stores the new selection as Place text.
            Assert.Equal(new object[] { BugStatusEnum.Finished, "(4,2)", "(12,2)", new DateTime(2026, 12, 1, 9, 30, 0) }, new object[] { bug.Status, bug.LineStart, bug.LineEnd, bug.CreatedDate });
            Assert.NotNull(bug.CompletedDate);
            Assert.Equal("class Program\n{\n    // fixed\n}\n", File.ReadAllText(Path.Combine(repository, "Demo", "Program.cs")));
            // The commit subject joins the bug name, its number and FIXED, and the author is the
            // creator Bob, not the deleted user. An empty porcelain status shows the file was
            // committed.
            Assert.Equal("Crash - [(Bug Number: #1) FIXED]|Bob", Git(repository, "log -1 --format=%s|%an"));
            Assert.Equal("", Git(repository, "status --porcelain"));
        }

        [Fact]
        public void SavingWithAnotherStatusClearsCompletedDateAndCommitsNothing()
        {
            var bugController = new BugController();
            var bug = bugController.GetBug(1);
            bug.Status = BugStatusEnum.Started;
            // CompletedDate is set by hand so the test can show that a save with another status
            // clears it.
            bug.CompletedDate = DateTime.UtcNow;

            bugController.SaveBug(bug, "changed");

            Assert.Null(bugController.GetBug(1).CompletedDate);
            Assert.Equal(BugStatusEnum.Started, bugController.GetBug(1).Status);
            // The last commit is still the clone's "first" one and the working tree is clean, so
            // this save neither changed nor committed any file.
            Assert.Equal("first", Git(repository, "log -1 --format=%s"));
            Assert.Equal("", Git(repository, "status --porcelain"));
        }

        [Fact]
        public void J14_CommitChangesPushesToTheRemoteOrShowsWhyItFailed()
        {
            var bug = new BugController().GetBug(1);
            bug.Status = BugStatusEnum.Finished;
            // Saving as Finished with new file text makes a local commit, which the commit button
            // then pushes.
            new BugController().SaveBug(bug, "class Program\n{\n}\n// fixed\n");
            var form = new ViewBugForm(projectId);

            var dialogs = WithDialogs(() => Click(form, "commitChangesButton_Click"), dialog => dialog.DialogResult = DialogResult.OK);

            Assert.Equal(new[] { "Committing Local Changes" }, dialogs);
            // The remote's master branch now ends with the bug's commit, so the push reached it.
            Assert.Equal("Crash - [(Bug Number: #1) FIXED]", Git(remote, "log -1 --format=%s master"));

            // Origin now points at a moved.git path that the test never creates, so the next push
            // fails and an error box follows the confirmation.
            Git(repository, "remote set-url origin \"" + Path.Combine(Environment.CurrentDirectory, "moved.git") + "\"");
            dialogs = WithDialogs(() => Click(form, "commitChangesButton_Click"), dialog => dialog.DialogResult = DialogResult.OK);
            Assert.Equal(new[] { "Committing Local Changes", "Error Committing Changes" }, dialogs);
        }

        [Fact]
        public void J15_ViewCommitsListsTheRepositoryCommits()
        {
            var form = new ViewBugForm(projectId);
            string[][] rows = null;

            WithDialogs(() => Click(form, "metroButton2_Click"), dialog =>
            {
                // Collects each row's cell texts, in the order hash, subject, author and date.
                rows = Field<MetroListView>(dialog, "metroListViewForCommits").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                dialog.Close();
            });

            var row = Assert.Single(rows);
            Assert.Equal(new[] { Git(repository, "rev-parse HEAD"), "first", "Tester" }, row.Take(3));
            // Both dates are parsed and formatted the same way, since the list's date text need
            // not match git's ISO form.
            Assert.Equal(DateTime.Parse(Git(repository, "log -1 --format=%aI")).ToString(), DateTime.Parse(row[3]).ToString());
        }
    }
}
