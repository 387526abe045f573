namespace BugTracker
{
    partial class DeleteProjectForm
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
            this.confirmDelete = new MetroFramework.Controls.MetroLink();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.deleteProjectName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.deleteProjectDescription = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // confirmDelete
            // 
            this.confirmDelete.BackColor = System.Drawing.Color.Red;
            this.confirmDelete.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.confirmDelete.ForeColor = System.Drawing.Color.Red;
            this.confirmDelete.Location = new System.Drawing.Point(147, 222);
            this.confirmDelete.Name = "confirmDelete";
            this.confirmDelete.Size = new System.Drawing.Size(115, 35);
            this.confirmDelete.Style = MetroFramework.MetroColorStyle.Red;
            this.confirmDelete.TabIndex = 0;
            this.confirmDelete.Text = "Confirm Delete";
            this.confirmDelete.UseSelectable = true;
            this.confirmDelete.Click += new System.EventHandler(this.confirmDelete_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(11, 73);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(90, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Project Name";
            // 
            // deleteProjectName
            // 
            // 
            // 
            // 
            this.deleteProjectName.CustomButton.Image = null;
            this.deleteProjectName.CustomButton.Location = new System.Drawing.Point(209, 2);
            this.deleteProjectName.CustomButton.Name = "";
            this.deleteProjectName.CustomButton.Size = new System.Drawing.Size(19, 19);
            this.deleteProjectName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.deleteProjectName.CustomButton.TabIndex = 1;
            this.deleteProjectName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.deleteProjectName.CustomButton.UseSelectable = true;
            this.deleteProjectName.CustomButton.Visible = false;
            this.deleteProjectName.Enabled = false;
            this.deleteProjectName.Lines = new string[0];
            this.deleteProjectName.Location = new System.Drawing.Point(147, 73);
            this.deleteProjectName.MaxLength = 32767;
            this.deleteProjectName.Name = "deleteProjectName";
            this.deleteProjectName.PasswordChar = '\0';
            this.deleteProjectName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.deleteProjectName.SelectedText = "";
            this.deleteProjectName.SelectionLength = 0;
            this.deleteProjectName.SelectionStart = 0;
            this.deleteProjectName.ShortcutsEnabled = true;
            this.deleteProjectName.Size = new System.Drawing.Size(231, 24);
            this.deleteProjectName.TabIndex = 3;
            this.deleteProjectName.UseSelectable = true;
            this.deleteProjectName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.deleteProjectName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(11, 121);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(119, 19);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "Project Description";
            // 
            // deleteProjectDescription
            // 
            // 
            // 
            // 
            this.deleteProjectDescription.CustomButton.Image = null;
            this.deleteProjectDescription.CustomButton.Location = new System.Drawing.Point(187, 1);
            this.deleteProjectDescription.CustomButton.Name = "";
            this.deleteProjectDescription.CustomButton.Size = new System.Drawing.Size(43, 43);
            this.deleteProjectDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.deleteProjectDescription.CustomButton.TabIndex = 1;
            this.deleteProjectDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.deleteProjectDescription.CustomButton.UseSelectable = true;
            this.deleteProjectDescription.CustomButton.Visible = false;
            this.deleteProjectDescription.Enabled = false;
            this.deleteProjectDescription.Lines = new string[0];
            this.deleteProjectDescription.Location = new System.Drawing.Point(147, 117);
            this.deleteProjectDescription.MaxLength = 32767;
            this.deleteProjectDescription.Name = "deleteProjectDescription";
            this.deleteProjectDescription.PasswordChar = '\0';
            this.deleteProjectDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.deleteProjectDescription.SelectedText = "";
            this.deleteProjectDescription.SelectionLength = 0;
            this.deleteProjectDescription.SelectionStart = 0;
            this.deleteProjectDescription.ShortcutsEnabled = true;
            this.deleteProjectDescription.Size = new System.Drawing.Size(231, 45);
            this.deleteProjectDescription.TabIndex = 5;
            this.deleteProjectDescription.UseSelectable = true;
            this.deleteProjectDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.deleteProjectDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // DeleteProjectForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Alert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(416, 300);
            this.Controls.Add(this.deleteProjectDescription);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.deleteProjectName);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.confirmDelete);
            this.Name = "DeleteProjectForm";
            this.Resizable = false;
            this.Text = "Please Confirm you wish to Delete";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLink confirmDelete;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox deleteProjectName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox deleteProjectDescription;
    }
}
