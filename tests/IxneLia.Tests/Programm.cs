using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MySql.Data.MySqlClient;

namespace IxneLia.Tests
{
    /// <summary> Startet IxneLia.exe so, wie das Handwerk-Programm es tut: Request-Datei schreiben, Programm starten, Response lesen. </summary>
    public static class Programm
    {
        public static string Exe => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxneLia.exe");

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "IxneLia.csproj")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }

        /// <summary> Ordner mit hw2000.ini aus setup/ </summary>
        public static string Handwerk => Path.Combine(RepoRoot, "setup") + "/";

        /// <summary> Neuer Basisordner (Feld 0) mit Temp/ darunter </summary>
        public static string NeuerOrdner()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ixnelia-test-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir + "Temp");
            return dir;
        }

        /// <summary> Felder [4].. des Requests; Feld 16 (Timeout) steht in felder[12], wenn angegeben </summary>
        public static string[] Start(string ordner, string gruppe, string aktion, params string[] felder)
            => StartMit(ordner, Handwerk, gruppe, aktion, false, felder);

        public static string[] StartMitAnzeige(string ordner, string gruppe, string aktion, params string[] felder)
            => StartMit(ordner, Handwerk, gruppe, aktion, true, felder);

        public static string[] StartMit(string ordner, string handwerk, string gruppe, string aktion, bool anzeige, params string[] felder)
        {
            var fields = new[] { ordner, handwerk, gruppe, aktion }.Concat(felder).ToList();
            while (fields.Count < 17)
                fields.Add("");
            string request = Path.Combine(ordner, "IxneLiaRequest.txt");
            string response = Path.Combine(ordner, "IxneLiaResponse.txt");
            File.Delete(response);
            File.WriteAllText(request, string.Join("|", fields));

            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" \"" + request + "\"") { UseShellExecute = false };
            if (!anzeige)
                psi.EnvironmentVariables.Remove("DISPLAY");
            using (var p = Process.Start(psi))
            {
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException("IxneLia.exe antwortet nicht");
                }
            }
            return File.Exists(response) ? File.ReadAllText(response).Split('|') : null;
        }

        /// <summary> Verschlüsselt wie ein Aufrufer, dessen Passwort modAf.str_Entschluesseln entschlüsselt </summary>
        public static string Verschluesseln(string text, string key)
        {
            byte[] hash = SHA1.Create().ComputeHash(Encoding.Unicode.GetBytes(key));
            Array.Resize(ref hash, 24);
            byte[] iv = SHA1.Create().ComputeHash(new byte[0]);
            Array.Resize(ref iv, 8);
            using var des = TripleDES.Create();
            byte[] data = Encoding.Unicode.GetBytes(text);
            return Convert.ToBase64String(des.CreateEncryptor(hash, iv).TransformFinalBlock(data, 0, data.Length));
        }

        public static void Sql(string sql)
        {
            using var conn = new MySqlConnection("Server=127.0.0.1;Database=hw2000;Uid=ixnelia;Pwd=ixnelia;SslMode=Disabled;CharSet=utf8mb4;AllowPublicKeyRetrieval=true");
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            cmd.ExecuteNonQuery();
        }
    }
}
