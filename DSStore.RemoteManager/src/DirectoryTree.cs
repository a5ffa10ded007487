/*
 * A user control that shows the server's directory tree and loads it lazily over one shared
 * directory client. AsyncLoad creates the client, clears the tree, adds a root node and lists its
 * children on a delegate thread. Expanding a node relists the children of each of that node's
 * children, so the tree always holds one level more than is visible. Each listing raises
 * BeginLoad, then LoadCompleted from GetListDirectoryCallback, and nodes are added through
 * BeginInvoke on the control's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.ComponentModel;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    public partial class DirectoryTree : UserControl
    {
        /// <summary>
        /// Replaced on every AsyncLoad and shared by all concurrent listings, which lock on it.
        /// </summary>
        private IServerDirectory client;
        /// <summary>
        /// Gives the path from the first drive segment of the selected node's FullPath. With root
        /// "Server", child "C:\" and grandchild "Data", FullPath is "Server\C:\\Data", which
        /// matches as "C:\\Data" and becomes "C:\Data". It is empty when nothing is selected or the
        /// root is selected.
        /// </summary>
        public string DirectoryName
        {
            get
            {
                TreeNode node = tvDirectory.SelectedNode;
                string dir = string.Empty;
                if (node != null)
                {
                    dir = Regex.Match(node.FullPath, @"[^\\]+:\\.*", RegexOptions.IgnoreCase).Value;
                    // A drive node's text already ends in a backslash, so joining it with the
                    // tree's separator doubles the backslash.
                    dir = dir.Replace(@"\\", @"\");
                }
                return dir;
            }
        }

        public DirectoryTree()
        {
            InitializeComponent();
        }

        #region Load
        /// <summary>
        /// Runs on a delegate thread, not the UI thread. An exception thrown here reaches
        /// LoadCompleted as its error.
        /// </summary>
        private void GetListDirectory(TreeNode node, string dir)
        {
            OnBeginLoad(null);
            string[] dirs;
            // Sibling nodes load at once on one client, and Mono's net.tcp channel hands the replies
            // of concurrent calls to whichever call reads first, so the calls take turns.
            lock (client) dirs = client.ListDirectory(dir);
            FillNodes(node, GenerateNodes(dirs));
        }

        /// <summary>
        /// EndInvoke completes the call and rethrows any exception from GetListDirectory, which
        /// LoadCompleted gets as its error. It runs on a pool thread, so LoadCompleted handlers run
        /// off the UI thread.
        /// </summary>
        private void GetListDirectoryCallback(IAsyncResult ar)
        {
            // The delegate passed itself as the state in BeginInvoke, so the same instance ends
            // the call.
            Action<TreeNode, string> action = ar.AsyncState as Action<TreeNode, string>;
            Exception error = null;
            try
            {
                action.EndInvoke(ar);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            // Loads are never reported as cancelled, and the control itself is the user state.
            OnLoadCompleted(new AsyncCompletedEventArgs(error, false, this));
        }

        public void AsyncLoad()
        {
            try
            {
                // A failure here leaves the tree unchanged and raises no load events.
                client = Factory.GetServerDirectoryClient();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Invoke waits, so the old nodes are gone before the new root is queued.
            tvDirectory.Invoke((Action)tvDirectory.Nodes.Clear);
            TreeNode rootNode = new TreeNode()
            {
                Text = Properties.Resources.RootNode_Text
            };
            // Posted before any listing can finish, so the root reaches the tree ahead of its
            // children in the message queue.
            tvDirectory.BeginInvoke((Action<TreeNode[]>)tvDirectory.Nodes.AddRange, (object)new TreeNode[] { rootNode });
            Action<TreeNode, string> action = new Action<TreeNode, string>(GetListDirectory);
            // The root is listed with an empty directory name.
            action.BeginInvoke(rootNode, string.Empty, new AsyncCallback(GetListDirectoryCallback), action);
        }
        #endregion

        #region CreateDirectory
        /// <summary>
        /// Appends a node with the given text under the selected node and does nothing if no node
        /// is selected. The node gets no children until its parent is expanded again.
        /// </summary>
        public void InsertNode(string folderName)
        {
            TreeNode selectedNode = tvDirectory.SelectedNode;
            if (selectedNode == null) return;
            TreeNode newnode = new TreeNode()
            {
                Text = folderName
            };
            selectedNode.Nodes.Insert(selectedNode.Nodes.Count, newnode);
        }
        #endregion

        #region Tools
        /// <summary>
        /// Drive names ending in ":\" keep their full text. Other names keep only their last
        /// segment, so "C:\Data\Logs" becomes "Logs". A name that ends in a backslash without being
        /// a drive gives empty text, and a null array throws, which is reported as the load error.
        /// </summary>
        private TreeNode[] GenerateNodes(string[] dirs)
        {
            int count = dirs.Length;
            TreeNode[] childNodes = new TreeNode[count];
            for (int i = 0; i < count; i++)
            {
                string name = dirs[i];
                if (!name.EndsWith(":\\"))
                {
                    name = Regex.Match(name, @"[^\\]+$").Value;
                }
                childNodes[i] = new TreeNode()
                {
                    Text = name
                };
            }
            return childNodes;
        }

        private void FillNodes(TreeNode parentNode, TreeNode[] childNodes)
        {
            // BeginInvoke does not wait, so LoadCompleted can fire before these nodes appear.
            tvDirectory.BeginInvoke((Action<TreeNode[]>)parentNode.Nodes.AddRange, (object)childNodes);
        }

        public event EventHandler BeginLoad;

        /// <summary>
        /// The tree is disabled only when a BeginLoad handler is attached.
        /// </summary>
        protected virtual void OnBeginLoad(EventArgs e)
        {
            if (BeginLoad != null)
            {
                Utility.SetEnable(this.tvDirectory, false);
                BeginLoad(this, e);
            }
        }

        public event AsyncCompletedEventHandler LoadCompleted;

        /// <summary>
        /// As with BeginLoad, the tree is re-enabled only when a handler is attached.
        /// </summary>
        protected virtual void OnLoadCompleted(AsyncCompletedEventArgs e)
        {
            if (LoadCompleted != null)
            {
                Utility.SetEnable(this.tvDirectory, true);
                LoadCompleted(this, e);
            }
        }
        #endregion

        #region Tree events

        /// <summary>
        /// Starts one asynchronous listing for each child of the expanding node, so each of them
        /// raises its own BeginLoad and LoadCompleted pair.
        /// </summary>
        private void tvDirectory_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            foreach (TreeNode node in e.Node.Nodes)
            {
                // Clearing first keeps a repeated expand from adding the same grandchildren twice.
                tvDirectory.Invoke((Action)node.Nodes.Clear);
                // Unlike DirectoryName, the doubled backslash is kept here, so "C:\\Data" is what
                // gets sent.
                string dir = Regex.Match(node.FullPath, @"[^\\]+:\\.*", RegexOptions.IgnoreCase).Value;
                Action<TreeNode, string> action = new Action<TreeNode, string>(GetListDirectory);
                action.BeginInvoke(node, dir, new AsyncCallback(GetListDirectoryCallback), action);
            }
        }

        private void tvDirectory_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.Collapse();
        }
        #endregion
    }
}
