using System;
using System.IO;
using Xunit;

namespace IxneLia.Tests
{
    /// <summary> lighttpd aus .ci/run: /tmp/ixnelia-www auf 127.0.0.1:8080, /geschuetzt/ nur für ixnelia / geheim </summary>
    public class WebClientTests
    {
        private const string Www = "/tmp/ixnelia-www/geschuetzt/";

        private static string[] Laden(string name, string ordner)
            => Programm.Start(ordner, "WebClient", "WebClient_DownloadFile", "http://127.0.0.1:8080/geschuetzt/" + name,
                ordner + "ziel/" + name, "ixnelia", Programm.Verschluesseln("geheim", "YOUR_ENCRYPTION_KEY"), "false");

        [Fact]
        public void DownloadFile_laedtMitBenutzerUndKennwort()
        {
            string ordner = Programm.NeuerOrdner();
            string name = Guid.NewGuid().ToString("N") + ".txt";
            Directory.CreateDirectory(Www);
            File.WriteAllText(Www + name, "Hallo Welt");
            string[] res = Laden(name, ordner);
            Assert.Equal("OK", res[0]);
            Assert.Equal("Hallo Welt", File.ReadAllText(ordner + "ziel/" + name));
        }

        [Fact]
        public void FehlendeDateiAufDemServer_antwortetError()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Laden("fehlt.txt", ordner);
            Assert.Equal("Error", res[0]);
            Assert.Contains("404", res[1]);
        }
    }
}
