using System.IO;
using Xunit;

namespace IxneLia.Tests
{
    public class AITests
    {
        private const string OpenAIUrl = "http://127.0.0.1:8734/v1";
        private const string DistanceUrl = "http://127.0.0.1:8735/maps/api/distancematrix/json";

        private static string[] Chat(string ordner, string prompt, string apiKey, string maxToken)
        {
            File.WriteAllText(ordner + "frage.txt", prompt);
            return Programm.Start(ordner, "OpenAI", "OpenAI_Chat", OpenAIUrl, Programm.Verschluesseln(apiKey, "YOUR_ENCRYPTION_KEY"),
                ordner + "frage.txt", ordner + "antwort.txt", "gpt-test", maxToken, "", "", "", "", "", "", "30");
        }

        [Fact]
        public void OpenAI_Chat_schreibtDieAntwortDesDienstesInDieDatei()
        {
            string ordner = Programm.NeuerOrdner();
            Assert.Equal("OK", Chat(ordner, "Wie weit ist Köln", "sk-ixnelia-test", "")[0]);
            Assert.Equal("Ihre Nachricht hat 4 Wörter: WIE WEIT IST KÖLN", File.ReadAllText(ordner + "antwort.txt"));

            Assert.Equal("OK", Chat(ordner, "Angebot für Heizung schreiben", "sk-ixnelia-test", "6")[0]);
            Assert.Equal("Ihre Nachricht hat 4 Wörter: ANGEBOT", File.ReadAllText(ordner + "antwort.txt"));
        }

        [Fact]
        public void OpenAI_Chat_mitFalschemSchluessel_antwortetError()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Chat(ordner, "Hallo", "falscher-schluessel", "");
            Assert.Equal("Error", res[0]);
            Assert.Contains("401", res[1]);
            Assert.False(File.Exists(ordner + "antwort.txt"));
        }

        [Fact]
        public void DistancematrixAI_GetDistance_liefertEntfernungUndFahrzeit()
        {
            string[] res = Programm.Start(Programm.NeuerOrdner(), "DistancematrixAI", "DistancematrixAI_GetDistance", DistanceUrl, "dm-ixnelia-test", "Köln", "Düsseldorf");
            Assert.Equal(new[] { "OK", "34.8 km", "26 mins" }, new[] { res[0], res[1], res[2] });
        }

        [Fact]
        public void DistancematrixAI_GetDistance_unbekannterOrt_antwortetError()
        {
            string[] res = Programm.Start(Programm.NeuerOrdner(), "DistancematrixAI", "DistancematrixAI_GetDistance", DistanceUrl, "dm-ixnelia-test", "Berlin", "Atlantis");
            Assert.Equal("Error", res[0]);
        }
    }
}
