// Stand-in for the DSStore slide server: the services that the remote manager calls, working on
// the data folder and the catalogue of Server.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;

using DSStore.IServices.DataContracts;
using DSStore.IServices.Interfaces;
using DSStore.RemoteManager.SlideManager;
using SlideBriefInfo = DSStore.RemoteManager.SlideManager.SlideBriefInfo;
using CategoryInfo = DSStore.RemoteManager.SlideManager.CategoryInfo;

namespace DSStore.SlideServer
{
    /// <summary>
    /// The net.tcp services, one instance a session: every call but Login fails until Login has
    /// passed. Reentrant, for the console's callback during Execute.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant)]
    public partial class SessionService : IServerDirectory, ISettings, ISlideMigrator, IConsole
    {
        private bool m_LoggedIn;

        public void Login(string userName, string password)
        {
            Server.CheckUser(userName, password);
            m_LoggedIn = true;
        }

        protected void CheckLogin()
        {
            if (!m_LoggedIn) throw new AuthFailedException();
        }

        public void DirectorySecurity(string dir)
        {
            CheckLogin();
            if (!Directory.Exists(Server.ToLocal(dir))) throw new DirectoryNotFoundException("Folder not found: " + dir);
        }
    }

    public partial class SessionService
    {
        public string[] ListDirectory(string parentDir)
        {
            CheckLogin();
            return Server.ListDirectory(parentDir);
        }

        public string CreateDir(string parentDir, string dirName)
        {
            CheckLogin();
            return Server.ToServer(Directory.CreateDirectory(Path.Combine(Server.ToLocal(parentDir), dirName)).FullName);
        }
    }

    public partial class SessionService
    {
        public string GetSetting(string key)
        {
            CheckLogin();
            lock (Server.Settings)
            {
                string value;
                return Server.Settings.TryGetValue(key, out value) ? value : null;
            }
        }

        public bool SetSetting(string key, string value)
        {
            CheckLogin();
            lock (Server.Settings) Server.Settings[key] = value;
            return true;
        }
    }

    /// <summary>
    /// Execute answers through the callback while the call runs (on Mono's WCF a callback after
    /// the call loses its reply to the session's next read): "exit" with "EXIT", "cls" with a
    /// form feed, anything else with the command as a line.
    /// </summary>
    public partial class SessionService
    {
        public void Execute(string cmdStr)
        {
            CheckLogin();
            string answer = cmdStr.Equals("exit", StringComparison.OrdinalIgnoreCase) ? "EXIT"
                : cmdStr.Equals("cls", StringComparison.OrdinalIgnoreCase) ? "\f" : cmdStr + "\r\n";
            ICallback callback = OperationContext.Current.GetCallbackChannel<ICallback>();
            callback.ConsoleOutput(answer);
        }
    }

    /// <summary>
    /// Works on the catalogue: GetSlides takes the slides from fromIndex up to, not including,
    /// toIndex; Copy, Move and CopyWidthCleanup copy the file to destDir and point the slide at
    /// the copy, Move and CopyWidthCleanup with delAfter removing the source.
    /// </summary>
    public partial class SessionService
    {
        public int GetTotalCount()
        {
            CheckLogin();
            lock (Server.Slides) return Server.Slides.Count;
        }

        public SlideShortInfo[] GetSlides(int fromIndex, int toIndex)
        {
            CheckLogin();
            lock (Server.Slides)
                return Server.Slides.Skip(fromIndex).Take(toIndex - fromIndex)
                    .Select(Short).ToArray();
        }

        public void Copy(int slideId, string destDir)
        {
            CopyWidthCleanup(slideId, destDir, false);
        }

        public void CopyWidthCleanup(int slideId, string destDir, bool delAfter)
        {
            CheckLogin();
            lock (Server.Slides)
            {
                Slide slide = Server.Find(slideId);
                string target = Path.Combine(Server.ToLocal(destDir), Path.GetFileName(slide.File));
                File.Copy(slide.File, target);
                if (delAfter) File.Delete(slide.File);
                slide.File = target;
                slide.Version = ++Server.Version;
            }
        }

        public void Move(int slideId, string destDir)
        {
            CopyWidthCleanup(slideId, destDir, true);
        }

        private static SlideShortInfo Short(Slide slide)
        {
            return new SlideShortInfo { ID = slide.ID, URL = Server.ToServer(slide.File) };
        }

        private static IEnumerable<string> SlideFiles(string dir)
        {
            return Directory.GetFiles(Server.ToLocal(dir)).OrderBy(f => f, StringComparer.Ordinal);
        }

        public string[] ListSlides(string dir)
        {
            CheckLogin();
            return SlideFiles(dir).Select(Server.ToServer).ToArray();
        }

        /// <summary>
        /// Adds the files of dir that the catalogue does not hold yet.
        /// </summary>
        public void Import(string dir)
        {
            CheckLogin();
            lock (Server.Slides)
            {
                foreach (string file in SlideFiles(dir))
                {
                    if (Server.Slides.Any(s => s.File == file)) continue;
                    Server.Slides.Add(new Slide { ID = ++Server.LastId, File = file, Version = ++Server.Version });
                }
            }
        }

        public void DeleteSlide(int slideId, bool delPermanently)
        {
            CheckLogin();
            lock (Server.Slides)
            {
                Slide slide = Server.Find(slideId);
                Server.Slides.Remove(slide);
                if (delPermanently) File.Delete(slide.File);
            }
        }

        public SlideShortInfo[] Clean()
        {
            CheckLogin();
            lock (Server.Slides)
            {
                List<Slide> gone = Server.Slides.Where(s => !File.Exists(s.File)).ToList();
                Server.Slides.RemoveAll(gone.Contains);
                return gone.Select(Short).ToArray();
            }
        }
    }

