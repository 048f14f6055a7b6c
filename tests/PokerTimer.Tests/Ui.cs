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

        public static void Click(Control root, string name, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                Find<Button>(root, name).PerformClick();
            }
            Application.DoEvents();
        }

        public static DataGridView Grid(Control root, string name)
        {
            return Find<DataGridView>(root, name);
        }

        /// <summary>
        /// Types into a text box and leaves it, which hands the text to its binding.
        /// </summary>
        public static void Enter(Control root, string name, string text)
        {
            var box = Find<TextBox>(root, name);
            box.Focus();
            box.Text = text;
            box.Parent.SelectNextControl(box, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// Puts the current cell on a row, as a click on it does.
        /// </summary>
        public static void Select(DataGridView grid, int row, int column = 1)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Application.DoEvents();
        }

        /// <summary>
        /// Presses Delete on a row of the grid.
        /// </summary>
        public static void Delete(DataGridView grid, int row)
        {
            Select(grid, row);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
            Application.DoEvents();
        }

        /// <summary>
        /// Types text into a cell and ends the edit, as a user does in the grid.
        /// </summary>
        public static void Type(DataGridView grid, int row, int column, string text)
        {
            Select(grid, row, column);
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// A private part of the window that no control shows, such as a timer.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Raises a private handler, such as a timer's Tick, without waiting for real time.
        /// </summary>
        public static void Raise(object target, string handler, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(target, new object[] { null, EventArgs.Empty });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Moves the tracker under the clock to a second of the level, as a drag does.
        /// </summary>
        public static void Seek(Main main, int second)
        {
            Find<TrackBar>(main, "tracker").Value = second;
            Raise(main, "tracker_Scroll");
        }
    }
}
