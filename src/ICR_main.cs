/*
 * Lets the user pick an image, finds character-sized blobs in it, saves each blob as a numbered
 * grayscale crop, reads numbered text files of symbol guesses for those crops, and ranks
 * dictionary words against the guesses. The rectangle array from detection is shared state: crop i
 * is saved as i.jpg, and its guesses are read from i.txt with position i. The search narrows the
 * candidate words one position at a time, averaging scores as it goes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using AForge;
using AForge.Imaging;
using AForge.Imaging.Filters;

namespace ICR
{
    public partial class ICR_main : Form
    {
        /// <summary>
        /// Passes only pixels whose red, green and blue all lie in 240 to 255; the ranges are set
        /// in the constructor.
        /// </summary>
        ColorFiltering filter = new ColorFiltering();
        GrayscaleBT709 grayscaleFilter = new GrayscaleBT709();
        BlobCounter blobCounter = new BlobCounter();
        private Rectangle[] rects = null;

        /// <summary>
        /// Dictionary loaded from small.txt in the constructor, each word starting at score 100;
        /// the search builds new objects and leaves these unchanged.
        /// </summary>
        List<Slovo> Slovnik = new List<Slovo>();
        /// <summary>
        /// Guesses filled by Nacti; Pozice ties each guess to a rectangle index, and so to a
        /// character index in a word.
        /// </summary>
        List<Znak> Znaky = new List<Znak>();

        public ICR_main()
        {
            InitializeComponent();

            filter.Red = new IntRange(240, 255);
            filter.Green = new IntRange(240, 255);
            filter.Blue = new IntRange(240, 255);

            //Načtení dostupných slov
            StreamReader sr = new StreamReader("small.txt", Encoding.Unicode);
            String line = "";

            // Reads UTF-16 lines until ReadLine returns null at end of file; the trimmed length
            // becomes the word length that the search compares with the rectangle count.
            while (line != null)
            {
                line = sr.ReadLine();
                if (line != null)
                    Slovnik.Add(new Slovo(line.Trim(), line.Trim().Length, 100));
            }
            sr.Close();
        }

        /// <summary>
        /// This sets rects, which saving, loading and searching all index, so it must run first.
        /// Until it does, rects is null and they do nothing.
        /// </summary>
        private void Detekce_Znaku(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                pbNahled.ImageLocation = openFileDialog1.FileName;
                System.Drawing.Bitmap image = null;

                System.Drawing.Bitmap srcImage = new System.Drawing.Bitmap(openFileDialog1.FileName);
                image = filter.Apply(srcImage);

                BitmapData objectsData = image.LockBits(new Rectangle(0, 0, srcImage.Width, srcImage.Height), ImageLockMode.ReadOnly, srcImage.PixelFormat);
                UnmanagedImage grayImage = grayscaleFilter.Apply(new UnmanagedImage(objectsData));

                Invert invertFilter = new Invert();
                invertFilter.ApplyInPlace(grayImage);
                image.UnlockBits(objectsData);

                blobCounter.FilterBlobs = true;
                // Blobs under 10 pixels in width or height are dropped, so specks do not count as
                // characters.
                blobCounter.MinHeight = 10;
                blobCounter.MinWidth = 10;
                // Near-white pixels, 240 to 255 before the inversion, are background.
                blobCounter.BackgroundThreshold = Color.FromArgb(15, 15, 15);
                blobCounter.ProcessImage(grayImage);

                rects = blobCounter.GetObjectsRectangles();
                grayImage.Dispose();
                image.Dispose();
                srcImage.Dispose();

                lNalezeno.Text = rects.Length.ToString();
            }
        }

        private void Ulozit_Znaky(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (rects != null && DialogResult.OK == dlg.ShowDialog())
            {
                System.Drawing.Bitmap srcImage = new System.Drawing.Bitmap(pbNahled.Image);
                System.Drawing.Bitmap image = null;

                // Crops come from a grayscale copy of the preview image, not from the
                // colour-filtered image used for detection.
                image = grayscaleFilter.Apply(srcImage);

                int i = 0;
                foreach (Rectangle rct in rects)
                {
                    Bitmap bmp = new Bitmap(rct.Width, rct.Height);
                    bmp.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                    Graphics g = Graphics.FromImage(bmp);

                    g.DrawImage(image, 0, 0, rct, GraphicsUnit.Pixel);
                    // The file name i.jpg is the rectangle's index, which Nacti later pairs with
                    // i.txt.
                    bmp.Save(Path.Combine(dlg.SelectedPath, i + ".jpg"));
                    g.Dispose();
                    bmp.Dispose();

                    i++;
                }
                image.Dispose();
                srcImage.Dispose();
            }
        }

        private void Nacti(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (rects != null && DialogResult.OK == dlg.ShowDialog())
            {
                Znaky.Clear();

                for (int i = 0; i < rects.Length; i++)
                {
                    // Reads one file per rectangle, 0.txt to n-1.txt; a missing file makes the
                    // StreamReader constructor throw.
                    using (StreamReader sr = new StreamReader(Path.Combine(dlg.SelectedPath, i.ToString() + ".txt")))
                    {
                        String line = "";


                        while (line != null)
                        {
                            line = sr.ReadLine();
                            // Blank lines hold no guess.
                            if (!String.IsNullOrWhiteSpace(line))
                            {
                                string[] radek = line.Trim().Split(';');
                                Znaky.Add(new Znak(radek[0], i, Convert.ToDouble(radek[1])));
                            }
                        }
                        sr.Close();
                    }
                }
            }

            dataGridView1.DataSource = Znaky.ToList();
        }

        private void Vyhledej(object sender, EventArgs e)
        {
            if (rects == null)
                return;

            List<Slovo> NalezeneSlovo = new List<Slovo>();
            // Only words with one letter per rectangle can match, so position i in a word lines up
            // with rectangle i.
            NalezeneSlovo = Slovnik.Where(a => a.Delka == rects.Length).ToList();

            for (int i = 0; i < rects.Length; i++)
            {
                int temp = i;
                // Each pass keeps only words matching some guess at this position, so a position
                // with no guesses empties the result.
                NalezeneSlovo = Vyhledat(i, Znaky.Where(a => a.Pozice == temp).ToList(), NalezeneSlovo);
            }

            dataGridView2.DataSource = NalezeneSlovo;
        }

        private List<Slovo> Vyhledat(int pozice, List<Znak> hledat, List<Slovo> kde)
        {
            List<Slovo> temp = new List<Slovo>();
            // Guesses below the lower bound are discarded; if any reach the upper bound, only
            // those stay and their probability is raised to 100.
            hledat = hledat.Where(a => a.Pravdepodobnost >= Convert.ToDouble(tSpodniHranice.Text)).ToList();
            if (hledat.Where(a => a.Pravdepodobnost >= Convert.ToDouble(tHorniHranice.Text)).Count() > 0)
            {
                hledat = hledat.Where(a => a.Pravdepodobnost >= Convert.ToDouble(tHorniHranice.Text)).Select(a => new Znak(a.Symbol, a.Pozice, 100)).ToList();
            }

            // Each matching word and guess pair yields a new word scored by the average, so a word
            // matched by two guesses appears twice. Example: score 100 with guess 60 gives 80,
            // then a guess raised to 100 gives 90.
            temp = (from k in kde
                    from h in hledat
                    where k.Text.Substring(pozice, 1) == h.Symbol
                    select new Slovo(k.Text, k.Delka, (k.Pravdepodobnost + h.Pravdepodobnost) / 2)).ToList();

            return temp;
        }
    }
}
