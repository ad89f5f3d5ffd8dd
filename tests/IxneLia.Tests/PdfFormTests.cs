using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace IxneLia.Tests
{
    public class PdfFormTests
    {
        private const string Frm = "9101";

        static PdfFormTests()
        {
            Programm.Sql("DELETE FROM FrmFld WHERE PageID IN (9201, 9202); DELETE FROM FrmPage WHERE FrmID = " + Frm + "; DELETE FROM Frm WHERE ID = " + Frm + ";"
                + "INSERT INTO Frm (ID, FrmName, PageLeftMargin, PageTopMargin, PageHeight, PageWidth, PageFormat) VALUES (" + Frm + ", 'Test', 20, 10, 297, 210, 'A4');"
                + "INSERT INTO FrmPage (ID, FrmID, Page) VALUES (9201, " + Frm + ", 1), (9202, " + Frm + ", 2);"
                + "INSERT INTO FrmFld (PageID, FldName, ControlType, `Left`, `Top`, Width, Height, BorderWidth, Controlsource, DefaultValue, FldFormat, FontName, FontSize, TextAlign, Multiline) VALUES "
                + "(9201, 'Kunde', 109, 10, 20, 80, 8, 1, 'Name', 'Vorgabe', '', 'Arial', 11, 1, 0),"
                + "(9201, 'Erledigt', 106, 10, 40, 5, 5, 1, 'Fertig', '0', '', '', 0, 0, 0),"
                + "(9202, 'Bemerkung', 109, 10, 20, 150, 40, 0, 'Text', '', '', 'Times New Roman', 10, 0, 1),"
                + "(9202, 'Datum', 109, 10, 70, 40, 8, 0, 'Tag', '', 'dd.MM.yyyy', '', 10, 3, 0);");
        }

        private static PdfDocument Lesen(string datei) => PdfReader.Open(datei, PdfDocumentOpenMode.Import);

        private static string MitFeldern(string o)
        {
            Programm.Start(o, "PDF", "PDF_FrmAddFlds", PdfTests.Pdf(o + "leer.pdf", "Seite1", "Seite2"), Frm, o + "f.pdf", "", "1", "True");
            return o + "f.pdf";
        }

        private static string Gefuellt(string o)
        {
            Programm.Start(o, "PDF", "PDF_FrmFillFlds", MitFeldern(o), Frm, o + "g.pdf",
                "SELECT 'Erika Muster' AS Name, 1 AS Fertig, 'Erste Zeile\nZweite Zeile' AS Text, DATE('2025-03-07') AS Tag", "False");
            return o + "g.pdf";
        }

        private static PdfDictionary Feld(PdfPage page, string name)
            => Enumerable.Range(0, page.Elements.GetArray("/Annots")?.Elements.Count ?? 0).Select(i => page.Elements.GetArray("/Annots").Elements.GetDictionary(i)).SingleOrDefault(w => w.Elements.GetString("/T") == name);

        [Fact]
        public void CreateFormFields_Test_schreibtTestformular()
        {
            string o = Programm.NeuerOrdner();
            string[] res = Programm.Start(o, "PDF", "PDF_CreateFormFields_Test");
            Assert.Equal(new[] { "OK", "", o + "Temp/FormFields_Test.pdf" }, res.Take(3));
            using var doc = Lesen(res[2]);
            Assert.Equal(new[] { "Name", "Erledigt", "Anrede", "Bemerkung" }, doc.AcroForm.Fields.Names);
            Assert.NotNull(Feld(doc.Pages[1], "Bemerkung"));
        }

        [Fact]
        public void FrmAddFlds_setztFelderMitVorgabeAnIhrePlaetze()
        {
            string o = Programm.NeuerOrdner();
            using var doc = Lesen(MitFeldern(o));
            var kunde = Feld(doc.Pages[0], "Kunde");
            Assert.Equal("Vorgabe", kunde.Elements.GetString("/V"));
            var rect = kunde.Elements.GetRectangle("/Rect");
            Assert.Equal(30 * 72 / 25.4, rect.X1, 1);
            Assert.Equal(842 - 30 * 72 / 25.4, rect.Y2, 1);
            Assert.Equal(80 * 72 / 25.4, rect.Width, 1);
            Assert.Equal("/Off", Feld(doc.Pages[0], "Erledigt").Elements.GetName("/V"));
            Assert.Equal(4096, Feld(doc.Pages[1], "Bemerkung").Elements.GetInteger("/Ff"));
            Assert.Null(Feld(doc.Pages[0], "Bemerkung"));
        }

        [Fact]
        public void FrmFillFlds_fuelltFelderAusDerAbfrage()
        {
            string o = Programm.NeuerOrdner();
            using var doc = Lesen(Gefuellt(o));
            Assert.Equal("Erika Muster", Feld(doc.Pages[0], "Kunde").Elements.GetString("/V"));
            Assert.Equal("/Yes", Feld(doc.Pages[0], "Erledigt").Elements.GetName("/AS"));
            Assert.Equal("Erste Zeile\nZweite Zeile", Feld(doc.Pages[1], "Bemerkung").Elements.GetString("/V"));
            Assert.Equal("07.03.2025", Feld(doc.Pages[1], "Datum").Elements.GetString("/V"));
        }

        [Fact]
        public void FrmFlatten_machtFelderZuSeitentext()
        {
            string o = Programm.NeuerOrdner();
            string[] res = Programm.Start(o, "PDF", "PDF_FrmFlatten", Gefuellt(o), o + "h.pdf");
            Assert.Equal(new[] { "OK", "", "4" }, res.Take(3));
            string[] seiten = PdfTests.Text(o + "h.pdf").Split('\f');
            Assert.Contains("Erika Muster", seiten[0]);
            Assert.Contains("✔", seiten[0]);
            Assert.Contains("Zweite Zeile", seiten[1]);
            Assert.Contains("07.03.2025", seiten[1]);
            using var doc = Lesen(o + "h.pdf");
            Assert.Null(doc.Internals.Catalog.Elements["/AcroForm"]);
            Assert.All(doc.Pages.Cast<PdfPage>(), p => Assert.Null(p.Elements["/Annots"]));
        }

        [Fact]
        public void FrmAddFlds_unbekanntesFormular_antwortetError()
        {
            string o = Programm.NeuerOrdner();
            string[] res = Programm.Start(o, "PDF", "PDF_FrmAddFlds", PdfTests.Pdf(o + "leer.pdf", "S"), "9999999", o + "f.pdf", "", "1", "True");
            Assert.Equal(new[] { "Error", "Formular 9999999 nicht gefunden" }, res.Take(2));
        }
    }
}
