/*
 * Runs the program's real entry point. A timer inside the window's message loop reads the main
 * window's private word list by reflection, then closes the window so the entry point returns and
 * the values can be compared with small.txt.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ICR.Tests
{
    public class StartTests
    {
        // Program.Main opens the window "ICR", whose dictionary holds every line of small.txt.
        [Fact]
        public void Start()
        {
            // Makes the relative name small.txt resolve in the test output folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string[] expected = File.ReadAllLines("small.txt", Encoding.Unicode);
            Form started = null;
            string[] read = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                started = Application.OpenForms.OfType<ICR_main>().Last();
                FieldInfo slovnik = typeof(ICR_main).GetField("Slovnik", BindingFlags.NonPublic | BindingFlags.Instance);
                read = ((IEnumerable)slovnik.GetValue(started)).Cast<object>().Select(o => (string)o.GetType().GetProperty("Text").GetValue(o)).ToArray();
                started.Close();
            };
            timer.Start();
            // The Tick handler runs inside the message loop while the window is open. Closing the
            // window there lets this call return.
            typeof(ICR_main).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("ICR", started.Text);
            Assert.Equal(expected, read);
        }
    }
}
