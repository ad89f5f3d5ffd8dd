using System;      // Exception
using System.Net;  // WebClient
using System.IO;
using System.Threading;

namespace IxneLia
{
    public class Cmd16_WebClient
    {
        
        public Cmd16_WebClient()
        {
            try
            {
            }
            catch (Exception ex)
            {
                var tmpEx = ex;
            }
        }

        public static ixneLiaResult DownloadFile(string sUrl, string sZielFile, string sUser, string sPWD, bool bMitFortschritt)
        {
            var result = new ixneLiaResult();
            bool bOK = false;

            try
            {
                sPWD = modAf.str_Entschluesseln(sPWD, "YOUR_ENCRYPTION_KEY");

                if (string.IsNullOrWhiteSpace(sUrl) || string.IsNullOrWhiteSpace(sZielFile))
                    result.ErrorMsg = "Ungültige URL oder Zielpfad.";
                else bOK = true;

                if (bOK)
                {
                    // Stelle sicher, dass der Zielordner existiert
                    string dir = Path.GetDirectoryName(sZielFile);
                    if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                        Directory.CreateDirectory(dir);

                    // Optional: Vorhandene Datei löschen (oder behalten je nach Bedarf)
                    if (File.Exists(sZielFile))
                        File.Delete(sZielFile);

                    if (!bMitFortschritt)
                    {
                        using (WebClient client = new WebClient())
                        {
                            if (!string.IsNullOrEmpty(sUser))
                            {
                                try
                                {
                                    client.Credentials = new NetworkCredential(sUser, sPWD);
                                    string credentials = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(sUser + ":" + sPWD));
                                    client.Headers[HttpRequestHeader.Authorization] = "Basic " + credentials;
                                }
                                catch (Exception ex) { }
                            }
                            client.DownloadFile(sUrl, sZielFile);
                            result.isOK = true;
                        }
                    }
                    else
                    {


                        using (ManualResetEvent wait = new ManualResetEvent(false))
                        {
                            Exception lastError = null;

                            using (WebClient wc = new WebClient())
                            {
                                if (!string.IsNullOrEmpty(sUser))
                                {
                                    try
                                    {
                                        wc.Credentials = new NetworkCredential(sUser, sPWD);
                                        string credentials = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(sUser + ":" + sPWD));
                                        wc.Headers[HttpRequestHeader.Authorization] = "Basic " + credentials;
                                    }
                                    catch (Exception ex) { }
                                }
                                wc.DownloadProgressChanged += (sender, e) =>
                                {
                                    try
                                    {
                                        modGlobals.ProBar1_set("Download " + sUrl + " ...", e.ProgressPercentage, 100);
                                    }
                                    catch (Exception ex) { }
                                };

                                wc.DownloadFileCompleted += (sender, e) =>
                                {
                                    try
                                    {
                                        if (e.Error != null)
                                            lastError = e.Error;
                                    }
                                    finally
                                    {
                                        wait.Set();
                                    }
                                };

                                try
                                {
                                    wc.DownloadFileAsync(new Uri(sUrl), sZielFile);
                                    wait.WaitOne(); // blockiert bis Download fertig
                                }
                                catch(Exception ex) { lastError = ex; }
                                finally
                                {
                                    try
                                    {
                                        wc.Dispose(); // jetzt ist Dispose sicher
                                        result.isOK = true;
                                    }
                                    catch (Exception ex) { }
                                }

                                // Exception weitergeben (falls Download fehlgeschlagen)
                                if (lastError != null)
                                    throw lastError;
                            }

                            modGlobals.DebugInfo_add("Fertig");
                            modGlobals.ProBar1_set("Download abgeschlossen: " + sUrl, 0, 100);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    modSonst.msgError(ex);
                    result.ErrorMsg = ex.Message;
                }
                catch (Exception ex2) { }
            }
            return result;
        }

    }

}
