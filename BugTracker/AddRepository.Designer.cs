namespace BugTracker
{
    partial class AddRepository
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.userName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.password = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.sourceUrl = new MetroFramework.Controls.MetroTextBox();
            this.cloneRepository = new MetroFramework.Controls.MetroLink();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(10, 71);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(75, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "User Name";
            // 
            // userName
            // 
            this.userName.Location = new System.Drawing.Point(146, 71);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(375, 24);
            this.userName.TabIndex = 1;
            this.userName.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(10, 115);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(64, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Password";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(146, 115);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(375, 24);
            this.password.TabIndex = 3;
            this.password.UseSelectable = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(10, 159);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(77, 19);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Source URL";
            // 
            // sourceUrl
            // 
            this.sourceUrl.Location = new System.Drawing.Point(146, 159);
            this.sourceUrl.Name = "sourceUrl";
            this.sourceUrl.Size = new System.Drawing.Size(375, 24);
            this.sourceUrl.TabIndex = 5;
            this.sourceUrl.UseSelectable = true;
            // 
            // cloneRepository
            // 
            this.cloneRepository.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.cloneRepository.Location = new System.Drawing.Point(406, 203);
            this.cloneRepository.Name = "cloneRepository";
            this.cloneRepository.Size = new System.Drawing.Size(115, 35);
            this.cloneRepository.Style = MetroFramework.MetroColorStyle.Red;
            this.cloneRepository.TabIndex = 6;
            this.cloneRepository.Text = "Clone";
            this.cloneRepository.UseSelectable = true;
            this.cloneRepository.Click += new System.EventHandler(this.cloneRepository_Click);
            // 
            // AddRepository
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 254);
            this.Controls.Add(this.cloneRepository);
            this.Controls.Add(this.sourceUrl);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.password);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.metroLabel1);
            this.Name = "AddRepository";
            this.Text = "Clone Repository";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox userName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox password;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox sourceUrl;
        private MetroFramework.Controls.MetroLink cloneRepository;
    }
}
