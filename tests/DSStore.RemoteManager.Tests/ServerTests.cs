/*
 * Drives the remote manager's login wizard, console form, folder browser and service clients end
 * to end against a server hosted by ServerFixture, working each WinForms control through the Ui
 * helper on the control's own thread. The fixture is shared by every test in the class, and the
 * constructor logs in again before each test, so a test that calls LogIn("wrong") does not leave
 * later tests without valid credentials. Server.ToLocal maps server paths such as C:\data onto
 * local folders, so tests create, delete and check files directly on disk and compare that with
 * what the clients report. Slide counts are read before each import, so assertions hold whatever
 * slides earlier tests have added.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSStore.IServices.DataContracts;
using DSStore.IServices.Interfaces;
using DSStore.RemoteManager.SlideManager;
using DSStore.SlideServer;
using Xunit;

namespace DSStore.RemoteManager.Tests
{
    /// <summary>
    /// The remote manager's calls to the server, through its own code, against the stand-in server.
    /// </summary>
    public class ServerTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// LogIn on this fixture changes the credentials that later Factory clients use, as the end
        /// of the login test shows.
        /// </summary>
        private readonly ServerFixture m_Server;

        public ServerTests(ServerFixture server)
        {
            m_Server = server;
            // xUnit builds a new instance for every test, so this runs before each one and
            // restores the good login after a test that ended with wrong credentials.
            server.LogIn();
        }

        [Fact]
        public void LoginPageLogsInAfterAWrongPasswordWithoutFreezing()
        {
            WizardForm form = Ui.Show(() => new WizardForm(new UcLogin()));
            // Reads the wizard's title label on the form's thread; the title tells which page is
            // showing.
            Func<string> title = () => Ui.On(form, () => Ui.Find<Label>(form, "lblTitle").Text);
            Action<string> next = password =>
            {
                Ui.Do(form, () =>
                {
                    Ui.Find<TextBox>(form, "txtAddress").Text = m_Server.Address;
                    Ui.Find<TextBox>(form, "txtUserName").Text = "admin";
                    Ui.Find<TextBox>(form, "txtPassword").Text = password;
                });
                // The click runs through Ui.Do, and the elapsed time is checked against five
                // seconds to catch a login that blocks the form.
                DateTime start = DateTime.Now;
                Ui.Do(form, () => Ui.Find<Button>(form, "btnNext").PerformClick());
                Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(5), "login froze");
            };
            // Repeats the wrong-then-right sequence four times, going back to the login page with
            // Back after each success, so whatever a failed attempt leaves behind must not spoil
            // the next round.
            for (int round = 0; round < 4; round++)
            {
                string said = null;
                // The answer is registered before the click that raises the error box; it records
                // the box's text and closes it so the click can return.
                Ui.AnswerModal(form, box => { said = Ui.Text(box); box.Close(); });
                next("wrong");
                Assert.Contains("Invalid user name or password.", said);
                Assert.Equal("Log in", title());

                System.Threading.Thread.Sleep(1500);
                // Clearing the token means the assertion below proves this login set a fresh one.
                Program.m_Token = null;
                next("secret");
                // Reaching the "Server" page shows that Next moved past the login page.
                Assert.Equal("Server", title());
                Assert.False(string.IsNullOrEmpty(Program.m_Token));
                Ui.Do(form, () => Ui.Find<Button>(form, "btnBack").PerformClick());
            }
            Ui.Do(form, () => form.Close());

            // With wrong credentials in the fixture, Factory refuses to build a settings client
            // and the server's message comes through unchanged.
            m_Server.LogIn("wrong");
            Assert.Equal("Invalid user name or password.", Assert.ThrowsAny<Exception>(() => Factory.GetSettingsClient()).Message);
        }

        [Fact]
        public void ConsoleAppendsOutputClearsOnFormFeedAndClosesOnExit()
        {
            ConsoleForm form = Ui.Show(() => new ConsoleForm());
            TextBox cmd = Ui.Find<TextBox>(form, "txtCmd");
            TextBox output = Ui.Find<TextBox>(form, "txtOutput");
            Action<string> run = c => Ui.Do(form, () => { cmd.Text = c; Ui.Find<Button>(form, "btnExecute").PerformClick(); });

            run("hello");
            run("dir");
            // Output arrives asynchronously, so it is polled; the expected text shows each
            // command's reply appended on its own CRLF-ended line instead of replacing the box.
            Ui.WaitFor(() => Ui.On(form, () => output.Text) == "hello\r\ndir\r\n");
            run("cls");
            // After cls the box holds only a form feed, with the earlier lines gone.
            Ui.WaitFor(() => Ui.On(form, () => output.Text) == "\f");
            run("exit");
            // exit closes the form, which is then disposed.
            Ui.WaitFor(() => form.IsDisposed);
        }

        /// <summary>
        /// TreeNode members are read on the dialog's thread through Ui.On.
        /// </summary>
        private static string[] Names(Control dlg, TreeNode parent)
        {
            return Ui.On(dlg, () => parent.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
        }

        /// <summary>
        /// Waits until the node parent holds a child with the text, and returns that child.
        /// </summary>
        private static TreeNode Child(Control dlg, TreeNode parent, string text)
        {
            // Polls because nodes are added as background loads finish, not when Expand returns.
            Ui.WaitFor(() => Names(dlg, parent).Contains(text));
            return Ui.On(dlg, () => parent.Nodes.Cast<TreeNode>().First(n => n.Text == text));
        }

        [Fact]
        public void FolderBrowserListsDrivesSelectsAndCreatesFolders()
        {
            FolderBrowserDlg dlg = Ui.Show(() => new FolderBrowserDlg());
            TreeView tree = Ui.Find<TreeView>(dlg, "tvDirectory");
            // Waits for the single root node and its two drive children.
            Ui.WaitFor(() => Ui.On(dlg, () => tree.Nodes.Count == 1 && tree.Nodes[0].Nodes.Count == 2));
            TreeNode root = Ui.On(dlg, () => tree.Nodes[0]);
            Assert.Equal(new[] { @"C:\", @"D:\" }, Names(dlg, root));

            // Expanding loads one level ahead: C:\ gets data, then data gets slides, and slides
            // gets scans. Selecting a node expands its parent, so data is expanded first and the
            // loads are over before Create is pressed.
            for (int i = 0; i < 6; i++) Directory.CreateDirectory(Server.ToLocal(@"D:\wide\" + i + @"\" + i));
            Directory.CreateDirectory(Server.ToLocal(@"C:\data\slides\scans"));
            Ui.Do(dlg, () => root.Expand());
            // root.Nodes[0] is C:\ and root.Nodes[1] is D:\, in the order asserted above.
            TreeNode data = Child(dlg, root.Nodes[0], "data");
            Ui.Do(dlg, () => root.Nodes[0].Expand());
            TreeNode slides = Child(dlg, data, "slides");
            Ui.Do(dlg, () => data.Expand());
            Child(dlg, slides, "scans");

            // Each child loads on its own thread through the one client, and each gets its own
            // folders however the replies come back.
            Ui.Do(dlg, () => root.Nodes[1].Expand());
            // wide holds six folders 0 to 5, each with one subfolder of the same name, so every
            // child's only grandchild must carry the child's own text.
            TreeNode wide = Child(dlg, root.Nodes[1], "wide");
            Ui.WaitFor(() => Names(dlg, wide).Length == 6);
            TreeNode[] folders = Ui.On(dlg, () => wide.Nodes.Cast<TreeNode>().ToArray());
            // Each collapse and expand reloads the six children at once; twenty rounds give the
            // replies many chances to arrive out of order, and the check below fails if any child
            // shows another child's folder.
            for (int round = 0; round < 20; round++)
            {
                Ui.Do(dlg, () => { wide.Collapse(); wide.Expand(); });
                Ui.WaitFor(() => folders.All(f => Names(dlg, f).Length > 0));
                Assert.Equal(folders.Select(f => f.Text), folders.Select(f => Names(dlg, f).Single()));
            }
            Ui.Do(dlg, () => tree.SelectedNode = slides);
            // SelectedPath is the full path of the selected node from its drive down.
            Assert.Equal(@"C:\data\slides", Ui.On(dlg, () => dlg.SelectedPath));

            // Create asks for the name with an InputBox and adds the node under the selection;
            // it is enabled once the tree has loaded.
            Button create = Ui.Find<Button>(dlg, "btnCreateFolder");
            // Create stays disabled until loading ends, so the test waits rather than clicking
            // early.
            Ui.WaitFor(() => Ui.On(dlg, () => create.Enabled));
            Ui.Do(dlg, () => tree.SelectedNode = data);
            // Answers the InputBox before the click that opens it, typing the new folder name and
            // accepting.
            Ui.AnswerModal(dlg, box =>
            {
                box.Controls.OfType<TextBox>().First().Text = "made";
                box.AcceptButton.PerformClick();
            });
            Ui.Do(dlg, () => create.PerformClick());
            // The folder is made on the server under the selected node, C:\data\made, and its node
            // is added under data.
            Assert.True(Directory.Exists(Server.ToLocal(@"C:\data\made")));
            Assert.Contains("made", Names(dlg, data));

            // With only the root selected there is no path, and create says so.
            Ui.Do(dlg, () => tree.SelectedNode = root);
            // The root node stands above the drives, so it yields an empty path.
            Assert.Equal(string.Empty, Ui.On(dlg, () => dlg.SelectedPath));
            string said = null;
            Ui.AnswerModal(dlg, box => { said = Ui.Text(box); box.Close(); });
            Ui.Do(dlg, () => create.PerformClick());
            Assert.Contains(Properties.Resources.Dir_Null, said);
            Ui.Do(dlg, () => dlg.Close());
        }

        [Fact]
        public void FolderBrowserOutlivesAFailedListingAndAFailedLogin()
        {
            // A folder removed on the server after it was listed fails to load, and the load ends
            // with that error instead of ending the program.
            Directory.CreateDirectory(Server.ToLocal(@"D:\solo\gone"));
            FolderBrowserDlg dlg = Ui.Show(() => new FolderBrowserDlg());
            TreeView tree = Ui.Find<TreeView>(dlg, "tvDirectory");
            Exception error = null;
            // Keeps the first error any load reports, so later loads that succeed cannot clear it.
            Ui.Find<DirectoryTree>(dlg, "directoryTree1").LoadCompleted += (s, e) => error = error ?? e.Error;
            Ui.WaitFor(() => Ui.On(dlg, () => tree.Nodes.Count == 1 && tree.Nodes[0].Nodes.Count == 2));
            // The second drive, D:\, which holds solo.
            TreeNode drive = Ui.On(dlg, () => tree.Nodes[0].Nodes[1]);
            Ui.Do(dlg, () => tree.Nodes[0].Expand());
            TreeNode solo = Child(dlg, drive, "solo");
            Ui.Do(dlg, () => drive.Expand());
            // Loading one level ahead has already listed gone under solo; deleting solo on disk
            // next makes the later expansion of solo ask the server to list a folder that no
            // longer exists.
            Ui.WaitFor(() => Ui.On(dlg, () => solo.Nodes.Count == 1));
            Directory.Delete(Server.ToLocal(@"D:\solo"), true);
            Ui.Do(dlg, () => solo.Expand());
            Ui.WaitFor(() => error != null);
            Assert.Contains("gone", error.Message);
            // After the failed load the tree is enabled again, so the dialog stays usable.
            Ui.WaitFor(() => Ui.On(dlg, () => tree.Enabled));
            Ui.Do(dlg, () => dlg.Close());

            // When the folder client cannot log in, the browser says why and loads nothing.
            m_Server.LogIn("wrong");
            // The error box appears while the dialog is being built, before dlg exists, so it is
            // answered through a separate owner form.
            Form owner = Ui.Show(() => new Form());
            string said = null;
            Ui.AnswerModal(owner, box => { said = Ui.Text(box); box.Close(); });
            dlg = Ui.Show(() => new FolderBrowserDlg());
            Assert.Contains("Invalid user name or password.", said);
            // The failed login leaves the tree with no nodes at all.
            Assert.Equal(0, Ui.On(dlg, () => Ui.Find<TreeView>(dlg, "tvDirectory").Nodes.Count));
            Ui.Do(dlg, () => { dlg.Close(); owner.Close(); });
        }

        [Fact]
        public void SettingsAreStoredAndFoldersChecked()
        {
            ISettings settings = Factory.GetSettingsClient();
            // The value is read back through a new client, so it was stored on the server, not in
            // the first client.
            Assert.True(settings.SetSetting("Theme", "dark"));
            Assert.Equal("dark", Factory.GetSettingsClient().GetSetting("Theme"));
            // An unknown key gives null, not an error.
            Assert.Null(settings.GetSetting("Unset"));
            // DirectorySecurity returns for an existing folder and throws for a missing one.
            settings.DirectorySecurity(@"C:\data");
            Assert.ThrowsAny<Exception>(() => settings.DirectorySecurity(@"C:\missing"));
        }

        [Fact]
        public void MigratorImportsListsAndMovesSlides()
        {
            ISlideMigrator migrator = Factory.GetSlideMigratorClient();
            // Creates the two files under C:\mig on the server and returns the folder path passed
            // to Import.
            string dir = m_Server.Files(@"C:\mig", "a.svs", "b.svs");
            int before = migrator.GetTotalCount();
            migrator.Import(dir);
            // A second import of the same folder adds nothing: the count grows by two, not four.
            migrator.Import(dir);
            Assert.Equal(before + 2, migrator.GetTotalCount());
            Assert.Equal(new[] { @"C:\mig\a.svs", @"C:\mig\b.svs" }, migrator.ListSlides(dir));
            // Slides are taken by position; starting at the old count picks out exactly the two
            // just imported.
            SlideShortInfo[] slides = migrator.GetSlides(before, before + 2);
            Assert.Equal(new[] { @"C:\mig\a.svs", @"C:\mig\b.svs" }, slides.Select(s => s.URL));

            // Move relocates the file and rewrites the stored URL, while the slide keeps its
            // position in the list.
            migrator.Move(slides[0].ID, @"D:\");
            Assert.False(File.Exists(Server.ToLocal(@"C:\mig\a.svs")));
            Assert.Equal(@"D:\a.svs", migrator.GetSlides(before, before + 1).Single().URL);
        }

        [Fact]
        public void CopiesKeepOrDropTheSourceAndDeleteAndCleanForgetSlides()
        {
            ISlideMigrator migrator = Factory.GetSlideMigratorClient();
            int before = migrator.GetTotalCount();
            migrator.Import(m_Server.Files(@"C:\keep", "k1.svs", "k2.svs", "k3.svs"));
            int[] ids = migrator.GetSlides(before, before + 3).Select(s => s.ID).ToArray();
            // Copy and CopyWidthCleanup with false keep the source file, CopyWidthCleanup with
            // true deletes it, and in all three cases the stored URL now points to D:\.
            migrator.Copy(ids[0], @"D:\");
            migrator.CopyWidthCleanup(ids[1], @"D:\", false);
            migrator.CopyWidthCleanup(ids[2], @"D:\", true);
            Assert.True(File.Exists(Server.ToLocal(@"C:\keep\k1.svs")));
            Assert.True(File.Exists(Server.ToLocal(@"C:\keep\k2.svs")));
            Assert.False(File.Exists(Server.ToLocal(@"C:\keep\k3.svs")));
            Assert.Equal(new[] { @"D:\k1.svs", @"D:\k2.svs", @"D:\k3.svs" }, migrator.GetSlides(before, before + 3).Select(s => s.URL));

            // DeleteSlide drops the record in both cases; the second argument decides whether the
            // file on disk goes too.
            migrator.DeleteSlide(ids[0], false);
            Assert.True(File.Exists(Server.ToLocal(@"D:\k1.svs")));
            migrator.DeleteSlide(ids[1], true);
            Assert.False(File.Exists(Server.ToLocal(@"D:\k2.svs")));
            // Removing the file behind the server's back leaves a record without a file, and Clean
            // removes and returns just that record.
            File.Delete(Server.ToLocal(@"D:\k3.svs"));
            Assert.Equal(new[] { ids[2] }, migrator.Clean().Select(s => s.ID));
            // All three slides are now forgotten, so the count is back to its value before the
            // import.
            Assert.Equal(before, migrator.GetTotalCount());
            Assert.ThrowsAny<Exception>(() => migrator.Copy(ids[2], @"D:\"));
            Assert.ThrowsAny<Exception>(() => migrator.DirectorySecurity(@"D:\missing"));
        }

        [Fact]
        public void SlideManagerServesTheCatalogue()
        {
            SlideManagerSoapClient manager = Factory.GetSlideManagerClient();
            string token = Program.m_Token;
            // Taken before the import, so GetChangedSlides below returns exactly the three new
            // slides.
            byte[] stamp = manager.GetSyncTimestamp();
            // Category 0 counts every slide and category 2 counts those on D:\, which is why both
            // grow by three after the import into D:\soap.
            int all = manager.GetSlideCount(0, token), onD = manager.GetSlideCount(2, token);
            Factory.GetSlideMigratorClient().Import(m_Server.Files(@"D:\soap", "s1.svs", "s2.svs", "s3.svs"));
            Assert.Equal(all + 3, manager.GetSlideCount(0, token));
            Assert.Equal(onD + 3, manager.GetSlideCount(2, token));
            Assert.Equal(new[] { @"C:\", @"D:\" }, manager.ListCategories(0, token).Select(c => c.Name));
            Assert.Empty(manager.ListCategories(1, token));
            // D:\ held onD slides before the import, so s1, s2 and s3 sit at positions onD to
            // onD+2 counting from zero; starting at onD+1 and taking two returns s2 and s3, named
            // without their extension.
            SlideManager.SlideBriefInfo[] page = manager.ListSlides(2, onD + 1, 2, 0, token);
            Assert.Equal(new[] { "s2", "s3" }, page.Select(p => p.Name));
            Assert.Equal(new[] { "s1", "s2", "s3" }, manager.GetChangedSlides(stamp, token).Select(p => p.Name));
            // A null reply is treated as the empty name of the invariant culture.
            Assert.Equal(CultureInfo.CurrentCulture.Name, manager.GetLocalization() ?? string.Empty);

            // The thumbnail comes back as encoded image bytes, decoded here to check its 64 by 48
            // size.
            using (Image thumb = Image.FromStream(new MemoryStream(manager.GetSlideThumbnail(page[0].ID, token))))
                Assert.Equal(new Size(64, 48), thumb.Size);
            Assert.Equal(1, manager.GetSlidePermission(page[0].ID, token));
            // The 32 by 16 region of s2 is saved as cap.png in a folder named after the slide file
            // with ".captures" appended.
            manager.CaptureImage(page[0].ID, 0, 1, 0, 0, 32, 16, "guid", "cap", "desc", "user", token);
            using (Image capture = Image.FromFile(Path.Combine(Server.ToLocal(@"D:\soap\s2.svs") + ".captures", "cap.png")))
                Assert.Equal(new Size(32, 16), capture.Size);
        }

        [Fact]
        public void CallsWithoutLoginOrWithAForgedTokenFail()
        {
            // Built directly instead of through Factory, so it carries no login and the server
            // rejects the call.
            ISettings settings = new SettingsClient(string.Format("net.tcp://127.0.0.1:{0}/DSStore/Service/Settings", Properties.Settings.Default.WcfServicePort));
            Assert.Equal("Invalid user name or password.", Assert.ThrowsAny<Exception>(() => settings.GetSetting("Theme")).Message);
            SlideManagerSoapClient manager = Factory.GetSlideManagerClient();
            // A token the server did not issue fails with its own message, separate from the login
            // error.
            Assert.Equal("The token is not valid.", Assert.ThrowsAny<Exception>(() => manager.GetSlideCount(0, "forged")).Message);
        }
    }
}
