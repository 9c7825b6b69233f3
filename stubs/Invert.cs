// Stand-in for AForge.Imaging.Filters.Invert of AForge.NET: every channel v becomes 255 - v.
using AForge.Imaging;

namespace AForge.Imaging.Filters
{
    public class Invert
    {
        public void ApplyInPlace(UnmanagedImage image)
        {
            // Accepts any format; AForge throws on unsupported ones.
            byte[] bytes = image.ReadBytes();
            int rowBytes = image.Width * image.BytesPerPixel;
            for (int y = 0; y < image.Height; y++)
            {
                for (int i = y * image.Stride; i < y * image.Stride + rowBytes; i++)
                    bytes[i] = (byte)(255 - bytes[i]);
            }
            image.WriteBytes(bytes);
        }
    }
}
