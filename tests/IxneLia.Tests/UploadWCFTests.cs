using System;
using System.IO;
using Xunit;

namespace IxneLia.Tests
{
    public class UploadWCFTests
    {
        public const string Url = "http://127.0.0.1:8731/TransferService";
        public const string Empfang = "/tmp/transferservice/";

        [Fact]
        public void UploadWCF_legtDieDateiBeimServerAb()
        {
            string ordner = Programm.NeuerOrdner();
            string name = Guid.NewGuid().ToString("N") + ".bin";
            var daten = new byte[1200000];
            new Random(7).NextBytes(daten);
            File.WriteAllBytes(ordner + name, daten);

            string[] res = Programm.Start(ordner, "UploadWCF", "UploadWCF", name, Url, "benutzer", "geheim", ordner + name);

            Assert.Equal("OK", res[0]);
            Assert.Equal(daten, File.ReadAllBytes(Empfang + name));
            string kopf = File.ReadAllText(Empfang + name + ".header");
            Assert.Contains("User=benutzer\n", kopf);
            Assert.Contains("PW=geheim\n", kopf);
            Assert.Contains("Length=1200000\n", kopf);
        }

        [Fact]
        public void UploadWCF_ohneServer_meldetError()
        {
            string ordner = Programm.NeuerOrdner();
            File.WriteAllText(ordner + "a.txt", "abc");
            string[] res = Programm.Start(ordner, "UploadWCF", "UploadWCF", "a.txt", "http://127.0.0.1:8739/TransferService", "b", "p", ordner + "a.txt");
            Assert.Equal("Error", res[0]);
        }
    }
}
