/*
 * Tests the project screens through the real controllers against a fresh database per test. Each
 * test seeds data with the TestHelper methods and builds a form without showing it. It then writes
 * into the form's private controls by field name, runs a click handler by method name, and checks
 * two things: the titles of the modal windows that appeared and what the controllers read back.
 * The callback given to WithDialogs closes or fills in each modal window, so no test waits on a
 * user. The failure cases check that nothing is saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BugTracker.Controller;
using BugTracker.Model;
using MetroFramework.Controls;
using Xunit;

namespace BugTracker.Tests
{
    public class ProjectTests : TestHelper
    {
        [Fact]
        public void J1_ListsATilePerProjectAndTheAddTile()
        {
            // The second name has braces and a space, so the tile text must carry such a name
            // through unchanged.
            AddProject("Alpha");
            AddProject("Beta {v2}");

            // Every control in the panel is cast to MetroTile, so any other control type there
            // would make the cast throw.
            var tiles = Field<FlowLayoutPanel>(new ViewProjectForm(), "flowLayoutPanel1").Controls.Cast<MetroTile>().ToList();

            // Tiles follow project order as id, "#", a newline and the name; ids 1 and 2 hold
            // because the database starts empty. The last, blank tile is the add tile, told apart
            // by its image.
            Assert.Equal(new[] { "1#\nAlpha", "2#\nBeta {v2}", "" }, tiles.Select(t => t.Text));
            Assert.True(tiles[2].UseTileImage);
            Assert.NotNull(tiles[2].Image);
        }

        [Fact]
        public void J2_AddsAProjectWithANewCreator()
        {
            // Only Ann exists, so typing Bob checks that an unknown creator name is saved as a new
            // user whose id the project then takes.
            new UserController().SaveUser(new User { FullName = "Ann" });
            var form = new AddEditProjectForm(new ViewProjectForm(), 0);
            Field<MetroTextBox>(form, "projectName").Text = "Gamma";
            Field<MetroTextBox>(form, "projectDescription").Text = "Third";
            Field<ComboBox>(form, "comboBox1").Text = "Bob";
            Field<MetroTextBox>(form, "projectBrowseFileText").Text = Team + "\\Demo";

            // The save raises exactly one modal window, titled Select Project, which the callback
            // closes.
            var dialogs = WithDialogs(() => Click(form, "saveProject_Click"), f => f.Close());

            Assert.Equal(new[] { "Select Project" }, dialogs);
            var bob = new UserController().GetUserByName("Bob");
            var project = new ProjectController().GetProjects().Single();
            // ProjectName holds the folder path below Projects (Team\Demo), while Name holds the
            // display name.
            Assert.Equal(new object[] { "Gamma", "Third", bob.UserId, Team + "\\Demo" }, new object[] { project.Name, project.Description, project.CreatedById, project.ProjectName });
        }

        [Fact]
        public void J2_EmptyNameOrCreatorShowsAnErrorAndSavesNothing()
        {
            // The first click has both name and creator empty, the second only the creator; each
            // must raise the error window.
            var form = new AddEditProjectForm(new ViewProjectForm(), 0);
            var dialogs = WithDialogs(() => Click(form, "saveProject_Click"), f => f.Close());
            Field<MetroTextBox>(form, "projectName").Text = "Gamma";
            dialogs.AddRange(WithDialogs(() => Click(form, "saveProject_Click"), f => f.Close()));

            Assert.Equal(new[] { "Error Creating Project", "Error Creating Project" }, dialogs);
            Assert.Empty(new ProjectController().GetProjects());
            // The failed saves must not create a user from the creator box either.
            Assert.Empty(new UserController().GetUserList());
        }

        [Fact]
        public void J3_EditFillsTheFormAndUpdatesTheProject()
        {
            var id = AddProject("Alpha");
            var form = new AddEditProjectForm(new ViewProjectForm(), id);
            // Opening with an existing id fills every field from the stored row; SelectedValue 1
            // is Ann, saved first by AddProject.
            Assert.Equal(new object[] { "Alpha", "Alpha description", 1, Team + "\\Demo" }, new object[] { Field<MetroTextBox>(form, "projectName").Text, Field<MetroTextBox>(form, "projectDescription").Text, Field<ComboBox>(form, "comboBox1").SelectedValue, Field<MetroTextBox>(form, "projectBrowseFileText").Text });

            Field<MetroTextBox>(form, "projectName").Text = "Alpha 2";
            WithDialogs(() => Click(form, "saveProject_Click"), f => f.Close());

            var project = new ProjectController().GetProjects().Single();
            // The id and creator stay the same and Single would throw on two rows, so the save
            // updates the row instead of inserting another.
            Assert.Equal(new object[] { id, "Alpha 2", 1 }, new object[] { project.ProjectId, project.Name, project.CreatedById });
        }

        [Fact]
        public void J4_DeleteRemovesTheProjectAndItsBugsOnly()
        {
            var id = AddProject("Alpha");
            var other = AddProject("Beta");
            var bugController = new BugController();
            // Each project gets one bug, which lets the test show that the delete reaches only the
            // deleted project's bugs.
            bugController.SaveBug(NewBug(id, "Crash", "A.cs"), "");
            bugController.SaveBug(NewBug(other, "Hang", "B.cs"), "");

            var form = new DeleteProjectForm(new ViewProjectForm(), id);
            Assert.Equal("Alpha", Field<MetroTextBox>(form, "deleteProjectName").Text);
            Assert.Equal("Alpha description", Field<MetroTextBox>(form, "deleteProjectDescription").Text);
            WithDialogs(() => Click(form, "confirmDelete_Click"), f => f.Close());

            // ProjectId is a nullable int, hence the int? array.
            Assert.Equal(new int?[] { other }, new ProjectController().GetProjects().Select(p => p.ProjectId));
            Assert.Empty(bugController.GetBugListForProject(id, null));
            Assert.Single(bugController.GetBugListForProject(other, null));
        }

        [Fact]
        public void J5_ClonesTheRepositoryAndKeepsItsDetails()
        {
            var id = AddProject("Alpha");
            // MakeRemote builds a local bare repository, so the clone needs no network.
            var remote = MakeRemote();
            // The target folder has braces and a space, checking that such a path survives the
            // clone.
            var path = ProjectsPath(Team, "Clone {v2}");
            var project = new AddEditProjectForm(new ViewProjectForm(), id);
            Field<MetroTextBox>(project, "projectBrowseFileText").Text = Team + "\\Clone {v2}";

            // The window opened by the clone button is filled in and its own clone handler is run
            // from inside its message loop, as a user would.
            var dialogs = WithDialogs(() => Click(project, "cloneRepositoryButton_Click"), form =>
            {
                Field<MetroTextBox>(form, "userName").Text = "ann";
                Field<MetroTextBox>(form, "password").Text = "secret";
                Field<MetroTextBox>(form, "sourceUrl").Text = remote;
                Click(form, "cloneRepository_Click");
            });

            Assert.Equal(new[] { "Clone Repository" }, dialogs);
            // The remote's Demo\Program.cs lands under the chosen path, showing the clone went
            // into that folder.
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(path, "Demo", "Program.cs")));
            // A new dialog for the same path and project must show the stored login and URL, and
            // exactly one git record must exist.
            var again = new AddRepository(path, id);
            Assert.Equal(new[] { "ann", "secret", remote }, new[] { Field<MetroTextBox>(again, "userName").Text, Field<MetroTextBox>(again, "password").Text, Field<MetroTextBox>(again, "sourceUrl").Text });
            Assert.Single(new GitController().GetGitDetailsByProjectId(id));
        }

        [Fact]
        public void J5_EmptyUrlOrAFailedCloneShowsAMessageAndSavesNothing()
        {
            var id = AddProject("Alpha");
            var form = new AddRepository(ProjectsPath(Team, "Clone"), id);
            // The first click has an empty URL; the second points at a path that holds no
            // repository.
            var dialogs = WithDialogs(() => Click(form, "cloneRepository_Click"), f => f.Close());
            Field<MetroTextBox>(form, "sourceUrl").Text = ProjectsPath(Team, "missing.git");
            dialogs.AddRange(WithDialogs(() => Click(form, "cloneRepository_Click"), f => f.Close()));

            Assert.Equal(new[] { "Error Cloning Repository", "Error Cloning Repository" }, dialogs);
            // Neither failure may leave a git record for the project.
            Assert.Empty(new GitController().GetGitDetailsByProjectId(id));
        }
    }
}
