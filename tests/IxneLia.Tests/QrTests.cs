using System.Drawing;
using Xunit;
using ZXing;

namespace IxneLia.Tests
{
    public class QrTests
    {
        [Theory]
        [InlineData("Erika Müller", "DE02120300000000202051", "BYLADEM1001", "EUR12.10", "Rechnung 4711 Ölwechsel")]
        [InlineData("Max Mustermann GmbH", "DE89370400440532013000", "", "EUR1500.00", "Abschlag 2")]
        public void QR_CreateEpcCodeBmp_zeichnetEpcText(string empfaenger, string iban, string bic, string betrag, string zweck)
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "QR", "QR_CreateEpcCodeBmp", empfaenger, iban, bic, betrag, zweck, ordner + "qr.bmp");
            Assert.Equal("OK", res[0]);
            using var bild = new Bitmap(ordner + "qr.bmp");
            var leser = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.QR_CODE }, TryHarder = true } };
            Assert.Equal($"BCD\r\n001\r\n1\r\nSCT\r\n{bic}\r\n{empfaenger}\r\n{iban}\r\n{betrag}\r\n\r\n\r\n{zweck}\r\n", leser.Decode(bild)?.Text);
        }
    }
}
