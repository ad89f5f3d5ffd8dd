using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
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
            doc.Info.Title = "Rechnung 4711 – Müller & Söhne";
            doc.Info.Author = "Büro <Meier>";
            doc.Info.Subject = "Wartung Heizung";
            doc.Info.Keywords = "Rechnung; Wartung";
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

        /// <summary> PDF/A: jeder Eintrag des Info-Dictionary steht gleich in den XMP-Metadaten, keiner zusätzlich </summary>
        private static void XmpWieInfo(PdfDocument doc)
        {
            XNamespace dc = "http://purl.org/dc/elements/1.1/", xmp = "http://ns.adobe.com/xap/1.0/", pdf = "http://ns.adobe.com/pdf/1.3/";
            XDocument x = XDocument.Parse(Metadaten(doc));
            var paare = new[] { ("/Title", dc + "title"), ("/Author", dc + "creator"), ("/Subject", dc + "description"), ("/Keywords", pdf + "Keywords"),
                                ("/Creator", xmp + "CreatorTool"), ("/Producer", pdf + "Producer"), ("/CreationDate", xmp + "CreateDate"), ("/ModDate", xmp + "ModifyDate") };
            foreach (var (key, name) in paare)
            {
                XElement e = x.Descendants(name).SingleOrDefault();
                Assert.True(doc.Info.Elements.ContainsKey(key) == (e != null), key);
                if (e == null)
                    continue;
                if (key.EndsWith("Date"))
                    Assert.Equal(doc.Info.Elements.GetDateTime(key, DateTime.MinValue).ToUniversalTime(), DateTimeOffset.Parse(e.Value).UtcDateTime);
                else
                    Assert.Equal(doc.Info.Elements.GetString(key), e.Value);
            }
        }

        private static PdfArray Namen(PdfDocument doc)
            => doc.Internals.Catalog.Elements.GetDictionary("/Names").Elements.GetDictionary("/EmbeddedFiles").Elements.GetArray("/Names");

        private static string MimeTyp(PdfArray namen, int i)
            => namen.Elements.GetDictionary(i).Elements.GetDictionary("/EF").Elements.GetDictionary("/F").Elements.GetName("/Subtype");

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
            var names = Namen(doc);
            Assert.Equal("factur-x.xml", names.Elements.GetString(0));
            Assert.Equal("/Alternative", names.Elements.GetDictionary(1).Elements.GetName("/AFRelationship"));
            string xmp = Metadaten(doc);
            Assert.Contains("<pdfaid:part>3</pdfaid:part>", xmp);
            Assert.Contains("<fx:ConformanceLevel>EN 16931</fx:ConformanceLevel>", xmp);
            XmpWieInfo(doc);
            Assert.Equal("/text/xml", MimeTyp(names, 1));

            File.WriteAllText(o + "pos.csv", "Nr;Betrag\n1;100,00\n");
            Assert.Equal("OK", Programm.Start(o, "PDF", "PDF_AddAttach", o + "z.pdf", o + "pos.csv", o + "z3.pdf", "3", "")[0]);
            using var doc3 = Lesen(o + "z3.pdf");
            XmpWieInfo(doc3);
            Assert.Equal("/text/csv", MimeTyp(Namen(doc3), 3));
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
            foreach (string datei in new[] { "s.pdf", "brief.pdf" })
            {
                using var doc = new PdfDocument();
                using var img = XImage.FromFile(o + "bild.jpg");
                for (int i = 0; i < (datei == "s.pdf" ? 2 : 1); i++)
                    using (var gfx = XGraphics.FromPdfPage(doc.AddPage()))
                        gfx.DrawImage(img, 0, 0, 595, 446);
                doc.Save(o + datei);
            }
            Assert.Equal("OK", Programm.Start(o, "PDF", "PDF_AddHintergrundPDF", o + "s.pdf", o + "brief.pdf", "", o + "m.pdf", "False")[0]);
            string[] res = Programm.Start(o, "PDF", "PDF_Optimize", o + "m.pdf", o + "z.pdf", "72", "50", "512");
            Assert.Equal("OK", res[0]);
            Assert.True(new FileInfo(o + "z.pdf").Length < new FileInfo(o + "m.pdf").Length / 2);
            using var z = Lesen(o + "z.pdf");
            Assert.Equal(2, z.PageCount);
            var xObjekte = XObjekte(z.Pages[0].Resources);
            Assert.Equal(595, xObjekte.Single(x => x.Elements.GetName("/Subtype") == "/Image").Elements.GetInteger("/Width"));
            var briefbogen = XObjekte(xObjekte.Single(x => x.Elements.GetName("/Subtype") == "/Form").Elements.GetDictionary("/Resources")).Single();
            Assert.Equal(595, briefbogen.Elements.GetInteger("/Width"));
        }

        private static PdfDictionary[] XObjekte(PdfDictionary resources)
            => resources.Elements.GetDictionary("/XObject").Elements.Values.Select(v => ((PdfSharp.Pdf.Advanced.PdfReference)v).Value).OfType<PdfDictionary>().ToArray();

        [Fact]
        public void Convert2PDFA_schreibtPdfAKennung_undMetadatenWieInfo()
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
            XmpWieInfo(doc);

            using (var ohneDatum = PdfReader.Open(o + "s.pdf", PdfDocumentOpenMode.Modify))
            {
                ohneDatum.Info.Elements.Remove("/CreationDate");
                ohneDatum.Save(o + "s0.pdf");
            }
            Assert.Equal("OK", Programm.Start(o, "PDF", "PDF_Convert2PDFA", o + "s0.pdf", o + "a1.pdf", "0")[0]);
            using var doc1 = Lesen(o + "a1.pdf");
            Assert.Equal(14, doc1.Version);
            Assert.Contains("<pdfaid:part>1</pdfaid:part>", Metadaten(doc1));
            XmpWieInfo(doc1);
            Assert.DoesNotContain("CreateDate", Metadaten(doc1));
            Assert.All(doc1.Pages.Cast<PdfPage>(), seite => Assert.False(seite.Elements.ContainsKey("/Group")));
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
