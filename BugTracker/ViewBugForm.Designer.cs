namespace BugTracker
{
    partial class ViewBugForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.metroListView1 = new MetroFramework.Controls.MetroListView();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.searchById = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.searchByName = new MetroFramework.Controls.MetroTextBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addBugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAllBugs = new MetroFramework.Controls.MetroButton();
            this.filterByBugStatus = new MetroFramework.Controls.MetroComboBox();
            this.commitChangesButton = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(20, 60);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.metroListView1);
            this.splitContainer1.Size = new System.Drawing.Size(1346, 557);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 5;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(300, 557);
            this.treeView1.TabIndex = 1;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // metroListView1
            // 
            this.metroListView1.AllowSorting = true;
            this.metroListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroListView1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.metroListView1.FullRowSelect = true;
            this.metroListView1.Location = new System.Drawing.Point(0, 0);
            this.metroListView1.Name = "metroListView1";
            this.metroListView1.OwnerDraw = true;
            this.metroListView1.Size = new System.Drawing.Size(1042, 557);
            this.metroListView1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroListView1.TabIndex = 0;
            this.metroListView1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroListView1.UseCompatibleStateImageBehavior = false;
            this.metroListView1.UseSelectable = true;
            this.metroListView1.UseStyleColors = true;
            this.metroListView1.SelectedIndexChanged += new System.EventHandler(this.metroListView1_SelectedIndexChanged);
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(542, 7);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(81, 19);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "Search By Id";
            // 
            // searchById
            // 
            this.searchById.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchById.CustomButton.Image = null;
            this.searchById.CustomButton.Location = new System.Drawing.Point(122, 2);
            this.searchById.CustomButton.Name = "";
            this.searchById.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.searchById.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchById.CustomButton.TabIndex = 1;
            this.searchById.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchById.CustomButton.UseSelectable = true;
            this.searchById.CustomButton.Visible = false;
            this.searchById.Lines = new string[0];
            this.searchById.Location = new System.Drawing.Point(542, 30);
            this.searchById.MaxLength = 32767;
            this.searchById.Name = "searchById";
            this.searchById.PasswordChar = '\0';
            this.searchById.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchById.SelectedText = "";
            this.searchById.SelectionLength = 0;
            this.searchById.SelectionStart = 0;
            this.searchById.ShortcutsEnabled = true;
            this.searchById.Size = new System.Drawing.Size(142, 22);
            this.searchById.TabIndex = 7;
            this.searchById.UseSelectable = true;
            this.searchById.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.searchById.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(696, 7);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(106, 19);
            this.metroLabel2.TabIndex = 8;
            this.metroLabel2.Text = "Search By Name";
            // 
            // searchByName
            // 
            this.searchByName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchByName.CustomButton.Image = null;
            this.searchByName.CustomButton.Location = new System.Drawing.Point(122, 2);
            this.searchByName.CustomButton.Name = "";
            this.searchByName.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.searchByName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchByName.CustomButton.TabIndex = 1;
            this.searchByName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchByName.CustomButton.UseSelectable = true;
            this.searchByName.CustomButton.Visible = false;
            this.searchByName.Lines = new string[0];
            this.searchByName.Location = new System.Drawing.Point(696, 32);
            this.searchByName.MaxLength = 32767;
            this.searchByName.Name = "searchByName";
            this.searchByName.PasswordChar = '\0';
            this.searchByName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchByName.SelectedText = "";
            this.searchByName.SelectionLength = 0;
            this.searchByName.SelectionStart = 0;
            this.searchByName.ShortcutsEnabled = true;
            this.searchByName.Size = new System.Drawing.Size(142, 22);
            this.searchByName.TabIndex = 9;
            this.searchByName.UseSelectable = true;
            this.searchByName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.searchByName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton1
            // 
            this.metroButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton1.Location = new System.Drawing.Point(844, 30);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(91, 22);
            this.metroButton1.TabIndex = 10;
            this.metroButton1.Text = "Search";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addBugToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addBugToolStripMenuItem
            // 
            this.addBugToolStripMenuItem.Name = "addBugToolStripMenuItem";
            this.addBugToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.addBugToolStripMenuItem.Text = "View/ Add Bug(s)";
            this.addBugToolStripMenuItem.Click += new System.EventHandler(this.addBugToolStripMenuItem_Click);
            // 
            // viewAllBugs
            // 
            this.viewAllBugs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.viewAllBugs.Location = new System.Drawing.Point(999, 30);
            this.viewAllBugs.Name = "viewAllBugs";
            this.viewAllBugs.Size = new System.Drawing.Size(91, 22);
            this.viewAllBugs.TabIndex = 11;
            this.viewAllBugs.Text = "View All";
            this.viewAllBugs.UseSelectable = true;
            this.viewAllBugs.Click += new System.EventHandler(this.viewAllBugs_Click);
            // 
            // filterByBugStatus
            // 
            this.filterByBugStatus.FormattingEnabled = true;
            this.filterByBugStatus.ItemHeight = 23;
            this.filterByBugStatus.Location = new System.Drawing.Point(1117, 23);
            this.filterByBugStatus.Name = "filterByBugStatus";
            this.filterByBugStatus.Size = new System.Drawing.Size(214, 29);
            this.filterByBugStatus.TabIndex = 12;
            this.filterByBugStatus.UseSelectable = true;
            this.filterByBugStatus.SelectedIndexChanged += new System.EventHandler(this.filterByBugStatus_SelectedIndexChanged);
            // 
            // commitChangesButton
            // 
            this.commitChangesButton.Location = new System.Drawing.Point(163, 30);
            this.commitChangesButton.Name = "commitChangesButton";
            this.commitChangesButton.Size = new System.Drawing.Size(109, 22);
            this.commitChangesButton.TabIndex = 13;
            this.commitChangesButton.Text = "Commit Changes";
            this.commitChangesButton.UseSelectable = true;
            this.commitChangesButton.Click += new System.EventHandler(this.commitChangesButton_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(296, 30);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(110, 22);
            this.metroButton2.TabIndex = 14;
            this.metroButton2.Text = "View Commit";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // ViewBugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1386, 637);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.commitChangesButton);
            this.Controls.Add(this.filterByBugStatus);
            this.Controls.Add(this.viewAllBugs);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.searchByName);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.searchById);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ViewBugForm";
            this.Text = "View Bugs";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MetroFramework.Controls.MetroListView metroListView1;
        private System.Windows.Forms.TreeView treeView1;
        private MetroFramework.Controls.MetroTextBox searchByName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox searchById;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton metroButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addBugToolStripMenuItem;
        private MetroFramework.Controls.MetroButton viewAllBugs;
        private MetroFramework.Controls.MetroComboBox filterByBugStatus;
        private MetroFramework.Controls.MetroButton commitChangesButton;
        private MetroFramework.Controls.MetroButton metroButton2;
    }
}
