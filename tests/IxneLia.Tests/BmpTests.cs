using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace IxneLia.Tests
{
    public class BmpTests
    {
        /// <summary> 200 x 100, links rot, rechts blau </summary>
        private static string Bild(string ordner)
        {
            using var bmp = new Bitmap(200, 100);
            using (var g = Graphics.FromImage(bmp))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 100, 100);
                g.FillRectangle(Brushes.Blue, 100, 0, 100, 100);
            }
            bmp.Save(ordner + "ein.png", ImageFormat.Png);
            return ordner + "ein.png";
        }

        [Fact]
        public void FileVerkleinern_bringtDieLaengereSeiteAufDenWert()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "BMP", "BMP_FileVerkleinern", Bild(ordner), ordner + "klein.jpg", "50");
            Assert.Equal("OK", res[0]);
            using var klein = new Bitmap(ordner + "klein.jpg");
            Assert.Equal(new Size(50, 25), klein.Size);
            Assert.Equal(ImageFormat.Jpeg, klein.RawFormat);
        }

        [Fact]
        public void FileRotate90R_drehtRechtsInDieselbeDatei()
        {
            string ordner = Programm.NeuerOrdner();
            string datei = Bild(ordner);
            string[] res = Programm.Start(ordner, "BMP", "BMP_FileRotate90R", datei, datei);
            Assert.Equal("OK", res[0]);
            using var gedreht = new Bitmap(datei);
            Assert.Equal(new Size(100, 200), gedreht.Size);
            Assert.Equal(Color.Red.ToArgb(), gedreht.GetPixel(50, 10).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), gedreht.GetPixel(50, 190).ToArgb());
        }

        [Fact]
        public void FehlendesBild_antwortetError()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "BMP", "BMP_FileVerkleinern", ordner + "fehlt.png", ordner + "klein.jpg", "50");
            Assert.Equal("Error", res[0]);
            Assert.NotEqual("", res[1]);
        }
    }
}
