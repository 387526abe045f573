using System;
using System.Windows.Forms;

namespace BugTracker
{
    public class ViewProjectForm : MetroFramework.Forms.MetroForm
    {
        private BugTracker.Controller.ProjectController _projectController;
        private Boolean? enableView = null;
        private Boolean? enableEdit = null;
        private Boolean? enableDelete = null;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public ViewProjectForm()
        {
           
            _projectController = new BugTracker.Controller.ProjectController();
            DoubleBuffered = true;
            WindowState = FormWindowState.Maximized;
            Style = (MetroFramework.MetroColorStyle)5;
            InitializeComponent();
            createProjectView(3);
        }
        public void createProjectView(int colourId)
        {
            
            var Projects = _projectController.GetProjects();
            int width = 165;
            int height = 80;

            foreach (var project in Projects)
            {
                var i = new MetroFramework.Controls.MetroTile();
                flowLayoutPanel1.Controls.Remove(i);
                i.Theme = MetroFramework.MetroThemeStyle.Light;
                i.Click += openProjectBugButton_Click;
                i.Style = (MetroFramework.MetroColorStyle)colourId;
                i.Width = width;
                i.Height = height;
                i.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
                i.Text = $"{project.ProjectId}#\n{project.Name}";
                i.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               
                flowLayoutPanel1.Controls.Add(i);
            }

            var addBtn = new MetroFramework.Controls.MetroTile();
            addBtn.Width = width;
            addBtn.Height = height;
            addBtn.Click += addProject_Click;
            addBtn.TileImage = global::BugTracker.Properties.Resources.addIcon1;
            addBtn.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            addBtn.UseTileImage = true;
            addBtn.Theme = MetroFramework.MetroThemeStyle.Dark;
            flowLayoutPanel1.Controls.Add(addBtn);

        }
        private void addProject_Click(object sender, EventArgs e)
        {
            using (var form = new AddEditProjectForm(this, 0))
            {
               
                form.ShowDialog();
               
            }


        }
        private void openProjectBugButton_Click(object sender, EventArgs e)
        {
            var curentProjectBtn = (MetroFramework.Controls.MetroTile)sender;
            var match = System.Text.RegularExpressions.Regex.Match(curentProjectBtn.Text, @"\d+");


            int id = int.Parse(match.Value);

            if (enableEdit == true)
            {
                using (var form = new AddEditProjectForm(this, id))
                {

                    form.ShowDialog();

                }
            }
            else if (enableDelete == true)
            {
                using (var form = new DeleteProjectForm(this, id))
                {

                    form.ShowDialog();


                }
            }
            else
            {
                using (var form = new ViewBugForm(id))
                {

                    form.ShowDialog();


                }
            }
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            refresh_ViewProjectForm();
        }

        public void refresh_ViewProjectForm()
        {
            
            ViewProjectForm f = new ViewProjectForm();
            this.Hide();
            f.ShowDialog();
            this.Close();

        }

        private void ViewProjectButton_Click(object sender, EventArgs e)
        {
            enableView = true;
            enableEdit = false;
            enableDelete = false;
            Text = "Select Project";
            Style = (MetroFramework.MetroColorStyle)5;
            Theme = MetroFramework.MetroThemeStyle.Light;
            Refresh();
        }

        private void EditProjectView_Click(object sender, EventArgs e)
        {
            enableView = false;
            enableEdit = true;
            enableDelete = false;
            Text = "Edit Project";
            Style = (MetroFramework.MetroColorStyle)14;
            Theme = MetroFramework.MetroThemeStyle.Dark;
            Refresh();
        }

        private void deleteProjectButton_Click(object sender, EventArgs e)
        {
            enableView = false;
            enableEdit = false;
            enableDelete = true;
            Text = "Delete Project";
            Style = (MetroFramework.MetroColorStyle)13;
            Theme = MetroFramework.MetroThemeStyle.Dark;
            Refresh();
        }

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroTabControl1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(178, 18);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(99, 34);
            this.metroButton1.TabIndex = 0;
            this.metroButton1.Text = "Refresh";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.metroButton2.Location = new System.Drawing.Point(612, 18);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(73, 34);
            this.metroButton2.TabIndex = 1;
            this.metroButton2.Text = "Edit";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.EditProjectView_Click);
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.metroTabPage1);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.Location = new System.Drawing.Point(20, 60);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(797, 356);
            this.metroTabControl1.TabIndex = 3;
            this.metroTabControl1.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTabControl1.UseSelectable = true;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.flowLayoutPanel1);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(789, 314);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Page 1";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(789, 314);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // metroButton3
            // 
            this.metroButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.metroButton3.Location = new System.Drawing.Point(691, 18);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(69, 34);
            this.metroButton3.TabIndex = 4;
            this.metroButton3.Text = "Delete";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.deleteProjectButton_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.metroButton4.Location = new System.Drawing.Point(528, 18);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(78, 34);
            this.metroButton4.TabIndex = 5;
            this.metroButton4.Text = "View";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.ViewProjectButton_Click);
            // 
            // ViewProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 436);
            this.Controls.Add(this.metroButton4);
            this.Controls.Add(this.metroButton3);
            this.Controls.Add(this.metroTabControl1);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "ViewProjectForm";
            this.Text = "Select Project";
            this.metroTabControl1.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroButton4;
    }
}
