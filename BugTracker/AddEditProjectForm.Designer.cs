namespace BugTracker
{
    partial class AddEditProjectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.projectDescription = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.projectName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.Save = new MetroFramework.Controls.MetroLink();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.projectBrowseFile = new MetroFramework.Controls.MetroButton();
            this.projectBrowseFileText = new MetroFramework.Controls.MetroTextBox();
            this.cloneRepositoryButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(10, 193);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(74, 19);
            this.metroLabel3.TabIndex = 13;
            this.metroLabel3.Text = "Created By";
            // 
            // projectDescription
            // 
            // 
            // 
            // 
            this.projectDescription.CustomButton.Image = null;
            this.projectDescription.CustomButton.Location = new System.Drawing.Point(331, 1);
            this.projectDescription.CustomButton.Name = "";
            this.projectDescription.CustomButton.Size = new System.Drawing.Size(43, 43);
            this.projectDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.projectDescription.CustomButton.TabIndex = 1;
            this.projectDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.projectDescription.CustomButton.UseSelectable = true;
            this.projectDescription.CustomButton.Visible = false;
            this.projectDescription.Lines = new string[0];
            this.projectDescription.Location = new System.Drawing.Point(146, 115);
            this.projectDescription.MaxLength = 32767;
            this.projectDescription.Name = "projectDescription";
            this.projectDescription.PasswordChar = '\0';
            this.projectDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.projectDescription.SelectedText = "";
            this.projectDescription.SelectionLength = 0;
            this.projectDescription.SelectionStart = 0;
            this.projectDescription.ShortcutsEnabled = true;
            this.projectDescription.Size = new System.Drawing.Size(375, 45);
            this.projectDescription.TabIndex = 12;
            this.projectDescription.UseSelectable = true;
            this.projectDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.projectDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(10, 119);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(119, 19);
            this.metroLabel4.TabIndex = 11;
            this.metroLabel4.Text = "Project Description";
            // 
            // projectName
            // 
            // 
            // 
            // 
            this.projectName.CustomButton.Image = null;
            this.projectName.CustomButton.Location = new System.Drawing.Point(353, 2);
            this.projectName.CustomButton.Name = "";
            this.projectName.CustomButton.Size = new System.Drawing.Size(19, 19);
            this.projectName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.projectName.CustomButton.TabIndex = 1;
            this.projectName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.projectName.CustomButton.UseSelectable = true;
            this.projectName.CustomButton.Visible = false;
            this.projectName.Lines = new string[0];
            this.projectName.Location = new System.Drawing.Point(146, 71);
            this.projectName.MaxLength = 32767;
            this.projectName.Name = "projectName";
            this.projectName.PasswordChar = '\0';
            this.projectName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.projectName.SelectedText = "";
            this.projectName.SelectionLength = 0;
            this.projectName.SelectionStart = 0;
            this.projectName.ShortcutsEnabled = true;
            this.projectName.Size = new System.Drawing.Size(375, 24);
            this.projectName.TabIndex = 10;
            this.projectName.UseSelectable = true;
            this.projectName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.projectName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(10, 71);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(90, 19);
            this.metroLabel5.TabIndex = 9;
            this.metroLabel5.Text = "Project Name";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.Red;
            this.Save.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.Save.ForeColor = System.Drawing.Color.Red;
            this.Save.Location = new System.Drawing.Point(398, 293);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(115, 35);
            this.Save.Style = MetroFramework.MetroColorStyle.Red;
            this.Save.TabIndex = 8;
            this.Save.Text = "Save";
            this.Save.UseSelectable = true;
            this.Save.Click += new System.EventHandler(this.saveProject_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(146, 193);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(375, 21);
            this.comboBox1.TabIndex = 15;
            // 
            // projectBrowseFile
            // 
            this.projectBrowseFile.Location = new System.Drawing.Point(7, 243);
            this.projectBrowseFile.Name = "projectBrowseFile";
            this.projectBrowseFile.Size = new System.Drawing.Size(122, 34);
            this.projectBrowseFile.TabIndex = 16;
            this.projectBrowseFile.Text = "Browse Project";
            this.projectBrowseFile.UseSelectable = true;
            this.projectBrowseFile.Click += new System.EventHandler(this.projectBrowseFile_Click);
            // 
            // projectBrowseFileText
            // 
            this.projectBrowseFileText.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            // 
            // 
            // 
            this.projectBrowseFileText.CustomButton.Image = null;
            this.projectBrowseFileText.CustomButton.Location = new System.Drawing.Point(343, 2);
            this.projectBrowseFileText.CustomButton.Name = "";
            this.projectBrowseFileText.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.projectBrowseFileText.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.projectBrowseFileText.CustomButton.TabIndex = 1;
            this.projectBrowseFileText.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.projectBrowseFileText.CustomButton.UseSelectable = true;
            this.projectBrowseFileText.CustomButton.Visible = false;
            this.projectBrowseFileText.Lines = new string[0];
            this.projectBrowseFileText.Location = new System.Drawing.Point(146, 243);
            this.projectBrowseFileText.MaxLength = 32767;
            this.projectBrowseFileText.Name = "projectBrowseFileText";
            this.projectBrowseFileText.PasswordChar = '\0';
            this.projectBrowseFileText.ReadOnly = true;
            this.projectBrowseFileText.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.projectBrowseFileText.SelectedText = "";
            this.projectBrowseFileText.SelectionLength = 0;
            this.projectBrowseFileText.SelectionStart = 0;
            this.projectBrowseFileText.ShortcutsEnabled = true;
            this.projectBrowseFileText.Size = new System.Drawing.Size(375, 34);
            this.projectBrowseFileText.TabIndex = 17;
            this.projectBrowseFileText.UseSelectable = true;
            this.projectBrowseFileText.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.projectBrowseFileText.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cloneRepositoryButton
            // 
            this.cloneRepositoryButton.Location = new System.Drawing.Point(7, 283);
            this.cloneRepositoryButton.Name = "cloneRepositoryButton";
            this.cloneRepositoryButton.Size = new System.Drawing.Size(122, 34);
            this.cloneRepositoryButton.TabIndex = 18;
            this.cloneRepositoryButton.Text = "Clone Repository";
            this.cloneRepositoryButton.UseSelectable = true;
            this.cloneRepositoryButton.Click += new System.EventHandler(this.cloneRepositoryButton_Click);
            // 
            // AddEditProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 334);
            this.Controls.Add(this.cloneRepositoryButton);
            this.Controls.Add(this.projectBrowseFileText);
            this.Controls.Add(this.projectBrowseFile);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.projectDescription);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.projectName);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.Save);
            this.Name = "AddEditProjectForm";
            this.Text = "Add New Project";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox projectDescription;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox projectName;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLink Save;
        private System.Windows.Forms.ComboBox comboBox1;
        private MetroFramework.Controls.MetroButton projectBrowseFile;
        private MetroFramework.Controls.MetroTextBox projectBrowseFileText;
        private MetroFramework.Controls.MetroButton cloneRepositoryButton;
    }
}
