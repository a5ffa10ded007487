/*
 * Holds one slide's display data: an integer id, several text fields such as size and creation
 * time kept as strings, and a thumbnail image.
 */
using System.Drawing;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// 切片信息
    /// </summary>
    public class SlideInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string ImgSize { get; set; }

        public string FileSize { get; set; }

        public string ImgScanObjective { get; set; }

        public string CreateTime { get; set; }

        public Image Thumb { get; set; }
    }
}
