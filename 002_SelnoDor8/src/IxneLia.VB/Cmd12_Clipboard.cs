using System;
using System.Security;
using IxneLia;

namespace IxneLia
{
    public class Cmd12_Clipboard
    {
        public Cmd12_Clipboard()
        {
        }

        public static ixneLiaResult ClipBoard_2Files()
        {
            ixneLiaResult result = new ixneLiaResult();
            string sFileList = "";
            try
            {
                System.Drawing.Image tBild = System.Windows.Forms.Clipboard.GetImage();
                if (null != tBild)
                {
                    sFileList = modGlobals.cEinst.PathTemp + modAf.GUID_Create() + ".jpg";
                    tBild.Save(sFileList, System.Drawing.Imaging.ImageFormat.Jpeg);

                    result.isOK = true;
                    result.par3 = sFileList;
                } else {
                    if (true == System.Windows.Forms.Clipboard.ContainsFileDropList())
                    {
                        var flist = System.Windows.Forms.Clipboard.GetFileDropList();
                        foreach(string sDatei in flist)
                        {
                            sFileList = modAf.str_sTrenners(sFileList, ";", sDatei);
                        }

                        result.isOK = true;
                        result.par2 = sFileList;
                    }
                }

                if (Microsoft.VisualBasic.Strings.Len(sFileList) == 0)
                    result.ErrorMsg = "Zwischenablage ist leer";
            } catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult ClipBoard_2Files_Dlg()
        {
            ixneLiaResult result = new ixneLiaResult();

            try
            {
                
                modGlobals.cEinst.DebugModus = true;
                var frmDlg = new DlgClipboard();
                frmDlg.ShowDialog();

                if (System.Windows.Forms.DialogResult.OK == frmDlg.DialogResult)
                {
                    result = ClipBoard_2Files();
                }
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult Test()
        {
            ixneLiaResult result = new ixneLiaResult();
            try
            {
                result = ClipBoard_2Files();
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
