using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace IxneLia.Tests
{
    public class SepaTests
    {
        [Fact]
        public void SEPA_GetIBAN_berechnetIBANundBIC()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "SEPA", "SEPA_GetIBAN", "", "37040044", "532013000", "0");
            Assert.Equal(new[] { "OK", "", "DE89370400440532013000", "COBADEFFXXX", "" }, res.Take(5));
            res = Programm.Start(ordner, "SEPA", "SEPA_GetIBAN", "", "12030000", "12345678", "0");
            Assert.Equal(new[] { "OK", "", "DE18120300000012345678", "BYLADEM1001", "" }, res.Take(5));
        }

        [Fact]
        public void SEPA_GetIBAN_unbekannteBank_antwortetError()
        {
            string[] res = Programm.Start(Programm.NeuerOrdner(), "SEPA", "SEPA_GetIBAN", "", "99999999", "12345678", "0");
            Assert.Equal(new[] { "Error", "IBAN Konnte nicht ermittelt werden" }, res.Take(2));
        }

        [Fact]
        public void SEPA_GetBankBic_liefertNameUndBIC_oderNichtGefunden()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "SEPA", "SEPA_GetBankBic", "", "50010517");
            Assert.Equal(new[] { "OK", "", "ING-DiBa Frankfurt am Main", "INGDDEFFXXX" }, res.Take(4));
            res = Programm.Start(ordner, "SEPA", "SEPA_GetBankBic", "", "99999999");
            Assert.Equal(new[] { "Error", "Bank in Datenbank nicht gefunden" }, res.Take(2));
        }

        [Fact]
        public void SEPA_Ausgeben_schreibtUeberweisungsdateiUndBegleitzettel()
        {
            string ordner = Programm.NeuerOrdner();
            int id = new Random().Next(1000000, int.MaxValue);
            Programm.Sql("INSERT INTO LfZahlAuftragSepa (ID, AG_IBAN, AG_BIC, PmtInfId, LcCode, SeqType, CdtrId, Art, `DatAusführung`, AG_Name_1, AG_Name_2) " +
                $"VALUES ({id}, 'DE89370400440532013000', 'COBADEFFXXX', 'ZA-{id}', 0, 0, '', 'U', '2025-03-14', 'Malerbetrieb Muster', 'GmbH')");
            Programm.Sql("INSERT INTO LfZahlAuftragSepaPos (ParentID, PosNr, PmtId, Name, PmtIBAN, PmtBIC, Betrag_EUR, VZ) VALUES " +
                $"({id}, 1, 'RE-1', 'Farben Schulz', 'DE18120300000012345678', 'BYLADEM1001', 1234.56, 'Rechnung 1'), " +
                $"({id}, 2, 'RE-2', 'Holz Meier', 'DE12500105170648489890', '', 123.35, 'Rechnung 2')");

            string[] res = Programm.Start(ordner, "SEPA", "SEPA_Ausgeben", id.ToString(), "2", ordner, "sepa.xml", "begleitzettel.html", "1", "0");

            Assert.Equal("OK", res[0]);
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
            XElement doc = XDocument.Load(ordner + "sepa.xml").Root;
            Assert.Equal(new[] { "2", "1357.91" }, new[] { "NbOfTxs", "CtrlSum" }.Select(n => doc.Descendants(ns + "GrpHdr").Single().Element(ns + n).Value));
            XElement pmtInf = doc.Descendants(ns + "PmtInf").Single();
            Assert.Equal(new[] { $"ZA-{id}", "true", "2", "1357.91", "2025-03-14" },
                new[] { "PmtInfId", "BtchBookg", "NbOfTxs", "CtrlSum", "ReqdExctnDt" }.Select(n => pmtInf.Element(ns + n).Value));
            Assert.Equal("DE89370400440532013000", pmtInf.Element(ns + "DbtrAcct").Value);
            Assert.Equal(new[] { "RE-1 1234.56 DE18120300000012345678", "RE-2 123.35 DE12500105170648489890" },
                pmtInf.Elements(ns + "CdtTrfTxInf").Select(t => t.Element(ns + "PmtId").Value + " " + t.Element(ns + "Amt").Value + " " + t.Element(ns + "CdtrAcct").Value));
            string begleitzettel = File.ReadAllText(ordner + "begleitzettel.html");
            Assert.Contains("<td>1.357,91</td>", begleitzettel);
            Assert.Contains("<td>2</td>", begleitzettel);
        }

        [Fact]
        public void SEPA_Ausgeben_ohneExportordner_antwortetError()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "SEPA", "SEPA_Ausgeben", "1", "0", ordner + "fehlt/", "sepa.xml", "begleitzettel.html", "0", "0");
            Assert.Equal("Error", res[0]);
            Assert.StartsWith("Die SEPA-Datei konnte nicht erstellt werden.", res[1]);
        }
    }
}
