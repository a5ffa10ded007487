namespace DSStore.RemoteManager
{
    partial class UcMain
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
            this.btnConsole = new System.Windows.Forms.Button();
            this.btnFolders = new System.Windows.Forms.Button();
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnConsole
            // 
            this.btnConsole.Click += new System.EventHandler(this.btnConsole_Click);
            this.btnConsole.Location = new System.Drawing.Point(40, 40);
            this.btnConsole.Name = "btnConsole";
            this.btnConsole.Size = new System.Drawing.Size(200, 23);
            this.btnConsole.Text = "Remote console...";
            // 
            // btnFolders
            // 
            this.btnFolders.Click += new System.EventHandler(this.btnFolders_Click);
            this.btnFolders.Location = new System.Drawing.Point(40, 80);
            this.btnFolders.Name = "btnFolders";
            this.btnFolders.Size = new System.Drawing.Size(200, 23);
            this.btnFolders.Text = "Server folders...";
            // 
            // lblFolder
            // 
            this.lblFolder.Location = new System.Drawing.Point(40, 120);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(100, 20);
            this.lblFolder.Text = "Selected folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Location = new System.Drawing.Point(150, 120);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(360, 20);
            // 
            // UcMain
            // 
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.btnFolders);
            this.Controls.Add(this.btnConsole);
            this.Name = "UcMain";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnConsole;
        private System.Windows.Forms.Button btnFolders;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.TextBox txtFolder;
    }
}
