using System;
using System.Drawing;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using IxneLia;

namespace IxneLia
{
    public class Cmd11_QR
    {
        public Cmd11_QR()
        {
        }

        public static ixneLiaResult Test()
        {
            ixneLiaResult result = new ixneLiaResult();

            try
            {
                string sEmpfaenger = "Erika Beispiel";
                string sIBAN = "DE00123456780000000000";
                string sBic = "";
                string sBetrag = "EUR12.10";
                string sVerwendungszweck = "Test ÖÖÄÜ";
                string sFilename = "d:\\pns2000\\temp\\qr123.bmp";

                result = CreateEpcCodeBmp(sEmpfaenger, sIBAN, sBic, sBetrag, sVerwendungszweck, sFilename);
            }
            catch (Exception ex)
            {
                result.par0 = "Error";
                result.par1 = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult CreateEpcCodeBmp(string sEmpfaenger, string sIBAN, string sBic, string sBetrag, string sVerwendungszweck, string sFilename)
        {
            ixneLiaResult result = new ixneLiaResult();

            try
            {
                string sEpcCode = "";
                sEpcCode = "BCD\r\n";
                sEpcCode += "001\r\n";
                sEpcCode += "1\r\n";
                sEpcCode += "SCT\r\n";
                sEpcCode = sEpcCode + sBic + "\r\n";
                sEpcCode = sEpcCode + sEmpfaenger + "\r\n";
                sEpcCode = sEpcCode + sIBAN + "\r\n";
                sEpcCode = sEpcCode + sBetrag + "\r\n";
                sEpcCode += "\r\n";
                sEpcCode += "\r\n";
                sEpcCode = sEpcCode + sVerwendungszweck + "\r\n";

                Cmd11_QR cQR = new Cmd11_QR();
                result = cQR.Create_QR_BMP(sEpcCode, sFilename);
            }
            catch (Exception ex)
            {
                result.par0 = "Error";
                result.par1 = ex.Message;
            }
            return result;
        }

        private ixneLiaResult Create_QR_BMP(string sText, string sFilename)
        {
            ixneLiaResult result = new ixneLiaResult();

            try
            {
                var fixedSize = new FixedModuleSize(2, QuietZoneModules.Two);
                var renderer = new GraphicsRenderer(fixedSize, Brushes.Black, Brushes.White);

                var encoder = new QrEncoder(ErrorCorrectionLevel.M);
                var code = encoder.Encode(sText);

                Bitmap bmp = new Bitmap(code.Matrix.Width*2+8, code.Matrix.Height*2+8);
                var grafik = Graphics.FromImage(bmp);
                renderer.Draw(grafik, code.Matrix);
                bmp.Save(sFilename);

                if (true == modAf.File_isExist(sFilename))
                    result.par0 = "OK";
            }
            catch (Exception ex)
            {
                result.par0 = "Error";
                result.par1 = ex.Message;
            }
            return result;
        }
    }
}
