// Stand-in for AForge.Imaging.Filters.GrayscaleBT709 of AForge.NET: 8-bit grayscale by the BT.709
// weights, 0.2125 R + 0.7154 G + 0.0721 B.
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace AForge.Imaging.Filters
{
    public class GrayscaleBT709
    {
        // The source holds 24 or 32 bits a pixel, stored B, G, R[, A].
        public UnmanagedImage Apply(UnmanagedImage image)
        {
            int size = image.ColorBytesPerPixel();
            UnmanagedImage result = new UnmanagedImage(image.Width, image.Height);
            byte[] source = image.ReadBytes();
            byte[] target = new byte[result.Stride * result.Height];
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int i = y * image.Stride + x * size;
                    target[y * result.Stride + x] = (byte)(0.2125 * source[i + 2] + 0.7154 * source[i + 1] + 0.0721 * source[i]);
                }
            }
            result.WriteBytes(target);
            return result;
        }

        // A new 8-bit indexed bitmap with a gray palette, at the source's resolution, or 96 dpi
        // where the source reports none.
        public Bitmap Apply(Bitmap image)
        {
            Rectangle all = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData source = image.LockBits(all, ImageLockMode.ReadOnly, image.PixelFormat);
            UnmanagedImage gray;
            try
            {
                gray = Apply(new UnmanagedImage(source));
            }
            finally
            {
                image.UnlockBits(source);
            }

            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = result.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            result.Palette = palette;
            result.SetResolution(image.HorizontalResolution > 0 ? image.HorizontalResolution : 96,
                image.VerticalResolution > 0 ? image.VerticalResolution : 96);

            BitmapData target = result.LockBits(all, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            new UnmanagedImage(target).WriteBytes(gray.ReadBytes());
            result.UnlockBits(target);
            return result;
        }
    }
}
