using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxneLia.Tests
{
    public class OmdTests
    {
        private static readonly (string Lf, string ArtNr)[] Artikel = { ("OMD1", "4711-100"), ("OMD2", "0815-200") };

        private static JObject Daten(string artNr) => JObject.Parse(File.ReadAllText(Path.Combine(Programm.RepoRoot, "stubs/OMD/artikel", artNr + ".json")));

        private static byte[] Datei(string name) => File.ReadAllBytes(Path.Combine(Programm.RepoRoot, "stubs/OMD/dateien", name));

        private static object Wert(string sql)
        {
            using var conn = new MySqlConnection("Server=127.0.0.1;Database=hw2000;Uid=ixnelia;Pwd=ixnelia;SslMode=Disabled;CharSet=utf8mb4");
            conn.Open();
            return new MySqlCommand(sql, conn).ExecuteScalar();
        }

        private static string[] Abrufen(string ordner, string lf, string artNr, string laden)
            => Programm.Start(ordner, "OMD", "OMD_GetByArtikelNr", artNr, lf, ordner + "cache/", ordner + "antwort.json", laden, laden);

        [Fact]
        public void GetByArtikelNr_speichertArtikelUndLaedtDateien()
        {
            foreach (var (lf, artNr) in Artikel)
            {
                string ordner = Programm.NeuerOrdner();
                var daten = Daten(artNr);
                string[] res = Abrufen(ordner, lf, artNr, "1");
                Assert.Equal(new[] { "OK", "", lf + artNr }, res.Take(3));
                Assert.Equal(artNr, (string)JObject.Parse(File.ReadAllText(ordner + "antwort.json"))["supplierPid"]);
                Assert.Equal((string)daten["basic"]["productShortDescr"], Wert($"select bas_productShortDescr from ArtikelOMD where IdentNr = '{lf + artNr}'"));
                Assert.Equal((double)daten["prices"]["listPrice"]["value"], Wert($"select pri_listPrice from ArtikelOMD where IdentNr = '{lf + artNr}'"));
                Assert.Equal((long)daten["logistics"]["packagingUnits"].Count(), Wert($"select count(*) from ArtikelOMDPackagingUnit where IdentNr = '{lf + artNr}'"));
                foreach (var (liste, tabelle) in new[] { ("pictures", "ArtikelOMDPictures"), ("documents", "ArtikelOMDDocuments") })
                {
                    Assert.Equal((long)daten[liste].Count(), Wert($"select count(*) from {tabelle} where IdentNr = '{lf + artNr}' and DownloadTime is not null"));
                    foreach (var eintrag in daten[liste])
                        Assert.Equal(Datei((string)eintrag["filename"]), File.ReadAllBytes(ordner + "cache/" + eintrag["filename"]));
                }
            }
            string[] unbekannt = Abrufen(Programm.NeuerOrdner(), "OMD1", "9999-999", "1");
            Assert.Equal("Error", unbekannt[0]);
            Assert.Contains("nicht bekannt", unbekannt[1]);
        }

        [Theory]
        [InlineData("OMD_GetPicture", "pictures", "ArtikelOMDPictures")]
        [InlineData("OMD_GetDocument", "documents", "ArtikelOMDDocuments")]
        public void GetPictureUndGetDocument_ladenEineDatei(string aktion, string liste, string tabelle)
        {
            foreach (var (lf, artNr) in Artikel)
            {
                string ordner = Programm.NeuerOrdner();
                Assert.Equal("OK", Abrufen(ordner, lf, artNr, "0")[0]);
                string name = (string)Daten(artNr)[liste].Last()["filename"];
                string url = (string)Wert($"select url from {tabelle} where IdentNr = '{lf + artNr}' and filename = '{name}'");
                string[] res = Programm.Start(ordner, "OMD", aktion, lf + artNr, url);
                Assert.Equal(new[] { "OK", "", ordner + "Temp/" + name }, res.Take(3));
                Assert.Equal(Datei(name), File.ReadAllBytes(res[2]));
                Assert.NotNull(Wert($"select DownloadTime from {tabelle} where IdentNr = '{lf + artNr}' and url = '{url}'") as System.DateTime?);
            }
            string[] unbekannt = Programm.Start(Programm.NeuerOrdner(), "OMD", aktion, "OMD19999-999", "http://127.0.0.1:8732/dateien/9999-999.png");
            Assert.Equal("Error", unbekannt[0]);
        }

        [Fact]
        public void GetByArtikelNr_abgelehnterClient_antwortetError()
        {
            Programm.Sql("REPLACE INTO LF (Nr, Kennzeichen, OMD_Support, OMD_LFGrp, OMD_Client_Secret) VALUES (9709, 'OMDX', 1, 'OMDTEST', 'falsch')");
            string[] res = Abrufen(Programm.NeuerOrdner(), "OMDX", "4711-100", "0");
            Assert.Equal("Error", res[0]);
            Assert.Contains("invalid_client", res[1]);
        }
    }
}
