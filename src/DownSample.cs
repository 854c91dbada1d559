/*
 * Redraws a source bitmap at a given width and height into a new 32bpp ARGB bitmap with bicubic
 * interpolation; the caller owns the returned bitmap and must dispose it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace StampSeal
{
    /// <summary>
    /// 画像の縮小
    /// </summary>
    static class DownSample
    {
        /// <summary>
        /// 元画像を指定の幅・高さの32bppARGB画像に描き直す(高品質補間)
        /// </summary>
        public static Bitmap DownSampling(Bitmap BitMP_Src, int Width, int Height)
        {
            Bitmap BitMP_Dst = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(BitMP_Dst))
            using (ImageAttributes attr = new ImageAttributes())
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                //縁が透けないよう画像外は折り返しで補う
                attr.SetWrapMode(WrapMode.TileFlipXY);
                // The whole source rectangle is stretched onto the target, so the aspect ratio
                // follows Width and Height: 400×200 drawn to 100×100 is squashed sideways.
                g.DrawImage(BitMP_Src, new Rectangle(0, 0, Width, Height), 0, 0, BitMP_Src.Width, BitMP_Src.Height, GraphicsUnit.Pixel, attr);
            }
            return BitMP_Dst;
        }
    }
}
