using System.IO;
using Xunit;

namespace IxneLia.Tests
{
    public class StartTests
    {
        [Fact]
        public void UnbekannteAktion_einerGruppeMitDefault_antwortetNichtUnterstuetzt()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "ZIP", "ZIP_Unbekannt");
            Assert.Equal("Error", res[0]);
            Assert.Equal("ZIP_Unbekannt nicht unterstützt!", res[1]);
            Assert.Equal(10, res.Length);
        }

        [Fact]
        public void UnbekannteGruppe_schreibtKeineAntwort()
        {
            string ordner = Programm.NeuerOrdner();
            Assert.Null(Programm.Start(ordner, "Unbekannt", "Irgendwas"));
        }
    }
}
