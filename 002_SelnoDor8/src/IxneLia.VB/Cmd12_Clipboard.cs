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
                bool bX11 = Environment.OSVersion.Platform == PlatformID.Unix;
                System.Drawing.Image tBild = bX11 ? X11_GetImage() : System.Windows.Forms.Clipboard.GetImage();
                if (null != tBild)
                {
                    sFileList = modGlobals.cEinst.PathTemp + modAf.GUID_Create() + ".jpg";
                    tBild.Save(sFileList, System.Drawing.Imaging.ImageFormat.Jpeg);

                    result.isOK = true;
                    result.par3 = sFileList;
                } else {
                    if (true == (bX11 ? null != X11_Lesen("text/uri-list") : System.Windows.Forms.Clipboard.ContainsFileDropList()))
                    {
                        var flist = bX11 ? X11_GetFileDropList() : System.Windows.Forms.Clipboard.GetFileDropList();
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

        private static byte[] X11_Lesen(string sZiel)
        {
            byte[] aDaten = null;
            try
            {
                if (sZiel == "TARGETS" || Array.IndexOf(System.Text.Encoding.UTF8.GetString(X11_Lesen("TARGETS") ?? new byte[0]).Split('\n'), sZiel) >= 0)
                {
                    var psi = new System.Diagnostics.ProcessStartInfo("xclip", "-selection clipboard -o -t " + sZiel) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                    using (var p = System.Diagnostics.Process.Start(psi))
                    {
                        var ms = new System.IO.MemoryStream();
                        p.StandardOutput.BaseStream.CopyTo(ms);
                        p.WaitForExit();
                        if (p.ExitCode == 0)
                            aDaten = ms.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                aDaten = null;
            }
            return aDaten;
        }

        private static System.Drawing.Image X11_GetImage()
        {
            System.Drawing.Image tBild = null;
            try
            {
                byte[] aDaten = X11_Lesen("image/png");
                if (null != aDaten)
                    tBild = System.Drawing.Image.FromStream(new System.IO.MemoryStream(aDaten));
            }
            catch (Exception ex)
            {
                tBild = null;
            }
            return tBild;
        }

        private static System.Collections.Specialized.StringCollection X11_GetFileDropList()
        {
            var flist = new System.Collections.Specialized.StringCollection();
            try
            {
                foreach (string sZeile in System.Text.Encoding.UTF8.GetString(X11_Lesen("text/uri-list")).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!sZeile.StartsWith("#"))
                        flist.Add(new Uri(sZeile).LocalPath);
                }
            }
            catch (Exception ex)
            {
                flist.Clear();
            }
            return flist;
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
