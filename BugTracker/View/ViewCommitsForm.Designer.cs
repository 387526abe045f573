using MetroFramework.Controls;

namespace BugTracker.View
{
    public class ViewCommitsForm : MetroFramework.Forms.MetroForm
    {
        private BugTracker.Controller.GitController _gitController;
        private string filePath { get; set; }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ViewCommitsForm(string path)
        {
            _gitController = new Controller.GitController();
            filePath = path;
            InitializeComponent();
            FillTableData();
        }
        public void FillTableData()
        {
            metroListViewForCommits.View = System.Windows.Forms.View.Details;
            metroListViewForCommits.Columns.Add("Id").Width = 280;
            metroListViewForCommits.Columns.Add("Name").Width = 300;
            metroListViewForCommits.Columns.Add("Author").Width = 100;
            metroListViewForCommits.Columns.Add("Created Date").Width = 150;
            metroListViewForCommits.GridLines = true;
            metroListViewForCommits.ShowItemToolTips = true;

            var commits = this._gitController.GetCommits(filePath);
            metroListViewForCommits.Items.Clear();

            foreach (var commit in commits)
            {
                var item = new System.Windows.Forms.ListViewItem(new string[] { commit.Id, commit.Name, commit.Author, commit.CreatedDate.ToString() });
                metroListViewForCommits.Items.Add(item);
            }
        }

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
            this.metroListViewForCommits = new MetroFramework.Controls.MetroListView();
            this.SuspendLayout();
            // 
            // metroListViewForCommits
            // 
            this.metroListViewForCommits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroListViewForCommits.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.metroListViewForCommits.FullRowSelect = true;
            this.metroListViewForCommits.Location = new System.Drawing.Point(20, 60);
            this.metroListViewForCommits.Name = "metroListViewForCommits";
            this.metroListViewForCommits.OwnerDraw = true;
            this.metroListViewForCommits.Size = new System.Drawing.Size(825, 404);
            this.metroListViewForCommits.TabIndex = 0;
            this.metroListViewForCommits.UseCompatibleStateImageBehavior = false;
            this.metroListViewForCommits.UseSelectable = true;
            // 
            // ViewCommitsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 484);
            this.Controls.Add(this.metroListViewForCommits);
            this.Name = "ViewCommitsForm";
            this.Text = "View Commits";
            this.ResumeLayout(false);

        }

        #endregion

        private MetroListView metroListViewForCommits;
    }
}
