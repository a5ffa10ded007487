namespace DSStore.RemoteManager
{
    partial class DirectoryTree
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tvDirectory = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tvDirectory
            // 
            this.tvDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDirectory.Location = new System.Drawing.Point(0, 0);
            this.tvDirectory.Name = "tvDirectory";
            this.tvDirectory.Size = new System.Drawing.Size(150, 150);
            this.tvDirectory.TabIndex = 0;
            this.tvDirectory.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvDirectory_AfterCollapse);
            this.tvDirectory.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDirectory_BeforeExpand);
            // 
            // DirectoryTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvDirectory);
            this.Name = "DirectoryTree";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView tvDirectory;
    }
}
