/*
 * Draws a picture, runs detection on it through the file dialog and checks the count label; the
 * second test then saves the letters through the folder dialog and inspects each JPEG file it
 * writes.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace ICR.Tests
{
    public class DetekceTests
    {
        [Fact]
        public void DetectCountsDarkGroupsOfTenByTen()
        {
            using (ICR_main form = Uzivatel.Otevri())
            {
                string text = Uzivatel.Detekuj(form, Uzivatel.NovaSlozka(), g =>
                {
                    Uzivatel.Pis(g);
                    // The three black bars each have at least one side under ten pixels: they are
                    // 5 by 5, 30 by 5 and 5 by 30.
                    g.FillRectangle(Brushes.Black, 120, 10, 5, 5);
                    g.FillRectangle(Brushes.Black, 120, 30, 30, 5);
                    g.FillRectangle(Brushes.Black, 190, 10, 5, 30);
                    // The two 20 by 20 squares are the same size but differ in colour. With the
                    // three letters, the expected 4 means exactly one extra shape counts.
                    using (Brush light = new SolidBrush(Color.FromArgb(240, 240, 240)))
                        g.FillRectangle(light, 120, 50, 20, 20);
                    using (Brush almostWhite = new SolidBrush(Color.FromArgb(250, 239, 250)))
                        g.FillRectangle(almostWhite, 150, 50, 20, 20);
                });
                Assert.Equal("4", text);
            }
        }

        [Fact]
        public void SaveWritesGrayLettersFromLeft()
        {
            using (ICR_main form = Uzivatel.Otevri())
            {
                Assert.Equal("3", Uzivatel.Detekuj(form, Uzivatel.NovaSlozka(), Uzivatel.Pis));
                string folder = Uzivatel.NovaSlozka();
                Uzivatel.Klikni(form, "btnSave", d => Uzivatel.VyberSlozku(d, folder));

                Assert.Equal(3, Directory.GetFiles(folder).Length);
                for (int i = 0; i < 3; i++)
                {
                    using (Bitmap saved = new Bitmap(Path.Combine(folder, i + ".jpg")))
                    {
                        Assert.Equal(Uzivatel.Pismena[i].Size, saved.Size);
                        Color middle = saved.GetPixel(saved.Width / 2, saved.Height / 2);
                        // DarkBlue is (0, 0, 139), so its BT.709 gray is 0.0721 × 139 ≈ 10. Equal
                        // red and blue mean the pixel is gray, and the range 7 to 13 allows for
                        // JPEG error.
                        Assert.Equal(middle.R, middle.B);
                        Assert.InRange(middle.R, 7, 13);
                    }
                }
            }
        }
    }
}
