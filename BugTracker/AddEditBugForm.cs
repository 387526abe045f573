/*
 * Lets the user add or edit one bug. It shows a source file in a syntax-highlighting editor with
 * the bug's recorded range selected, next to fields for name, description, test case, status,
 * severity and creator. The constructor fills the combo boxes from UserController and the two
 * enums, then fills the fields when the bug already has an Id. Saving builds a Bug from the fields
 * plus the file, project and range of the bug passed in, and hands it with the editor's text to
 * BugController. Deleting asks for confirmation first, and both saving and deleting close the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DataModel;
using BugTracker.Model;
using BugTracker.Controller;
using BugTracker.Enum;
using FastColoredTextBoxNS;
using System.Security.Cryptography;

namespace BugTracker
{
    public partial class AddEditBugForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The bug the form was opened with; its FileName, ProjectId and line range are copied
        /// unchanged into every saved bug.
        /// </summary>
        private Bug BugModel { get; set; }
        private string fullFilePath { get; set; }

        private BugController _bugController;
        private UserController _userController;
        public AddEditBugForm(string filePath, Language codeLanguage, Bug bugModel)
            {
            fullFilePath = filePath;
            _bugController = new BugController();
            _userController = new UserController();
            WindowState = FormWindowState.Maximized;
            BugModel = bugModel;
            // Controls exist only after InitializeComponent, so the language, file text and
            // selection are set after it, and the text must be loaded before the range can be
            // selected.
            InitializeComponent();
            selectedCodeText.Language = codeLanguage;
            showFile(filePath);
            highlightCode(bugModel.LineStart, bugModel.LineEnd);

            var userList = _userController.GetUserList();
            bugCreatedBy.DataSource = userList;
            bugCreatedBy.DisplayMember = "FullName";
            bugCreatedBy.ValueMember = "UserId";

            bugSeverity.DataSource = System.Enum.GetValues(typeof(BugSeverityEnum));
            bugSeverity.DropDownStyle = ComboBoxStyle.DropDownList;

            // TempSaved is left out of the status choices, so list positions are offset from enum
            // values; fillBugForm makes up for this.
            var statusVals = System.Enum.GetValues(typeof(BugStatusEnum)).Cast<BugStatusEnum>().Where(item => item != BugStatusEnum.TempSaved).ToArray();
            bugStatus.DataSource = statusVals;
            bugStatus.DropDownStyle = ComboBoxStyle.DropDownList;

            // A null Id means add mode, where the delete link is hidden by giving it zero size.
            if (bugModel.Id != null)
            {
                Text = $"Edit Bug - #{BugModel.Id}";
                fillBugForm(bugModel);
            }
            else
            {
                deleteBug.Size = new Size(0, 0);
                Text = "Add Bug";
            }
        }

        public void showFile(string fullFilePath)
        {

            try
            {
                // On an IOException the editor is left empty and the form still opens.
                string content = File.ReadAllText(fullFilePath);
                selectedCodeText.Text = content;
            }
            catch(IOException) {
        }
}
        public void highlightCode(string startLine, string endLine)
        {
            // Accepts a position written as "(a,b)": the brackets are stripped and the rest is
            // split on the comma, so "(4,12)" gives "4" and "12".
            var starts = startLine.Replace("(", "").Replace(")", "").Split(',');
            var ends = endLine.Replace("(", "").Replace(")", "").Split(',');
            // Any other shape, or a number that fails to parse, leaves the current selection
            // unchanged.
            if (starts.Count() == 2 && ends.Count() == 2)
            {
                try
                {
                    selectedCodeText.Selection.Start = new Place(Int32.Parse(starts[0]), Int32.Parse(starts[1]));
                    selectedCodeText.Selection.End = new Place(Int32.Parse(ends[0]), Int32.Parse(ends[1]));
                }
                catch
                {

                }
            }


        }


        public void fillBugForm(Bug bugModel)
        {
            bugName.Text = bugModel.Name;
            bugDescription.Text = bugModel.Description;
            bugTestCase.Text = bugModel.TestCase;
            bugCreatedBy.SelectedValue = bugModel.CreatedById;
            // Status value minus one gives its position in the TempSaved-free list, e.g. a status
            // of 3 selects index 2. Severity uses its value directly.
            bugStatus.SelectedIndex = ((int)bugModel.Status) - 1;
            bugSeverity.SelectedIndex = ((int)bugModel.Severity);

        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (BugModel.Id == null)
            {
                // New bug: no Id is set and the creation time is the current UTC time.
                Bug bugModelToSave = new Bug
                {
                    Name = bugName.Text,
                    CreatedById = (int)bugCreatedBy.SelectedValue,
                    CreatedDate = DateTime.UtcNow,
                    FileName = BugModel.FileName,
                    Severity = (BugSeverityEnum)bugSeverity.SelectedValue,
                    Status = (BugStatusEnum)bugStatus.SelectedValue,
                    ProjectId = BugModel.ProjectId,
                    Description = bugDescription.Text,
                    LineStart = BugModel.LineStart,
                    LineEnd = BugModel.LineEnd,
                    TestCase = bugTestCase.Text

                };
                var fileContents = selectedCodeText.Text;
                _bugController.SaveBug(bugModelToSave, fileContents);
            }
            else
            {
                // Existing bug: keeps its Id and original creation date.
                Bug bugModelToSave = new Bug
                {
                    Id = BugModel.Id,
                    Name = bugName.Text,
                    CreatedById = (int)bugCreatedBy.SelectedValue,
                    CreatedDate = BugModel.CreatedDate,
                    FileName = BugModel.FileName,
                    Severity = (BugSeverityEnum)bugSeverity.SelectedValue,
                    Status = (BugStatusEnum)bugStatus.SelectedValue,
                    ProjectId = BugModel.ProjectId,
                    Description = bugDescription.Text,
                    LineStart = BugModel.LineStart,
                    LineEnd = BugModel.LineEnd,
                    TestCase = bugTestCase.Text
                };
                // Only when marked Finished is the stored range replaced by the editor's current
                // selection, in its string form, which highlightCode reads back later.
                if(bugModelToSave.Status == BugStatusEnum.Finished)
                {
                    bugModelToSave.LineStart = selectedCodeText.Selection.Start.ToString();
                    bugModelToSave.LineEnd = selectedCodeText.Selection.End.ToString();
                }
                // The editor's full text is passed along with the bug, including any edits made
                // here.
                var fileContents = selectedCodeText.Text;
                _bugController.SaveBug(bugModelToSave, fileContents);

            }
            this.Close();
        }

        private void deleteBug_Click(object sender, EventArgs e)
        {
            // Deletion needs a stored Id; in add mode the click does nothing.
            if (BugModel.Id != null)
            {
                DialogResult confirm = MetroFramework.MetroMessageBox.Show(this, "Are you sure you wish to delete Bug?", "Deleting Bug", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);

                if (confirm == DialogResult.OK)
                {
                    _bugController.DeleteBug(BugModel.Id.Value);
                    this.Close();
                }
            }
        }
        private void selectedCodeText_Load(object sender, EventArgs e)
        {

        }
    }
}
