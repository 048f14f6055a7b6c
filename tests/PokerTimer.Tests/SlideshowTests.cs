/*
 * Serves two single-colour PNG pictures from a loopback listener on a background thread, then
 * starts the window and checks the slideshow. The test expects the images folder to hold four
 * files, two of them named after the download order. Four ticks of the image timer should show
 * four different pictures, including both served ones. The listener is stopped in a finally block
 * so the serving thread ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PokerTimer.Tests
{
    public class SlideshowTests
    {
        static byte[] Picture(Color color)
        {
            // The picture is filled with one colour, so any pixel tells which picture is shown.
            using (var bitmap = new Bitmap(40, 30))
            using (var png = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(color);
                }
                bitmap.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>
        /// Answers as the picture server does through the proxy in tests.runsettings: the list of
        /// names, or the file that the request's URL names, until the listener stops.
        /// </summary>
        static void Serve(TcpListener listener, Dictionary<string, byte[]> files)
        {
            // Serves one request per connection, until the listener is stopped.
            while (listener.Server.IsBound)
            {
                TcpClient accepted;
                try
                {
                    // Once the listener stops, the blocked accept throws, and returning ends the
                    // thread.
                    accepted = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                using (var client = accepted)
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    // The second token of the request line is the target. Uri needs it to be an
                    // absolute URL here.
                    var url = new Uri(reader.ReadLine().Split(' ')[1]);
                    // Reads past the header lines up to the blank line that ends them.
                    while (reader.ReadLine() != "")
                    {
                    }
                    var name = Path.GetFileName(url.AbsolutePath);
                    // The list request gets the dictionary's names, one per line. Any other name
                    // must be a key of the dictionary, or the lookup throws.
                    var body = name == "latest_images_win.php" ? Encoding.ASCII.GetBytes(string.Join("\n", files.Keys)) : files[name];
                    // The Content-Length header and the blank line let the client read exactly the
                    // body that follows.
                    var head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }

        [Fact]
        public void StartDownloadsThePicturesAndTheSlideshowShowsThem()
        {
            var files = new Dictionary<string, byte[]> { { "red.png", Picture(Color.Red) }, { "blue.png", Picture(Color.Blue) } };
            var listener = new TcpListener(IPAddress.Loopback, 18765);
            listener.Start();
            // The thread is a background thread, so a blocked accept can't keep the test process
            // alive.
            new Thread(() => Serve(listener, files)) { IsBackground = true }.Start();
            try
            {
                using (var main = Ui.Start())
                {
                    var images = Path.Combine(Ui.Home, "Tablewright", "Images");
                    Assert.Equal(new[] { "00image1.img", "01image2.img", "image0.img", "image1.img" },
                        Directory.GetFiles(images).Select(Path.GetFileName).OrderBy(n => n));

                    var shown = new List<int>();
                    for (int i = 0; i < 4; i++)
                    {
                        Ui.Raise(main, "imageTimer_Tick");
                        var img = Ui.Find<PictureBox>(main, "img");
                        Assert.True(img.Visible);
                        shown.Add(((Bitmap)img.Image).GetPixel(5, 5).ToArgb());
                    }
                    Assert.Contains(Color.Red.ToArgb(), shown);
                    Assert.Contains(Color.Blue.ToArgb(), shown);
                    // Four distinct colours mean no picture was shown twice in four ticks.
                    Assert.Equal(4, shown.Distinct().Count());
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
