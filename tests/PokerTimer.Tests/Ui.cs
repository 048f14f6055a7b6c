using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PokerTimer.Tests
{
    /// <summary>
    /// Starts the clock window the way Program does and works its controls by name.
    /// </summary>
    static class Ui
    {
        public static string Home
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal); }
        }

        /// <summary>
        /// A fresh start leaves no saved structures or pictures behind from an earlier test.
        /// </summary>
        public static Main Start(bool fresh = true)
        {
            Assert.StartsWith("/tmp/", Home);
            if (fresh)
            {
                foreach (var dir in new[] { "ELLERA", "Tablewright" })
                {
                    if (Directory.Exists(Path.Combine(Home, dir)))
                    {
                        Directory.Delete(Path.Combine(Home, dir), true);
                    }
                }
            }
            var main = new Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Raises a private handler, such as a timer's Tick, without waiting for real time.
        /// </summary>
        public static void Raise(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(target, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
