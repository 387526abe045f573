namespace BugTracker.View
{
    partial class ViewProjectCodeForm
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
            this.projectCodeText = new FastColoredTextBoxNS.FastColoredTextBox();
            this.addBug = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.projectCodeText)).BeginInit();
            this.SuspendLayout();
            // 
            // projectCodeText
            // 
            this.projectCodeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectCodeText.Location = new System.Drawing.Point(20, 60);
            this.projectCodeText.Name = "projectCodeText";
            this.projectCodeText.Size = new System.Drawing.Size(806, 474);
            this.projectCodeText.TabIndex = 0;
            // 
            // addBug
            // 
            this.addBug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addBug.Location = new System.Drawing.Point(716, 25);
            this.addBug.Name = "addBug";
            this.addBug.Size = new System.Drawing.Size(110, 22);
            this.addBug.TabIndex = 1;
            this.addBug.Text = "Add Bug";
            this.addBug.UseSelectable = true;
            this.addBug.Click += new System.EventHandler(this.addBug_Click);
            // 
            // ViewProjectCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 554);
            this.Controls.Add(this.addBug);
            this.Controls.Add(this.projectCodeText);
            this.Name = "ViewProjectCodeForm";
            this.Text = "View Code";
            ((System.ComponentModel.ISupportInitialize)(this.projectCodeText)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FastColoredTextBoxNS.FastColoredTextBox projectCodeText;
        private MetroFramework.Controls.MetroButton addBug;
    }
}
