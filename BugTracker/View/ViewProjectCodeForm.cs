/*
 * Shows one project file in a code box and starts a new bug from the current selection there. The
 * constructor builds the file's full path and loads its text. The Add Bug button hands that path
 * to the add/edit bug form, along with a Bug holding the project id, file name and the selection's
 * start and end. That form is shown modally and disposed when it closes.
 */
using BugTracker.Model;
using FastColoredTextBoxNS;
using System;
using System.IO;
using System.Windows.Forms;

namespace BugTracker.View
{
    public partial class ViewProjectCodeForm : MetroFramework.Forms.MetroForm
    {
        private int projectId { get; set; }
        private string fileName { get; set; }
        private string fullFilePath { get; set; }

        /// <summary>
        /// Shows the project's file; a bug added from here is tied to the lines selected in it.
        /// </summary>
        public ViewProjectCodeForm(int id, string selectedFileName, string projectFullFilePath)
        {
            projectId = id;
            fileName = selectedFileName;
            // Folder and file are joined with a backslash, so folder C:\P and file A.cs give
            // C:\P\A.cs.
            fullFilePath = string.Format("{0}\\{1}", projectFullFilePath, selectedFileName);
            WindowState = FormWindowState.Maximized;
            InitializeComponent();
            projectCodeText.Language = Language.CSharp;
            try
            {
                // A read that throws an IOException, such as a missing file, leaves the box empty
                // and the form still opens; other exceptions are not caught.
                projectCodeText.Text = File.ReadAllText(fullFilePath);
            }
            catch (IOException)
            {
            }
        }

        private void addBug_Click(object sender, EventArgs e)
        {
            // Positions are stored as Place text in the form (char,line), counted from zero; a
            // selection from character 4 to 10 of the third line gives "(4,2)" and "(10,2)".
            var newBug = new Bug
            {
                ProjectId = projectId,
                FileName = fileName,
                LineStart = projectCodeText.Selection.Start.ToString(),
                LineEnd = projectCodeText.Selection.End.ToString()
            };
            using (var addEditBug = new AddEditBugForm(fullFilePath, Language.CSharp, newBug))
            {
                addEditBug.ShowDialog();
            }
        }
    }
}
