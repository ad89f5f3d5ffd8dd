using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace IxneLia.Tests
{
    /// <summary> Eigene Xvfb-Anzeige, wenn keine DISPLAY gesetzt ist </summary>
    public sealed class Anzeige : IDisposable
    {
        readonly Process xvfb;

        public Anzeige()
        {
            if (Environment.GetEnvironmentVariable("DISPLAY") != null)
                return;
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            if (xvfb == null)
                return;
            Environment.SetEnvironmentVariable("DISPLAY", null);
            xvfb.Kill();
        }
    }

    public class ClipboardTests : IClassFixture<Anzeige>
    {
        static int Xdotool(string args)
        {
            using var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            if (!p.WaitForExit(5000))
                p.Kill();
            return p.HasExited ? p.ExitCode : -1;
        }

        /// <summary> Legt die Datei mit dem Typ in die Zwischenablage (typ null: leer), startet Clipboard_2Files und bestätigt den Dialog </summary>
        static string[] Starten(string typ, string datei)
        {
            string ordner = Programm.NeuerOrdner();
            Process xclip = typ == null ? null : Process.Start(new ProcessStartInfo("xclip", $"-quiet -selection clipboard -t {typ} -i \"{datei}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                Thread.Sleep(500);
                var start = Task.Run(() => Programm.StartMitAnzeige(ordner, "Clipboard", "Clipboard_2Files"));
                for (int i = 0; i < 60 && !start.Wait(500); i++)
                    Xdotool("search --name Zwischenablage windowfocus --sync key Return");
                return start.Result;
            }
            finally
            {
                xclip?.Kill();
            }
        }

        [Fact]
        public void Clipboard_2Files_Bild_wirdJpgInTemp()
        {
            string png = Path.GetTempFileName();
            using (var bmp = new Bitmap(40, 30))
                bmp.Save(png, ImageFormat.Png);
            string[] res = Starten("image/png", png);
            Assert.Equal("OK", res[0]);
            using var jpg = Image.FromFile(res[3]);
            Assert.Equal(ImageFormat.Jpeg, jpg.RawFormat);
            Assert.Equal(new Size(40, 30), jpg.Size);
        }

        [Fact]
        public void Clipboard_2Files_Dateiliste_kommtInPar2()
        {
            string liste = Path.GetTempFileName();
            File.WriteAllText(liste, "file:///tmp/a.txt\r\nfile:///tmp/b%20c.txt\r\n");
            string[] res = Starten("text/uri-list", liste);
            Assert.Equal("OK", res[0]);
            Assert.Equal("/tmp/a.txt;/tmp/b c.txt", res[2]);
        }

        [Fact]
        public void Clipboard_2Files_leer_meldetFehler()
        {
            string[] res = Starten(null, null);
            Assert.Equal("Error", res[0]);
            Assert.Equal("Zwischenablage ist leer", res[1]);
        }
    }
}
