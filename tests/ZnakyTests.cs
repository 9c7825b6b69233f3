/*
 * Tests the loading of letter guesses and the word search. A helper detects the three letters
 * drawn by Uzivatel.Pis, writes one guess file per letter position into a new folder and loads it
 * through the folder dialog. The grids are then read back as rows of cell values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ICR.Tests
{
    public class ZnakyTests
    {
        // The recogniser's guesses for the three letters, one file a position.
        static readonly string[][] Odhady =
        {
            new[] { "p;60", "l;50", "v;10" },
            new[] { "e;90", "o;85", "a;50" },
            new[] { "s;70" },
        };

        static ICR_main Detekuj()
        {
            ICR_main form = Uzivatel.Otevri();
            Assert.Equal("3", Uzivatel.Detekuj(form, Uzivatel.NovaSlozka(), Uzivatel.Pis));
            return form;
        }

        static void Nacti(ICR_main form, string[][] odhady)
        {
            string folder = Uzivatel.NovaSlozka();
            // File i.txt holds the guess lines for letter position i.
            for (int i = 0; i < odhady.Length; i++)
                File.WriteAllLines(Path.Combine(folder, i + ".txt"), odhady[i]);
            Uzivatel.Klikni(form, "btnNacistZnaky", d => Uzivatel.VyberSlozku(d, folder));
        }

        static object[][] Radky(ICR_main form, string grid)
        {
            // Leaves out the grid's empty new-row placeholder.
            return Uzivatel.Prvek<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
        }

        [Fact]
        public void LoadListsEveryGuessOfTheLastFolder()
        {
            using (ICR_main form = Detekuj())
            {
                Nacti(form, new[] { new[] { "x;1" }, new[] { "y;2" }, new[] { "z;3" } });
                // The second load replaces the first, so only the rows from Odhady are expected.
                Nacti(form, Odhady);
                // Each line becomes a row of position, letter and score as a double: "o;85" in
                // file 1 gives 1, "o", 85.0.
                object[][] expected = Odhady.SelectMany((lines, i) => lines.Select(l => new object[] { i, l.Split(';')[0], double.Parse(l.Split(';')[1]) })).ToArray();
                Assert.Equal(expected, Radky(form, "dataGridView1"));
            }
        }

        // Before any detection there is nothing to save, load or search: no file, no row.
        [Fact]
        public void BeforeDetectionNothingHappens()
        {
            using (ICR_main form = Uzivatel.Otevri())
            {
                string folder = Uzivatel.NovaSlozka();
                Uzivatel.Klikni(form, "btnSave", d => Uzivatel.VyberSlozku(d, folder));
                Assert.Empty(Directory.GetFiles(folder));
                Nacti(form, Odhady);
                // Search opens no dialog, so the button is clicked directly.
                Uzivatel.Prvek<Button>(form, "btnVyhledat").PerformClick();
                Assert.Empty(Radky(form, "dataGridView1"));
                Assert.Empty(Radky(form, "dataGridView2"));
            }
        }

        [Fact]
        public void SearchKeepsWordsThatFitTheGuesses()
        {
            using (ICR_main form = Detekuj())
            {
                Nacti(form, Odhady);
                Uzivatel.Prvek<Button>(form, "btnVyhledat").PerformClick();

                // Not "lesk" (four letters), "ves" (v below 20) nor "pas" (a beside guesses of 80 and over);
                // e and o count as 100: pes is 100 with 60, then 100, then 70.
                object[][] expected =
                {
                    new object[] { "pes", 3, 80.0 },
                    new object[] { "les", 3, 78.75 },
                    new object[] { "los", 3, 78.75 },
                };
                // Both sides are sorted by word, so row order is not tested. les and los tie
                // because e and o both count as 100.
                Assert.Equal(expected.OrderBy(r => r[0]), Radky(form, "dataGridView2").OrderBy(r => r[0]));
            }
        }
    }
}
