using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace IxneLia.Tests
{
    public class SendMailTests
    {
        private const string Maildir = "/srv/ixnelia-mail/new/";

        private static string Verschluesseln(string text)
        {
            using var des = new TripleDESCryptoServiceProvider();
            byte[] key = new SHA1CryptoServiceProvider().ComputeHash(Encoding.Unicode.GetBytes("YOUR_CRYPT_KEY"));
            byte[] iv = new SHA1CryptoServiceProvider().ComputeHash(new byte[0]);
            Array.Resize(ref key, 24);
            Array.Resize(ref iv, 8);
            byte[] data = Encoding.Unicode.GetBytes(text);
            return Convert.ToBase64String(des.CreateEncryptor(key, iv).TransformFinalBlock(data, 0, data.Length));
        }

        private static string[] Senden(string betreff, string anhaenge)
            => Programm.Start(Programm.NeuerOrdner(), "SendMail", "SendMail_SMTP", "127.0.0.1", "konto@example.org",
                Verschluesseln("geheim"), "2525", "False", "buero@example.org", "Büro Meister", "kunde1@example.org;kunde2@example.org",
                "chef@example.org", betreff, "Guten Tag, anbei die Unterlagen.", anhaenge);

        private static string[] Empfangen(string betreff)
            => Directory.GetFiles(Maildir).Select(File.ReadAllText).Where(m => m.Contains("Subject: " + betreff)).ToArray();

        [Fact]
        public void SMTP_sendetAnZweiEmpfaengerUndCC_mitZweiAnhaengen()
        {
            string ordner = Programm.NeuerOrdner();
            File.WriteAllText(ordner + "rechnung.txt", "Rechnung 4711");
            File.WriteAllText(ordner + "liste.csv", "Pos;Menge");
            string betreff = "Rechnung " + Guid.NewGuid().ToString("N");
            string[] res = Senden(betreff, ordner + "rechnung.txt;" + ordner + "liste.csv");
            Assert.Equal("OK", res[0]);
            string mail = Assert.Single(Empfangen(betreff));
            Assert.Contains("X-MailFrom: buero@example.org", mail);
            Assert.Contains("X-RcptTo: kunde1@example.org, kunde2@example.org, chef@example.org", mail);
            Assert.Contains("To: kunde1@example.org, kunde2@example.org", mail);
            Assert.Contains("Cc: chef@example.org", mail);
            Assert.Contains("Guten Tag, anbei die Unterlagen.", mail);
            Assert.Contains("filename=rechnung.txt", mail);
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("Rechnung 4711")), mail);
            Assert.Contains("filename=liste.csv", mail);
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("Pos;Menge")), mail);
        }

        [Fact]
        public void SMTP_mitFehlendemAnhang_antwortetError_undSendetNichts()
        {
            string betreff = "Fehlt " + Guid.NewGuid().ToString("N");
            string[] res = Senden(betreff, Programm.NeuerOrdner() + "fehlt.pdf");
            Assert.Equal("Error", res[0]);
            Assert.Empty(Empfangen(betreff));
        }
    }
}
