// Stand-in for ConvenientLib, the vendor's helper library: socket images (base64 PNG text) to
// bitmaps, and flattening an image onto white.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ConvenientLib.Common.Extensions
{
    public static class ImageExtensions
    {
        public static Bitmap ToBitmap(this string base64Png)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(base64Png)))
            using (var image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        internal static string ToBase64Png(this Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}

namespace ConvenientLib.Utils
{
    public static class ImageUtils
    {
        /// <summary>Replaces the image by a copy of it drawn on white.</summary>
        public static void CombineWithWhiteBackground(ref Image image)
        {
            var white = new Bitmap(image.Width, image.Height);
            using (var g = Graphics.FromImage(white))
            {
                g.Clear(Color.White);
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            }
            image = white;
        }
    }
}
