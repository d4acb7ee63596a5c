/*
 * Loads one picture by entry name from data/images.zip next to the executable, opening the archive
 * anew on every call.
 */
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// 从 data 目录下的图片压缩包中读取图片
    /// </summary>
    public static class CompressHelper
    {
        private static readonly string ArchivePath = Path.Combine(Application.StartupPath, "data", "images.zip");

        public static Image GetImage(string name)
        {
            using (ZipArchive zip = ZipFile.OpenRead(ArchivePath))
            {
                // A name that is not in the archive leaves entry null, so entry.Open then throws.
                ZipArchiveEntry entry = zip.GetEntry(name);
                MemoryStream ms = new MemoryStream();
                using (Stream s = entry.Open())
                {
                    s.CopyTo(ms);
                }
                // GIF 动画按帧读取时需要保留流
                return Image.FromStream(ms);
            }
        }
    }
}
