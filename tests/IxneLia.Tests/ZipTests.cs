using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace IxneLia.Tests
{
    public class ZipTests
    {
        private static string[] Eintraege(string zip)
        {
            using var archiv = ZipFile.OpenRead(zip);
            return archiv.Entries.Select(e => e.FullName).OrderBy(n => n, System.StringComparer.Ordinal).ToArray();
        }

        private static string Quellordner(string ordner)
        {
            Directory.CreateDirectory(ordner + "quelle/unter");
            File.WriteAllText(ordner + "quelle/a.txt", "eins");
            File.WriteAllText(ordner + "quelle/unter/b.txt", "zwei");
            return ordner + "quelle";
        }

        [Fact]
        public void CreateZipFromFolder_packtDenOrdnerMitSeinemNamen()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "ZIP", "ZIP_CreateZipFromFolder", Quellordner(ordner), ordner + "a.zip", "false");
            Assert.Equal("OK", res[0]);
            Assert.Equal(new[] { "quelle/a.txt", "quelle/unter/b.txt" }, Eintraege(ordner + "a.zip"));
        }

        [Fact]
        public void AddFiles_legtDieDateienInDenZipOrdner()
        {
            string ordner = Programm.NeuerOrdner();
            File.WriteAllText(ordner + "c.txt", "drei");
            File.WriteAllText(ordner + "d.txt", "vier");
            string[] res = Programm.Start(ordner, "ZIP", "ZIP_AddFiles", ordner + "a.zip", ordner + "c.txt;" + ordner + "d.txt", @"Belege\2024", "true");
            Assert.Equal("OK", res[0]);
            Assert.Equal(new[] { "Belege/2024/c.txt", "Belege/2024/d.txt" }, Eintraege(ordner + "a.zip"));
        }

        [Fact]
        public void AddFilesFromFolder_ergaenztEinVorhandenesZip()
        {
            string ordner = Programm.NeuerOrdner();
            using (var archiv = ZipFile.Open(ordner + "a.zip", ZipArchiveMode.Create))
                archiv.CreateEntry("alt.txt");
            string[] res = Programm.Start(ordner, "ZIP", "ZIP_AddFilesFromFolder", ordner + "a.zip", Quellordner(ordner), "Fotos", "false");
            Assert.Equal("OK", res[0]);
            Assert.Equal(new[] { "Fotos/a.txt", "alt.txt" }, Eintraege(ordner + "a.zip"));
        }

        [Fact]
        public void Entpacken_legtOrdnerUndDateienAn()
        {
            string ordner = Programm.NeuerOrdner();
            using (var archiv = ZipFile.Open(ordner + "a.zip", ZipArchiveMode.Create))
            {
                archiv.CreateEntry("quelle/");
                using var w = new StreamWriter(archiv.CreateEntry("quelle/a.txt").Open());
                w.Write("eins");
            }
            string[] res = Programm.Start(ordner, "ZIP", "ZIP_Entpacken", ordner + "a.zip", ordner + "aus");
            Assert.Equal("OK", res[0]);
            Assert.Equal("eins", File.ReadAllText(ordner + "aus/quelle/a.txt"));
        }

        [Fact]
        public void FehlendesZip_antwortetError()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "ZIP", "ZIP_Entpacken", ordner + "fehlt.zip", ordner + "aus");
            Assert.Equal("Error", res[0]);
            Assert.Contains("fehlt.zip", res[1]);
        }
    }
}
