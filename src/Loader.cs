using System.Drawing;
using System.Windows.Forms;

namespace PokerTimer
{
    /// <summary>
    /// The splash that Main_Load shows while the pictures download and the structures load.
    /// </summary>
    public class Loader : Form
    {
        public Loader()
        {
            Label text = new Label();
            text.Text = "Loading...";
            text.Dock = DockStyle.Fill;
            text.TextAlign = ContentAlignment.MiddleCenter;
            text.ForeColor = Color.Gainsboro;
            Controls.Add(text);
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(300, 100);
        }
    }
}
