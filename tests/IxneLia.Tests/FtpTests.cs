using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace IxneLia.Tests
{
    public class FtpTests
    {
        private const string FtpWurzel = "/srv/ixnelia-ftp/";

        private static string FtpOrdner(params string[] dateien)
        {
            string ordner = "t" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(FtpWurzel + ordner);
            Process.Start("chmod", "777 " + FtpWurzel + ordner).WaitForExit();
            foreach (string datei in dateien)
                File.WriteAllText(FtpWurzel + ordner + "/" + datei, "Inhalt " + datei);
            return ordner;
        }

        private static string[] Start(string aktion, string ftpOrdner, params string[] felder)
            => Programm.Start(Programm.NeuerOrdner(), "FTP", aktion,
                new[] { "127.0.0.1:2121", "False", "ixnelia-ftp", "ixnelia", ftpOrdner }.Concat(felder).ToArray());

        [Fact]
        public void Dir_listetDieDateienDesOrdners()
        {
            string[] res = Start("FTP_Dir", FtpOrdner("a.txt", "b.txt", "c.csv"), "");
            Assert.Equal("OK", res[0]);
            Assert.Equal(new[] { "a.txt", "b.txt", "c.csv" }, res[1].Split(';').OrderBy(s => s));
            Assert.Equal("3", res[2]);
        }

        [Fact]
        public void Download_holtDieDatei_undLoeschtSieAufDemServer()
        {
            string ftpOrdner = FtpOrdner("rechnung.txt");
            string lokal = Programm.NeuerOrdner() + "rechnung.txt";
            string[] res = Start("FTP_Download", ftpOrdner, "rechnung.txt", lokal, "True");
            Assert.Equal("OK", res[0]);
            Assert.Equal("Inhalt rechnung.txt", File.ReadAllText(lokal));
            Assert.False(File.Exists(FtpWurzel + ftpOrdner + "/rechnung.txt"));
        }

        [Fact]
        public void DownloadByFilter_holtNurPassendeDateien_undLaesstSieStehen()
        {
            string ftpOrdner = FtpOrdner("a.txt", "b.txt", "c.csv");
            string lokal = Programm.NeuerOrdner();
            string[] res = Start("FTP_Download_ByFilter", ftpOrdner, "*.txt", lokal, "False");
            Assert.Equal("OK", res[0]);
            Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFiles(lokal).Select(Path.GetFileName).OrderBy(s => s));
            Assert.Equal("Inhalt b.txt", File.ReadAllText(lokal + "b.txt"));
            Assert.True(File.Exists(FtpWurzel + ftpOrdner + "/a.txt"));
        }

        [Fact]
        public void Upload_legtDieDateiAufDemServerAb()
        {
            string ftpOrdner = FtpOrdner();
            string lokal = Programm.NeuerOrdner() + "auftrag.txt";
            File.WriteAllText(lokal, "Auftrag 4711");
            string[] res = Start("FTP_Upload", ftpOrdner, lokal, "auftrag.txt");
            Assert.Equal("OK", res[0]);
            Assert.Equal("Auftrag 4711", File.ReadAllText(FtpWurzel + ftpOrdner + "/auftrag.txt"));
        }

        [Fact]
        public void Delete_entferntDieDatei()
        {
            string ftpOrdner = FtpOrdner("alt.txt", "neu.txt");
            string[] res = Start("FTP_Delete", ftpOrdner, "alt.txt");
            Assert.Equal("OK", res[0]);
            Assert.False(File.Exists(FtpWurzel + ftpOrdner + "/alt.txt"));
            Assert.True(File.Exists(FtpWurzel + ftpOrdner + "/neu.txt"));
        }

        [Fact]
        public void Download_einerFehlendenDatei_antwortetError()
        {
            string lokal = Programm.NeuerOrdner() + "fehlt.txt";
            string[] res = Start("FTP_Download", FtpOrdner(), "fehlt.txt", lokal, "False");
            Assert.Equal("Error", res[0]);
            Assert.Contains("550", res[1]);
            Assert.False(File.Exists(lokal));
        }
    }
}
