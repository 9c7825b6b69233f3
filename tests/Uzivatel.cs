/*
 * Helpers drive the real ICR_main form as a user would. They open it, draw and save a test
 * picture, click a button, answer the modal dialog it opens from a timer tick, then wait for the
 * form to react. Controls are found by name across the whole control tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ICR.Tests
{
    // Drives the form as a user does: clicks its buttons and answers Mono's dialogs.
    static class Uzivatel
    {
        public static ICR_main Otevri()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            ICR_main form = new ICR_main();
            form.Show();
            return form;
        }

        public static T Prvek<T>(Form form, string name) where T : Control
        {
            // Single throws unless exactly one control anywhere under the form has this name.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Clicks the button; answer runs on the dialog's form once it is open.
        public static void Klikni(Form form, string button, Action<Form> answer)
        {
            // The click blocks while the modal dialog runs its own message loop, and the timer's
            // ticks still run there, polling every 100 ms until a dialog is visible. The answer
            // must close the dialog, or PerformClick never returns. If the click opens no dialog,
            // the timer is disposed without the answer running.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != form);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            Prvek<Button>(form, button).PerformClick();
            timer.Dispose();
        }

        public static void VyberSoubor(Form dialog, string path)
        {
            // The file name box is taken to be the topmost plain ComboBox, ordered by its Y in the
            // dialog's client coordinates.
            Potomci(dialog).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => dialog.PointToClient(c.PointToScreen(Point.Empty)).Y).First().Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        public static void VyberSlozku(Form dialog, string path)
        {
            TreeView tree = Potomci(dialog).OfType<TreeView>().Single();
            // Nodes get their children only after Expand, so each level is expanded before it is
            // searched. For example, /tmp/abc is walked as the root node tagged "/", then tmp,
            // then abc.
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "My Computer");
            node.Expand();
            node = node.Nodes.Cast<TreeNode>().First(n => "/".Equals(n.Tag));
            foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            }
            tree.SelectedNode = node;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        // Runs detection on a new picture, drawn on white, and waits for the preview.
        public static string Detekuj(ICR_main form, string folder, Action<Graphics> draw)
        {
            string file = Path.Combine(folder, "slovo.png");
            using (Bitmap image = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                draw(g);
                image.Save(file, ImageFormat.Png);
            }
            Klikni(form, "button1", d => VyberSoubor(d, file));
            PictureBox preview = Prvek<PictureBox>(form, "pbNahled");
            // Waits up to 10 seconds for a preview image; on timeout the label is read anyway.
            for (DateTime end = DateTime.Now.AddSeconds(10); preview.Image == null && DateTime.Now < end;)
                Application.DoEvents();
            return Prvek<Label>(form, "lNalezeno").Text;
        }

        // Three letters that do not share their top row, the highest in the middle.
        public static readonly Rectangle[] Pismena = { new Rectangle(10, 30, 20, 40), new Rectangle(40, 10, 15, 25), new Rectangle(70, 20, 30, 30) };

        public static void Pis(Graphics g)
        {
            g.FillRectangles(Brushes.DarkBlue, Pismena);
        }

        public static string NovaSlozka()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        static IEnumerable<Control> Potomci(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Potomci(c)));
        }
    }
}
