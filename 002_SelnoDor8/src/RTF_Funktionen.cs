using System;
using System.Linq;
using IxneLia;
using Microsoft.VisualBasic;
using static IxneLia.modAf;
using static IxneLia.modGlobals;
using static IxneLia.modSonst;
using System.Windows.Forms;

namespace IxneLia
{
    public class Cmd02_RTF
    {
        private ixneLiaResult _Res;
        public Cmd02_RTF()
        {
            Res = new ixneLiaResult();
        }
        public ixneLiaResult Res
        {
            get => _Res;
            set => _Res = value;
        }
        public bool RTF_2PlainText(string sFileRtf, string sFileText)
        {
            bool RTF_2PlainText = default;
            try
            {
                ProBar1_set("RTF_2PlainText ...");
                string sRtfText = File_ReadAllText(sFileRtf);
                string sText = RTF_2PlainTextU(sRtfText);
                File_WriteAllText(sFileText, sText);
                RTF_2PlainText = true;
            }

            catch (Exception ex)
            {
                Res.par0 = "Error";
                Res.par1 = ex.Message;
            }

            return RTF_2PlainText;
        }
        public bool RTF_2AccHtmlPlainText(string sFileRtf, string sFileText)
        {
            bool RTF_2AccHtmlPlainText = default;
            try
            {
                ProBar1_set("RTF_2AccHtmlPlainText ...");
                string sRtfText = File_ReadAllText(sFileRtf);
                string sText = RTF_2AccHtmlPlainTextU(sRtfText);
                File_WriteAllText(sFileText, sText);
                RTF_2AccHtmlPlainText = true;
            }

            catch (Exception ex)
            {
                Res.par0 = "Error";
                Res.par1 = ex.Message;
            }

            return RTF_2AccHtmlPlainText;
        }
        public string RTF_2PlainTextU(string sRtfText)
        {
            string RTF_2PlainTextU = "";
            try
            {
                var frmRtf = new RichTextBox();
                frmRtf.Rtf = sRtfText;
                string[] aLines = frmRtf.Lines;
                int I;
                var loopTo = aLines.Count() - 1;
                for (I = 0; I <= loopTo; I++)
                {
                    if (I == 0)
                    {
                        RTF_2PlainTextU = aLines[I];
                    }
                    else
                    {
                        RTF_2PlainTextU = RTF_2PlainTextU + "\r\n" + aLines[I];
                    }
                }

                Res.par0 = "OK";
            }

            catch (Exception ex)
            {
                Res.par0 = "Error";
                Res.par1 = ex.Message;
            }

            return RTF_2PlainTextU;
        }
        public string RTF_2AccHtmlPlainTextU(string sRtfText)
        {
            string RTF_2AccHtmlPlainTextU = "";
            try
            {
                string sLine;
                var frmRtf = new RichTextBox();
                frmRtf.Rtf = sRtfText;
                string[] aLines = frmRtf.Lines;
                int I;
                var loopTo = aLines.Count() - 1;
                for (I = 0; I <= loopTo; I++)
                {
                    sLine = "<div>" + aLines[I] + "</div>";
                    RTF_2AccHtmlPlainTextU = str_sNLs(RTF_2AccHtmlPlainTextU, sLine);
                }

                Res.par0 = "OK";
            }

            catch (Exception ex)
            {
                Res.par0 = "Error";
                Res.par1 = ex.Message;
            }

            return RTF_2AccHtmlPlainTextU;
        }
    }
}
