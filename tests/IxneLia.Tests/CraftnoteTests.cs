using Xunit;

namespace IxneLia.Tests
{
    public class CraftnoteTests
    {
        [Fact]
        public void JedeAktion_antwortetNichtUnterstuetzt()
        {
            string[] res = Programm.Start(Programm.NeuerOrdner(), "Craftnote", "Craftnote_Sync");
            Assert.Equal("Error", res[0]);
            Assert.Equal("Craftnote_Sync nicht unterstützt!", res[1]);
        }
    }
}