    /// <summary>
    /// The SOAP slide manager: Login gives a token that every call with a token must bring. The
    /// categories are the drives, with IDs from 1; category 0 holds every slide.
    /// </summary>
    public class SlideManagerService : SlideManagerSoap
    {
        private static readonly HashSet<string> s_Tokens = new HashSet<string>();

        private static void CheckToken(string token)
        {
            lock (s_Tokens)
                if (token == null || !s_Tokens.Contains(token)) throw new AuthFailedException("The token is not valid.");
        }

        public LoginResponse Login(LoginRequest request)
        {
            Server.CheckUser(request.Body.userName, request.Body.password);
            string token = Guid.NewGuid().ToString("N");
            lock (s_Tokens) s_Tokens.Add(token);
            return new LoginResponse { Body = new LoginResponseBody { LoginResult = new LoginResult { Token = token } } };
        }

        public GetLocalizationResponse GetLocalization(GetLocalizationRequest request)
        {
            return new GetLocalizationResponse { Body = new GetLocalizationResponseBody { GetLocalizationResult = CultureInfo.CurrentCulture.Name } };
        }

        private static string[] Drives()
        {
            return Server.ListDirectory(string.Empty);
        }

        private static List<Slide> InCategory(int categoryId)
        {
            string drive = categoryId == 0 ? string.Empty : Drives()[categoryId - 1];
            return Server.Slides.Where(s => Server.ToServer(s.File).StartsWith(drive)).ToList();
        }

        private static SlideBriefInfo Brief(Slide slide)
        {
            return new SlideBriefInfo { ID = slide.ID, Name = Path.GetFileNameWithoutExtension(slide.File), FileSize = new FileInfo(slide.File).Length };
        }

        public GetSlideCountResponse GetSlideCount(GetSlideCountRequest request)
        {
            CheckToken(request.Body.token);
            lock (Server.Slides)
                return new GetSlideCountResponse { Body = new GetSlideCountResponseBody { GetSlideCountResult = InCategory(request.Body.categoryId).Count } };
        }

        public ListSlidesResponse ListSlides(ListSlidesRequest request)
        {
            CheckToken(request.Body.token);
            lock (Server.Slides)
            {
                SlideBriefInfo[] slides = InCategory(request.Body.categoryId).Skip(request.Body.fromIndex).Take(request.Body.count).Select(Brief).ToArray();
                return new ListSlidesResponse { Body = new ListSlidesResponseBody { ListSlidesResult = slides } };
            }
        }

        public ListCategoriesResponse ListCategories(ListCategoriesRequest request)
        {
            CheckToken(request.Body.token);
            string[] drives = request.Body.parentCategoryId == 0 ? Drives() : new string[0];
            CategoryInfo[] categories = drives.Select((d, i) => new CategoryInfo { ID = i + 1, Name = d, Order = i, Path = d }).ToArray();
            return new ListCategoriesResponse { Body = new ListCategoriesResponseBody { ListCategoriesResult = categories } };
        }

        /// <summary>
        /// A small PNG with the slide's name on it.
        /// </summary>
        public GetSlideThumbnailResponse GetSlideThumbnail(GetSlideThumbnailRequest request)
        {
            CheckToken(request.Body.token);
            string name;
            lock (Server.Slides) name = Path.GetFileNameWithoutExtension(Server.Find(request.Body.slideId).File);
            using (Bitmap image = Draw(name, 64, 48))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return new GetSlideThumbnailResponse { Body = new GetSlideThumbnailResponseBody { GetSlideThumbnailResult = stream.ToArray() } };
            }
        }

        private static Bitmap Draw(string text, int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.DrawString(text, SystemFonts.DefaultFont, Brushes.Black, 2, 2);
            }
            return image;
        }

        /// <summary>
        /// The one user may view every slide of the catalogue: 1.
        /// </summary>
        public GetSlidePermissionResponse GetSlidePermission(GetSlidePermissionRequest request)
        {
            CheckToken(request.Body.token);
            lock (Server.Slides) Server.Find(request.Body.slideId);
            return new GetSlidePermissionResponse { Body = new GetSlidePermissionResponseBody { GetSlidePermissionResult = 1 } };
        }

        /// <summary>
        /// Saves a width by height capture, named name.png, in the folder SLIDE_FILE.captures.
        /// </summary>
        public CaptureImageResponse CaptureImage(CaptureImageRequest request)
        {
            CaptureImageRequestBody body = request.Body;
            CheckToken(body.token);
            string folder;
            lock (Server.Slides) folder = Server.Find(body.slideId).File + ".captures";
            Directory.CreateDirectory(folder);
            using (Bitmap image = Draw(body.name, body.width, body.height))
                image.Save(Path.Combine(folder, body.name + ".png"), ImageFormat.Png);
            return new CaptureImageResponse { Body = new CaptureImageResponseBody() };
        }

        public GetSyncTimestampResponse GetSyncTimestamp(GetSyncTimestampRequest request)
        {
            lock (Server.Slides)
                return new GetSyncTimestampResponse { Body = new GetSyncTimestampResponseBody { GetSyncTimestampResult = BitConverter.GetBytes(Server.Version) } };
        }

        public GetChangedSlidesResponse GetChangedSlides(GetChangedSlidesRequest request)
        {
            CheckToken(request.Body.token);
            long since = BitConverter.ToInt64(request.Body.lastSyncVer, 0);
            lock (Server.Slides)
            {
                SlideBriefInfo[] slides = Server.Slides.Where(s => s.Version > since).Select(Brief).ToArray();
                return new GetChangedSlidesResponse { Body = new GetChangedSlidesResponseBody { GetChangedSlidesResult = slides } };
            }
        }
    }
}
