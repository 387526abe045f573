/*
 * Gives each test an isolated setup and tools to drive WinForms forms without showing them. The
 * constructor creates a random temp root, builds Bug.db in its Database folder from Bug.sql, and
 * reserves a random Team folder under Projects; it also moves the working folder, and Dispose
 * undoes all of this. Field and Click reach private controls and handlers by reflection, and
 * WithDialogs answers the modal windows those handlers open. AddProject, NewBug and MakeRemote
 * seed projects, bugs and a git remote, with Git running the git command line.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BugTracker.Controller;
using BugTracker.Enum;
using BugTracker.Helper;
using BugTracker.Model;
using Xunit;

namespace BugTracker.Tests
{
    /// <summary>
    /// Each test gets a fresh database from the shipped schema at ..\..\Database\Bug.db of its
    /// working folder, and a folder of its own under Projects.
    /// </summary>
    public abstract class TestHelper : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the working folder that the constructor replaces.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// A random name keeps separate runs from sharing a database or folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "bugtracker-" + Guid.NewGuid().ToString("N"));

        protected TestHelper()
        {
            // The first eight hex digits of a fresh Guid give each test its own Projects
            // subfolder.
            Team = "Team" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Directory.CreateDirectory(Path.Combine(root, "Database"));
            Directory.CreateDirectory(Path.Combine(root, "a", "b"));
            Directory.CreateDirectory(ProjectsPath(Team));
            // The schema script is read from the test assembly's folder and run against the new
            // Bug.db, which opening the connection creates.
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bug.sql")));
            Environment.CurrentDirectory = Path.Combine(root, "a", "b");
        }

        /// <summary>Runs SQL on this test's database, with values as @p0, @p1 and so on.</summary>
        protected void Execute(string sql, params object[] values)
        {
            // A new connection is opened per call and closed on exit, so the file is not held open
            // between steps or when Dispose deletes it.
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(root, "Database", "Bug.db")))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(sql, connection))
                {
                    // Values bind by position: values[0] to @p0, values[1] to @p1.
                    for (var i = 0; i < values.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    }

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>A folder under Projects that is this test's alone.</summary>
        protected string Team { get; }

        /// <summary>
        /// Parts are appended after the Projects folder; with no parts it returns the Projects
        /// folder itself.
        /// </summary>
        protected static string ProjectsPath(params string[] parts)
        {
            return Path.Combine(new[] { DirectoryHelper.GetDirectory(), "Projects" }.Concat(parts).ToArray());
        }

        public void Dispose()
        {
            // Restoring the working folder first means the temp root is no longer the current
            // directory when it is deleted.
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(root, true);
            // The Team folder lies outside root, so it is removed separately.
            DeleteFolder(ProjectsPath(Team));
        }

        /// <summary>A project Team\Demo with the given files in Projects\Team\Demo.</summary>
        protected int AddProject(string name, params string[] files)
        {
            // In a fresh database Ann becomes user 1, which the hard-coded CreatedById = 1 here
            // and in NewBug relies on.
            new UserController().SaveUser(new User { FullName = "Ann" });
            var projectName = Team + "\\Demo";
            Directory.CreateDirectory(ProjectsPath(Team, "Demo"));
            foreach (var file in files)
            {
                // Each file gets a small class named after it, so "A.cs" holds class A with one
                // int field.
                File.WriteAllText(ProjectsPath(Team, "Demo", file), "class " + file.Replace(".cs", "") + "\n{\n    int x;\n}\n");
            }

            var controller = new ProjectController();
            controller.SaveProject(new Project { Name = name, Description = name + " description", CreatedById = 1, CreatedDate = DateTime.UtcNow, ProjectName = projectName });
            // The new id is taken from the last listed project, which relies on GetProjects
            // returning projects in insertion order.
            return controller.GetProjects().Last().ProjectId.Value;
        }

        protected static Bug NewBug(int projectId, string name, string fileName, BugStatusEnum status = BugStatusEnum.NotStarted)
        {
            return new Bug { Name = name, ProjectId = projectId, FileName = fileName, CreatedById = 1, CreatedDate = new DateTime(2026, 12, 1, 9, 30, 0), Status = status, Severity = BugSeverityEnum.Low, LineStart = "(0,1)", LineEnd = "(1,1)" };
        }

        protected static T Field<T>(object form, string name)
        {
            // Only private instance fields are searched; a wrong name makes GetField return null,
            // so the call throws NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs a form's event handler as its control would.</summary>
        protected static void Click(object form, string handler, EventArgs args = null, object sender = null)
        {
            var method = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The sender defaults to null and the args to EventArgs.Empty, matching an
                // (object, EventArgs) handler.
                method.Invoke(form, new object[] { sender, args ?? EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack, so a failing test shows the
                // real error and not the reflection wrapper.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Runs act; each modal window it opens (a form or a message box) is handed to onDialog,
        /// from the window's own message loop, and is closed by it. Returns the windows' titles.
        /// </summary>
        protected static List<string> WithDialogs(Action act, Action<Form> onDialog)
        {
            var seen = new List<Form>();
            Exception failure = null;
            // A WinForms timer ticks on the UI thread. That thread keeps pumping messages while a
            // ShowDialog inside act is open, so every 100 ms the timer can look for newly shown
            // modal windows.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        // BeginInvoke runs onDialog after the tick returns, inside the dialog's
                        // own loop, so closing the window there ends its ShowDialog.
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                onDialog(form);
                            }
                            catch (Exception error)
                            {
                                // Only the first error is kept, and the window is closed so act
                                // can still return.
                                failure = failure ?? error;
                                form.Close();
                            }
                        }));
                    }
                };
                timer.Start();
                // act runs synchronously, and the timer is disposed as soon as act returns, so no
                // later window is handled.
                act();
            }

            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }

            // Titles are returned in the order the windows were found, for example Select Project.
            return seen.Select(f => f.Text).ToList();
        }

        protected static string Git(string directory, string arguments)
        {
            // The name and email are given per command, so commit works on a machine with no git
            // user configured.
            var start = new ProcessStartInfo("git", "-c user.name=Tester -c user.email=tester@localhost " + arguments)
            {
                WorkingDirectory = directory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Any nonzero exit fails the test with git's error text.
                Assert.True(process.ExitCode == 0, "git " + arguments + ": " + process.StandardError.ReadToEnd());
                return output.Trim();
            }
        }

        /// <summary>A bare repository with one commit of Demo\Program.cs, as a remote.</summary>
        protected string MakeRemote()
        {
            // Both folders lie in the working folder, root\a\b, so Dispose removes them along with
            // root.
            var remote = Path.Combine(Environment.CurrentDirectory, "remote.git");
            var work = Path.Combine(Environment.CurrentDirectory, "work");
            Directory.CreateDirectory(Path.Combine(work, "Demo"));
            Git(Environment.CurrentDirectory, "init -q --bare remote.git");
            Git(work, "init -q");
            File.WriteAllText(Path.Combine(work, "Demo", "Program.cs"), "class Program\n{\n}\n");
            Git(work, "add .");
            Git(work, "commit -q -m first");
            // An explicit refspec pushes to master whatever the work repository's default branch
            // is called.
            Git(work, "push -q \"" + remote + "\" HEAD:refs/heads/master");
            // Points the bare repository's HEAD at master, so a clone checks out that branch.
            Git(remote, "symbolic-ref HEAD refs/heads/master");
            return remote;
        }

        private static void DeleteFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                // Clears read-only attributes first, because git writes its object files read-only
                // and Directory.Delete fails on read-only files.
                File.SetAttributes(file, FileAttributes.Normal);
            }

            Directory.Delete(path, true);
        }
    }
}
