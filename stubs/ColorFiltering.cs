// Stand-in for AForge.Imaging.Filters.ColorFiltering of AForge.NET: keeps the pixels whose red,
// green and blue all lie in their ranges and paints every other pixel black.
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace AForge.Imaging.Filters
{
    public class ColorFiltering
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);

        // A new image of the same size and pixel format (24 or 32 bits a pixel, stored B, G, R[, A]).
        public Bitmap Apply(Bitmap image)
        {
            Rectangle all = new Rectangle(0, 0, image.Width, image.Height);
            Bitmap result = new Bitmap(image.Width, image.Height, image.PixelFormat);
            BitmapData source = image.LockBits(all, ImageLockMode.ReadOnly, image.PixelFormat);
            BitmapData target = result.LockBits(all, ImageLockMode.WriteOnly, image.PixelFormat);
            try
            {
                UnmanagedImage pixels = new UnmanagedImage(source);
                byte[] bytes = pixels.ReadBytes();
                int size = pixels.ColorBytesPerPixel();

                for (int y = 0; y < pixels.Height; y++)
                {
                    for (int i = y * pixels.Stride, end = i + pixels.Width * size; i < end; i += size)
                    {
                        if (!(Red.IsInside(bytes[i + 2]) && Green.IsInside(bytes[i + 1]) && Blue.IsInside(bytes[i])))
                            bytes[i] = bytes[i + 1] = bytes[i + 2] = 0;
                    }
                }
                new UnmanagedImage(target).WriteBytes(bytes);
            }
            finally
            {
                image.UnlockBits(source);
                result.UnlockBits(target);
            }
            return result;
        }
    }
}
