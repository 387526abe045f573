using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using FastColoredTextBoxNS;

namespace BugTracker
{
    partial class AddEditBugForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditBugForm));
            this.selectedCodeText = new FastColoredTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.bugName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.bugDescription = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.bugTestCase = new MetroFramework.Controls.MetroTextBox();
            this.bugStatus = new ComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.bugSeverity = new ComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.Save = new MetroFramework.Controls.MetroLink();
            this.bugCreatedBy = new ComboBox();
            this.deleteBug = new MetroFramework.Controls.MetroLink();
            splitContainer1 = new SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCodeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectedCodeText
            // 
            this.selectedCodeText.AutoCompleteBracketsList = new char[] {
        '(',
        ')',
        '{',
        '}',
        '[',
        ']',
        '\"',
        '\"',
        '\'',
        '\''};
            this.selectedCodeText.AutoScrollMinSize = new System.Drawing.Size(27, 14);
            this.selectedCodeText.BackBrush = null;
            this.selectedCodeText.CharHeight = 14;
            this.selectedCodeText.CharWidth = 8;
            this.selectedCodeText.Cursor = Cursors.IBeam;
            this.selectedCodeText.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.selectedCodeText.Dock = DockStyle.Fill;
            this.selectedCodeText.IsReplaceMode = false;
            this.selectedCodeText.Location = new Point(0, 0);
            this.selectedCodeText.Name = "selectedCodeText";
            this.selectedCodeText.Paddings = new Padding(0);
            this.selectedCodeText.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.selectedCodeText.ServiceColors = ((FastColoredTextBoxNS.ServiceColors)(resources.GetObject("selectedCodeText.ServiceColors")));
            this.selectedCodeText.Size = new Size(464, 474);
            this.selectedCodeText.TabIndex = 0;
            this.selectedCodeText.Zoom = 100;
            this.selectedCodeText.Load += new System.EventHandler(this.selectedCodeText_Load);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(15, 11);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(72, 19);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "Bug Name";
            // 
            // bugName
            // 
            // 
            // 
            // 
            this.bugName.CustomButton.Image = null;
            this.bugName.CustomButton.Location = new Point(310, 1);
            this.bugName.CustomButton.Name = "";
            this.bugName.CustomButton.Size = new Size(19, 19);
            this.bugName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.bugName.CustomButton.TabIndex = 1;
            this.bugName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.bugName.CustomButton.UseSelectable = true;
            this.bugName.CustomButton.Visible = false;
            this.bugName.Lines = new string[0];
            this.bugName.Location = new Point(15, 33);
            this.bugName.MaxLength = 32767;
            this.bugName.Name = "bugName";
            this.bugName.PasswordChar = '\0';
            this.bugName.ScrollBars = ScrollBars.None;
            this.bugName.SelectedText = "";
            this.bugName.SelectionLength = 0;
            this.bugName.SelectionStart = 0;
            this.bugName.ShortcutsEnabled = true;
            this.bugName.Size = new Size(330, 21);
            this.bugName.TabIndex = 2;
            this.bugName.UseSelectable = true;
            this.bugName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.bugName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(15, 69);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(74, 19);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "Description";
            // 
            // bugDescription
            // 
            // 
            // 
            // 
            this.bugDescription.CustomButton.Image = null;
            this.bugDescription.CustomButton.Location = new Point(276, 1);
            this.bugDescription.CustomButton.Name = "";
            this.bugDescription.CustomButton.Size = new Size(53, 53);
            this.bugDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.bugDescription.CustomButton.TabIndex = 1;
            this.bugDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.bugDescription.CustomButton.UseSelectable = true;
            this.bugDescription.CustomButton.Visible = false;
            this.bugDescription.Lines = new string[0];
            this.bugDescription.Location = new Point(15, 91);
            this.bugDescription.MaxLength = 32767;
            this.bugDescription.Name = "bugDescription";
            this.bugDescription.PasswordChar = '\0';
            this.bugDescription.ScrollBars = ScrollBars.None;
            this.bugDescription.SelectedText = "";
            this.bugDescription.SelectionLength = 0;
            this.bugDescription.SelectionStart = 0;
            this.bugDescription.ShortcutsEnabled = true;
            this.bugDescription.Size = new Size(330, 55);
            this.bugDescription.TabIndex = 4;
            this.bugDescription.UseSelectable = true;
            this.bugDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.bugDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new Point(15, 158);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new Size(64, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "Test Case";
            // 
            // bugTestCase
            // 
            // 
            // 
            // 
            this.bugTestCase.CustomButton.Image = null;
            this.bugTestCase.CustomButton.Location = new Point(275, 1);
            this.bugTestCase.CustomButton.Name = "";
            this.bugTestCase.CustomButton.Size = new Size(53, 53);
            this.bugTestCase.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.bugTestCase.CustomButton.TabIndex = 1;
            this.bugTestCase.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.bugTestCase.CustomButton.UseSelectable = true;
            this.bugTestCase.CustomButton.Visible = false;
            this.bugTestCase.Lines = new string[0];
            this.bugTestCase.Location = new Point(15, 180);
            this.bugTestCase.MaxLength = 32767;
            this.bugTestCase.Name = "bugTestCase";
            this.bugTestCase.PasswordChar = '\0';
            this.bugTestCase.ScrollBars = ScrollBars.None;
            this.bugTestCase.SelectedText = "";
            this.bugTestCase.SelectionLength = 0;
            this.bugTestCase.SelectionStart = 0;
            this.bugTestCase.ShortcutsEnabled = true;
            this.bugTestCase.Size = new Size(329, 55);
            this.bugTestCase.TabIndex = 6;
            this.bugTestCase.UseSelectable = true;
            this.bugTestCase.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.bugTestCase.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            
            // 
            // bugStatus
            // 
            this.bugStatus.FormattingEnabled = true;
            this.bugStatus.Location = new Point(15, 272);
            this.bugStatus.Name = "bugStatus";
            this.bugStatus.Size = new Size(323, 21);
            this.bugStatus.TabIndex = 17;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new Point(15, 250);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new Size(43, 19);
            this.metroLabel4.TabIndex = 16;
            this.metroLabel4.Text = "Status";
            // 
            // bugSeverity
            // 
            this.bugSeverity.FormattingEnabled = true;
            this.bugSeverity.Location = new Point(15, 318);
            this.bugSeverity.Name = "bugSeverity";
            this.bugSeverity.Size = new Size(323, 21);
            this.bugSeverity.TabIndex = 19;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new Point(15, 296);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(54, 19);
            this.metroLabel5.TabIndex = 18;
            this.metroLabel5.Text = "Severity";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new Point(15, 351);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new Size(74, 19);
            this.metroLabel6.TabIndex = 20;
            this.metroLabel6.Text = "Created By";
            // 
            // Save
            // 
            this.Save.BackColor = Color.Red;
            this.Save.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.Save.ForeColor = Color.Red;
            this.Save.Location = new Point(339, 422);
            this.Save.Name = "Save";
            this.Save.Size = new Size(115, 35);
            this.Save.Style = MetroFramework.MetroColorStyle.Red;
            this.Save.TabIndex = 22;
            this.Save.Text = "Save";
            this.Save.UseSelectable = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bugCreatedBy
            // 
            this.bugCreatedBy.FormattingEnabled = true;
            this.bugCreatedBy.Location = new Point(15, 373);
            this.bugCreatedBy.Name = "bugCreatedBy";
            this.bugCreatedBy.Size = new Size(323, 21);
            this.bugCreatedBy.TabIndex = 21;
            // 
            // deleteBug
            // 
            this.deleteBug.BackColor = Color.Red;
            this.deleteBug.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.deleteBug.ForeColor = Color.Red;
            this.deleteBug.Location = new Point(10, 422);
            this.deleteBug.Name = "deleteBug";
            this.deleteBug.Size = new Size(115, 35);
            this.deleteBug.Style = MetroFramework.MetroColorStyle.Purple;
            this.deleteBug.TabIndex = 23;
            this.deleteBug.Text = "Delete Bug";
            this.deleteBug.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.deleteBug.UseSelectable = true;
            this.deleteBug.Click += new System.EventHandler(this.deleteBug_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(20, 60);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.selectedCodeText);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.deleteBug);
            this.splitContainer1.Panel2.Controls.Add(this.metroLabel1);
            this.splitContainer1.Panel2.Controls.Add(this.Save);
            this.splitContainer1.Panel2.Controls.Add(this.bugName);
            this.splitContainer1.Panel2.Controls.Add(this.metroLabel6);
            this.splitContainer1.Panel2.Controls.Add(this.bugCreatedBy);
            this.splitContainer1.Panel2.Controls.Add(this.metroLabel2);
            this.splitContainer1.Panel2.Controls.Add(this.bugDescription);
            this.splitContainer1.Panel2.Controls.Add(this.metroLabel5);
            this.splitContainer1.Panel2.Controls.Add(this.bugSeverity);
            this.splitContainer1.Panel2.Controls.Add(this.metroLabel3);
            this.splitContainer1.Panel2.Controls.Add(this.bugTestCase);
            this.splitContainer1.Panel2.Controls.Add(this.bugStatus);
            this.splitContainer1.Panel2.Controls.Add(this.metroLabel4);
            this.splitContainer1.Size = new Size(806, 474);
            this.splitContainer1.SplitterDistance = 464;
            this.splitContainer1.TabIndex = 24;
            // 
            // AddEditBugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(846, 554);
            this.Controls.Add(this.splitContainer1);
            this.Name = "AddEditBugForm";
            ((System.ComponentModel.ISupportInitialize)(this.selectedCodeText)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private FastColoredTextBox selectedCodeText;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox bugName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox bugDescription;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox bugTestCase;
        private ComboBox bugStatus;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private ComboBox bugSeverity;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLink Save;
        private ComboBox bugCreatedBy;
        private MetroFramework.Controls.MetroLink deleteBug;
        private SplitContainer splitContainer1;
    }
}
