// Stand-in for AForge.Imaging.BlobCounter of AForge.NET: finds the groups of pixels of an 8-bit
// grayscale image that are brighter than the background and touch at a side or a corner, and hands
// their bounding rectangles over in reading order, from left to right.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace AForge.Imaging
{
    public class BlobCounter
    {
        private Rectangle[] rectangles = new Rectangle[0];

        public bool FilterBlobs { get; set; }

        public int MinWidth { get; set; } = 1;

        public int MinHeight { get; set; } = 1;

        // A pixel of a gray image belongs to an object where it is brighter than this colour's green.
        public Color BackgroundThreshold { get; set; } = Color.Black;

        public void ProcessImage(UnmanagedImage image)
        {
            if (image.PixelFormat != PixelFormat.Format8bppIndexed)
                throw new NotSupportedException("Unsupported pixel format: " + image.PixelFormat);

            byte[] pixels = image.ReadBytes();
            int background = BackgroundThreshold.G;
            bool[] seen = new bool[image.Width * image.Height];
            List<Rectangle> found = new List<Rectangle>();
            Stack<int> open = new Stack<int>();

            for (int start = 0; start < seen.Length; start++)
            {
                if (seen[start] || pixels[start / image.Width * image.Stride + start % image.Width] <= background)
                    continue;

                int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
                seen[start] = true;
                open.Push(start);
                while (open.Count > 0)
                {
                    int current = open.Pop();
                    int x = current % image.Width, y = current / image.Width;
                    left = Math.Min(left, x);
                    right = Math.Max(right, x);
                    top = Math.Min(top, y);
                    bottom = Math.Max(bottom, y);

                    for (int ny = Math.Max(y - 1, 0); ny <= Math.Min(y + 1, image.Height - 1); ny++)
                    {
                        for (int nx = Math.Max(x - 1, 0); nx <= Math.Min(x + 1, image.Width - 1); nx++)
                        {
                            int next = ny * image.Width + nx;
                            if (!seen[next] && pixels[ny * image.Stride + nx] > background)
                            {
                                seen[next] = true;
                                open.Push(next);
                            }
                        }
                    }
                }

                Rectangle blob = Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
                if (!FilterBlobs || (blob.Width >= MinWidth && blob.Height >= MinHeight))
                    found.Add(blob);
            }

            rectangles = found.OrderBy(r => r.X).ThenBy(r => r.Y).ToArray();
        }

        public Rectangle[] GetObjectsRectangles()
        {
            return rectangles;
        }
    }
}
