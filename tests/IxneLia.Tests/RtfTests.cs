using System.IO;
using Xunit;

namespace IxneLia.Tests
{
    public class RtfTests
    {
        private const string Rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Erste \b Zeile\b0\par Zweite Zeile}";

        private static string[] Umwandeln(string aktion, out string ordner)
        {
            ordner = Programm.NeuerOrdner();
            File.WriteAllText(ordner + "ein.rtf", Rtf);
            return Programm.StartMitAnzeige(ordner, "RTF", aktion, ordner + "ein.rtf", ordner + "aus.txt");
        }

        [Fact]
        public void PlainText_schreibtDieZeilen()
        {
            string[] res = Umwandeln("RTF_2PlainText", out string ordner);
            Assert.Equal("OK", res[0]);
            Assert.Equal("Erste Zeile\r\nZweite Zeile", File.ReadAllText(ordner + "aus.txt"));
        }

        [Fact]
        public void AccHtmlPlainText_setztJedeZeileInDiv()
        {
            string[] res = Umwandeln("RTF_2AccHTMLPlainText", out string ordner);
            Assert.Equal("OK", res[0]);
            Assert.Equal("<div>Erste Zeile</div>\r\n<div>Zweite Zeile</div>", File.ReadAllText(ordner + "aus.txt"));
        }

        [Fact]
        public void FehlendeRtfDatei_antwortetError()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.StartMitAnzeige(ordner, "RTF", "RTF_2PlainText", ordner + "fehlt.rtf", ordner + "aus.txt");
            Assert.Equal("Error", res[0]);
            Assert.Contains("fehlt.rtf", res[1]);
            Assert.False(File.Exists(ordner + "aus.txt"));
        }
    }
}
