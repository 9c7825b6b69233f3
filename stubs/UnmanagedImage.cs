// Stand-in for AForge.Imaging.UnmanagedImage of AForge.NET: pixels in memory outside the managed
// heap, either locked bitmap data or a block this class allocates and frees.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    public class UnmanagedImage
    {
        internal readonly IntPtr ImageData;
        internal readonly int Width;
        internal readonly int Height;
        internal readonly int Stride;
        internal readonly PixelFormat PixelFormat;
        private bool owned;

        public UnmanagedImage(BitmapData bitmapData)
        {
            ImageData = bitmapData.Scan0;
            Width = bitmapData.Width;
            Height = bitmapData.Height;
            Stride = bitmapData.Stride;
            PixelFormat = bitmapData.PixelFormat;
        }

        // A new 8-bit grayscale image, rows padded to four bytes as in a bitmap.
        internal UnmanagedImage(int width, int height)
        {
            Width = width;
            Height = height;
            Stride = (width + 3) & ~3;
            PixelFormat = PixelFormat.Format8bppIndexed;
            ImageData = Marshal.AllocHGlobal(Stride * height);
            owned = true;
        }

        ~UnmanagedImage()
        {
            Dispose();
        }

        // Frees the allocated block at once instead of at finalization.
        public void Dispose()
        {
            if (owned)
                Marshal.FreeHGlobal(ImageData);
            owned = false;
            GC.SuppressFinalize(this);
        }

        internal int BytesPerPixel
        {
            get { return Image.GetPixelFormatSize(PixelFormat) / 8; }
        }

        // For the colour filters: 3 or 4, as pixels of 24 or 32 bits stored B, G, R[, A].
        internal int ColorBytesPerPixel()
        {
            if (BytesPerPixel != 3 && BytesPerPixel != 4)
                throw new NotSupportedException("Unsupported pixel format: " + PixelFormat);
            return BytesPerPixel;
        }

        // All rows, Stride bytes each.
        internal byte[] ReadBytes()
        {
            byte[] bytes = new byte[Stride * Height];
            Marshal.Copy(ImageData, bytes, 0, bytes.Length);
            return bytes;
        }

        internal void WriteBytes(byte[] bytes)
        {
            Marshal.Copy(bytes, 0, ImageData, bytes.Length);
        }
    }
}
