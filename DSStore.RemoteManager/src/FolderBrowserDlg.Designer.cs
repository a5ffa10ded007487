namespace DSStore.RemoteManager
{
    partial class FolderBrowserDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderBrowserDlg));
            this.directoryTree1 = new DSStore.RemoteManager.DirectoryTree();
            this.btnCreateFolder = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // directoryTree1
            // 
            resources.ApplyResources(this.directoryTree1, "directoryTree1");
            this.directoryTree1.Name = "directoryTree1";
            this.directoryTree1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.directoryTree1_LoadCompleted);
            this.directoryTree1.BeginLoad += new System.EventHandler(this.directoryTree1_BeginLoad);
            // 
            // btnCreateFolder
            // 
            resources.ApplyResources(this.btnCreateFolder, "btnCreateFolder");
            this.btnCreateFolder.Name = "btnCreateFolder";
            this.btnCreateFolder.UseVisualStyleBackColor = true;
            this.btnCreateFolder.Click += new System.EventHandler(this.btnCreateFolder_Click);
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FolderBrowserDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCreateFolder);
            this.Controls.Add(this.directoryTree1);
            this.Name = "FolderBrowserDlg";
            this.ResumeLayout(false);
        }

        #endregion

        private DirectoryTree directoryTree1;
        private System.Windows.Forms.Button btnCreateFolder;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
    }
}
