using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace IxneLia.Tests
{
    public class PdfTests
    {
        private class DejaVu : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) => new FontResolverInfo("DejaVuSans");
            public byte[] GetFont(string faceName) => File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");
        }

        static PdfTests()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVu();
        }

        /// <summary> PDF mit einer Seite je Text </summary>
        public static string Pdf(string datei, params string[] seiten)
        {
            using var doc = new PdfDocument();
            foreach (string text in seiten)
                using (var gfx = XGraphics.FromPdfPage(doc.AddPage()))
                    gfx.DrawString(text, new XFont("DejaVu Sans", 20), XBrushes.Black, 72, 300);
            doc.Save(datei);
            return datei;
        }

        public static string Text(string datei)
        {
            var psi = new ProcessStartInfo("pdftotext", "\"" + datei + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using var p = Process.Start(psi);
            return p.StandardOutput.ReadToEnd();
        }

        private static PdfDocument Lesen(string datei) => PdfReader.Open(datei, PdfDocumentOpenMode.Import);

        private static string Metadaten(PdfDocument doc)
            => Encoding.UTF8.GetString(doc.Internals.Catalog.Elements.GetDictionary("/Metadata").Stream.UnfilteredValue);

        [Fact]
        public void AddAttach_bettetRechnungEin_mitFacturXMetadaten()
        {
            string o = Programm.NeuerOrdner();
            File.WriteAllText(o + "factur-x.xml", "<Rechnung>4711</Rechnung>");
            string[] res = Programm.Start(o, "PDF", "PDF_AddAttach", Pdf(o + "r.pdf", "Rechnung", "Seite 2"), o + "factur-x.xml", o + "z.pdf", "15", "de-DE");
            Assert.Equal("OK", res[0]);
            using var doc = Lesen(o + "z.pdf");
            Assert.Equal(2, doc.PageCount);
            Assert.Equal("de-DE", doc.Internals.Catalog.Elements.GetString("/Lang"));
            var names = doc.Internals.Catalog.Elements.GetDictionary("/Names").Elements.GetDictionary("/EmbeddedFiles").Elements.GetArray("/Names");
            Assert.Equal("factur-x.xml", names.Elements.GetString(0));
            Assert.Equal("/Alternative", names.Elements.GetDictionary(1).Elements.GetName("/AFRelationship"));
            string xmp = Metadaten(doc);
            Assert.Contains("<pdfaid:part>3</pdfaid:part>", xmp);
            Assert.Contains("<fx:ConformanceLevel>EN 16931</fx:ConformanceLevel>", xmp);
        }

        [Fact]
        public void GetAttach_schreibtAnhangInsTemp()
        {
            string o = Programm.NeuerOrdner();
            File.WriteAllText(o + "rechnung.xml", "<Rechnung>äöü</Rechnung>");
            Programm.Start(o, "PDF", "PDF_AddAttach", Pdf(o + "r.pdf", "Rechnung"), o + "rechnung.xml", o + "z.pdf", "1", "");
            string[] res = Programm.Start(o, "PDF", "PDF_GetAttach", o + "z.pdf");
            Assert.Equal(new[] { "OK", "", "1", o + "Temp/rechnung.xml" }, res.Take(4));
            Assert.Equal(File.ReadAllBytes(o + "rechnung.xml"), File.ReadAllBytes(o + "Temp/rechnung.xml"));
        }

        [Fact]
        public void Merge_haengtZweiDateienAnsZielAn()
        {
            string o = Programm.NeuerOrdner();
            Pdf(o + "a.pdf", "A1", "A2");
            string[] res = Programm.Start(o, "PDF", "PDF_Merge", o + "a.pdf", Pdf(o + "b.pdf", "B1", "B2", "B3") + ";" + Pdf(o + "c.pdf", "C1"), "True");
            Assert.Equal(new[] { "OK", "", "6" }, res.Take(3));
            Assert.Equal(new[] { "A1", "A2", "B1", "B2", "B3", "C1" }, Text(o + "a.pdf").Split(new[] { '\n', '\f' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void Merge_fehlendeDatei_antwortetError()
        {
            string o = Programm.NeuerOrdner();
            string[] res = Programm.Start(o, "PDF", "PDF_Merge", o + "ziel.pdf", o + "fehlt.pdf", "False");
            Assert.Equal("Error", res[0]);
            Assert.Contains("fehlt.pdf", res[1]);
        }

        [Fact]
        public void AddHintergrundPDF_legtBriefbogenUnterDieSeiten()
        {
            string o = Programm.NeuerOrdner();
            string[] res = Programm.Start(o, "PDF", "PDF_AddHintergrundPDF", Pdf(o + "s.pdf", "Inhalt1", "Inhalt2", "Inhalt3"),
                Pdf(o + "h1.pdf", "Briefkopf"), Pdf(o + "h2.pdf", "Folgeseite"), o + "z.pdf", "False");
            Assert.Equal("OK", res[0]);
            string[] seiten = Text(o + "z.pdf").Split('\f');
            Assert.Contains("Briefkopf", seiten[0]);
            Assert.Contains("Inhalt1", seiten[0]);
            Assert.Contains("Folgeseite", seiten[2]);
            Assert.Contains("Inhalt3", seiten[2]);
        }

        [Fact]
        public void Optimize_verkleinertBilder()
        {
            string o = Programm.NeuerOrdner();
            using (var bmp = new Bitmap(2000, 1500))
            {
                var rnd = new Random(1);
                for (int x = 0; x < 2000; x += 4)
                    for (int y = 0; y < 1500; y += 4)
                        bmp.SetPixel(x, y, Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256)));
                bmp.Save(o + "bild.jpg", ImageFormat.Jpeg);
            }
            using (var doc = new PdfDocument())
            using (var img = XImage.FromFile(o + "bild.jpg"))
            {
                for (int i = 0; i < 2; i++)
                    using (var gfx = XGraphics.FromPdfPage(doc.AddPage()))
                        gfx.DrawImage(img, 0, 0, 595, 446);
                doc.Save(o + "s.pdf");
            }
            string[] res = Programm.Start(o, "PDF", "PDF_Optimize", o + "s.pdf", o + "z.pdf", "72", "50", "512");
            Assert.Equal("OK", res[0]);
            Assert.True(new FileInfo(o + "z.pdf").Length < new FileInfo(o + "s.pdf").Length / 2);
            using var z = Lesen(o + "z.pdf");
            Assert.Equal(2, z.PageCount);
            var bild = z.Pages[0].Resources.Elements.GetDictionary("/XObject").Elements.Values.Select(v => ((PdfSharp.Pdf.Advanced.PdfReference)v).Value).OfType<PdfDictionary>().Single();
            Assert.Equal(595, bild.Elements.GetInteger("/Width"));
        }

        [Fact]
        public void Convert2PDFA_schreibtPdfA2bKennung()
        {
            string o = Programm.NeuerOrdner();
            string[] res = Programm.Start(o, "PDF", "PDF_Convert2PDFA", Pdf(o + "s.pdf", "S1", "S2"), o + "a.pdf", "2");
            Assert.Equal("OK", res[0]);
            using var doc = Lesen(o + "a.pdf");
            Assert.Equal(17, doc.Version);
            string xmp = Metadaten(doc);
            Assert.Contains("<pdfaid:part>2</pdfaid:part>", xmp);
            Assert.Contains("<pdfaid:conformance>B</pdfaid:conformance>", xmp);
            Assert.NotNull(doc.Internals.Catalog.Elements.GetArray("/OutputIntents"));
        }

        [Fact]
        public void PrintFile_druecktAufDieWarteschlange()
        {
            string o = Programm.NeuerOrdner();
            string name = "druck-" + Guid.NewGuid().ToString("N");
            string[] res = Programm.Start(o, "PDF", "PDF_PrintFile", Pdf(o + name + ".pdf", "P1", "P2", "P3"), "IxneLiaPDF");
            Assert.Equal("OK", res[0]);
            Assert.StartsWith("request id is IxneLiaPDF-", res[2]);
            string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int seiten = 0;
            for (int i = 0; i < 60 && seiten == 0; i++, Thread.Sleep(500))
                try { using var doc = Lesen(Directory.GetFiles(ordner, name + "*").Single()); seiten = doc.PageCount; } catch (Exception) { }
            Assert.Equal(3, seiten);
        }
    }
}
