using System.Linq;
using System.Net;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxneLia.Tests
{
    public class GoogleCalTests
    {
        const string Kalender = "http://127.0.0.1:8733/calendar/v3/calendars/primary/events";

        static string[] Start(string aktion, string feld4, string feld5 = "")
            => Programm.Start(Programm.NeuerOrdner(), "GoogleCal", aktion, feld4, feld5, "", "", "", "", "", "", "", "", "", "", "30");

        static void Mitarbeiter(string email)
            => Programm.Sql("DELETE FROM KalenderTermineMitarbeiter; DELETE FROM KalenderTermine; DELETE FROM Mitarb; " +
                            "INSERT INTO Mitarb (Nr, Matchcode, GoogleCalEmail) VALUES (7, 'MONTEUR', '" + email + "')");

        static string Wert(string sql)
        {
            using var conn = new MySqlConnection("Server=127.0.0.1;Database=hw2000;Uid=ixnelia;Pwd=ixnelia;SslMode=Disabled;CharSet=utf8mb4");
            conn.Open();
            return new MySqlCommand(sql, conn).ExecuteScalar()?.ToString();
        }

        static string Google(string methode, string url, string token, string json = "")
        {
            using var wc = new WebClient { Encoding = Encoding.UTF8 };
            wc.Headers["Authorization"] = "Bearer " + token;
            wc.Headers["Content-Type"] = "application/json";
            return methode == "GET" ? wc.DownloadString(url) : wc.UploadString(url, methode, json);
        }

        static string[] Ereignisse(string token)
            => JObject.Parse(Google("GET", Kalender, token))["items"].Select(e => (string)e["summary"]).OrderBy(s => s).ToArray();

        static string Ereignis(string titel, string von, string bis)
            => "{\"summary\":\"" + titel + "\",\"start\":{\"dateTime\":\"" + von + "\"},\"end\":{\"dateTime\":\"" + bis + "\"}}";

        [Fact]
        public void GetToken_speichertDenTokenBeimMitarbeiter()
        {
            Mitarbeiter("monteur@ixnelia.test");
            Assert.Equal("OK", Start("GoogleCal_GetToken", "8763")[0]);
            Assert.StartsWith("ya29.", Wert("SELECT GoogleCalToken FROM Mitarb WHERE Nr = 7"));
            Assert.NotEqual("", Wert("SELECT GoogleCalReToken FROM Mitarb WHERE Nr = 7"));
        }

        [Fact]
        public void GetToken_abgelehnteAnmeldung_antwortetError()
        {
            Mitarbeiter("fremd@ixnelia.test");
            string[] res = Start("GoogleCal_GetToken", "8763");
            Assert.Equal("Error", res[0]);
            Assert.Contains("access_denied", res[1]);
            Assert.Equal("", Wert("SELECT GoogleCalToken FROM Mitarb WHERE Nr = 7"));
        }

        /// <summary> Mitarbeiter 7 mit Token und leerem Kalender </summary>
        static string Anmelden()
        {
            Mitarbeiter("buero@ixnelia.test");
            Assert.Equal("OK", Start("GoogleCal_GetToken", "8763")[0]);
            string token = Wert("SELECT GoogleCalToken FROM Mitarb WHERE Nr = 7");
            foreach (var ev in JObject.Parse(Google("GET", Kalender, token))["items"])
                Google("DELETE", Kalender + "/" + ev["id"], token);
            return token;
        }

        [Fact]
        public void Sync_bringtTermineUndEreignisseZusammen_undLoeschungenHinueber()
        {
            string token = Anmelden();
            Google("POST", Kalender, token, Ereignis("Kundendienst Huber", "2030-05-06T09:00:00+02:00", "2030-05-06T10:00:00+02:00"));
            Google("POST", Kalender, token, Ereignis("Urlaub", "2030-05-08T00:00:00+02:00", "2030-05-09T00:00:00+02:00"));
            Programm.Sql("INSERT INTO KalenderTermine (MitarbeiterNr, VonDatum, VonZeit, BisDatum, BisZeit, Suchbegriff, LastUpdated) VALUES " +
                         "(7, '2030-05-07', '1899-12-30 08:00', '2030-05-07', '1899-12-30 12:00', 'Heizung Meier', NOW()), " +
                         "(7, '2030-05-07', '1899-12-30 13:00', '2030-05-07', '1899-12-30 15:00', 'Bad Schulz', NOW())");

            Assert.Equal("OK", Start("GoogleCal_Sync", "0", "False")[0]);
            Assert.Equal(new[] { "Bad Schulz", "Heizung Meier", "Kundendienst Huber", "Urlaub" }, Ereignisse(token));
            Assert.Equal("4", Wert("SELECT COUNT(*) FROM KalenderTermine WHERE MitarbeiterNr = 7 AND GoogleUID <> ''"));

            Google("DELETE", Kalender + "/" + Wert("SELECT GoogleUID FROM KalenderTermine WHERE Suchbegriff = 'Kundendienst Huber'"), token);
            Programm.Sql("UPDATE KalenderTermine SET VonDatum = DATE_SUB(VonDatum, INTERVAL 100 YEAR), " +
                         "BisDatum = DATE_SUB(BisDatum, INTERVAL 100 YEAR), LastUpdated = NOW() WHERE Suchbegriff = 'Bad Schulz'");
            Assert.Equal("OK", Start("GoogleCal_Sync", "0", "False")[0]);
            Assert.Equal(new[] { "Heizung Meier", "Urlaub" }, Ereignisse(token));
            Assert.Equal("Heizung Meier|Urlaub", Wert("SELECT GROUP_CONCAT(Suchbegriff ORDER BY Suchbegriff SEPARATOR '|') FROM KalenderTermine WHERE VonDatum > '1950-01-01'"));
        }

        [Fact]
        public void Sync_imKalenderGeloeschteSerie_loeschtSerieUndAusnahmen()
        {
            string token = Anmelden();
            Programm.Sql("DELETE FROM KalenderTermineSerie; DELETE FROM KalenderTermineSerieExceptions; " +
                         "INSERT INTO KalenderTermine (GUID, MitarbeiterNr, VonDatum, VonZeit, BisDatum, BisZeit, Suchbegriff, IsRecurring, LastUpdated) VALUES " +
                         "('6f1c2a4e-0b7d-4c1e-9a55-3e2d8f7b1c90', 7, '2030-06-03', '1899-12-30 07:00', '2030-06-03', '1899-12-30 08:00', 'Wartung wöchentlich', 1, NOW()); " +
                         "INSERT INTO KalenderTermineSerie (KalID, RecurrenceType, `Interval`) SELECT ID, 1, 1 FROM KalenderTermine WHERE Suchbegriff = 'Wartung wöchentlich'; " +
                         "INSERT INTO KalenderTermineSerieExceptions (KalGUID, StartDate, Deleted) VALUES ('6f1c2a4e-0b7d-4c1e-9a55-3e2d8f7b1c90', '2030-06-10', 1)");
            Assert.Equal("OK", Start("GoogleCal_Sync", "0", "False")[0]);
            Google("DELETE", Kalender + "/" + Wert("SELECT GoogleUID FROM KalenderTermine WHERE Suchbegriff = 'Wartung wöchentlich'"), token);

            Assert.Equal("OK", Start("GoogleCal_Sync", "0", "False")[0]);
            Assert.Equal("1|0", Wert("SELECT CONCAT(COUNT(*), '|', SUM(IsRecurring)) FROM KalenderTermine WHERE Suchbegriff = 'Wartung wöchentlich' AND VonDatum < '1950-01-01'"));
            Assert.Equal("0|0", Wert("SELECT CONCAT((SELECT COUNT(*) FROM KalenderTermineSerie), '|', (SELECT COUNT(*) FROM KalenderTermineSerieExceptions))"));
        }
    }
}
