using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Cmd05_FTP
    {
        private readonly string _Server;
        private readonly bool _SSL;
        private readonly string _Benutzer;
        private readonly string _Passwort;
        private readonly string _Pfad;

        public Cmd05_FTP(string sServer, string sSSL, string sBenutzer, string sPasswort, string sPfad)
        {
            try
            {
                _Server = sServer;
                _SSL = modAf.c_bool(sSSL);
                _Benutzer = sBenutzer;
                _Passwort = sPasswort;
                _Pfad = sPfad;
            }
            catch (Exception ex)
            {
                modSonst.WriteErrorLog(ex);
            }
        }

        public ixneLiaResult FTP_Dir(string sVerzeichnis)
        {
            var res = new ixneLiaResult();
            try
            {
                List<string> lDateien = Verzeichnis_lesen(sVerzeichnis);
                res.isOK = true;
                res.par1 = string.Join(";", lDateien);
                res.par2 = lDateien.Count.ToString();
            }
            catch (Exception ex)
            {
                res.ErrorMsg = ex.Message;
                modSonst.WriteErrorLog(ex);
            }
            return res;
        }

        public ixneLiaResult FTP_Download(string sRemoteFile, string sLocalFile, bool bRemoteLoeschen)
        {
            var res = new ixneLiaResult();
            try
            {
                Datei_herunterladen(sRemoteFile, sLocalFile, bRemoteLoeschen);
                res.isOK = true;
                res.par1 = sLocalFile;
            }
            catch (Exception ex)
            {
                res.ErrorMsg = ex.Message;
                modSonst.WriteErrorLog(ex);
            }
            return res;
        }

        public ixneLiaResult FTP_Download_ByFilter(string sRemoteFilter, string sLocalPath, bool bRemoteLoeschen)
        {
            var res = new ixneLiaResult();
            try
            {
                string sVerzeichnis = modAf.File_GetPath(sRemoteFilter);
                string sMuster = modAf.File_GetFileName(sRemoteFilter);
                var lGeladen = new List<string>();
                List<string> lDateien = Verzeichnis_lesen(sVerzeichnis);
                for (int i = 0; i < lDateien.Count; i++)
                {
                    string sDatei = lDateien[i];
                    if (!LikeOperator.LikeString(sDatei, sMuster, CompareMethod.Text))
                        continue;
                    modGlobals.ProBar1_set("FTP " + sDatei + " ...", i, lDateien.Count);
                    Datei_herunterladen(sVerzeichnis + sDatei, Path.Combine(sLocalPath, sDatei), bRemoteLoeschen);
                    lGeladen.Add(sDatei);
                }
                res.isOK = true;
                res.par1 = string.Join(";", lGeladen);
                res.par2 = lGeladen.Count.ToString();
            }
            catch (Exception ex)
            {
                res.ErrorMsg = ex.Message;
                modSonst.WriteErrorLog(ex);
            }
            return res;
        }

        public ixneLiaResult FTP_Upload(string sLocalFile, string sRemoteFile)
        {
            var res = new ixneLiaResult();
            try
            {
                FtpWebRequest request = Anfrage(sRemoteFile, WebRequestMethods.Ftp.UploadFile);
                using (var fs = File.OpenRead(sLocalFile))
                using (var stream = request.GetRequestStream())
                    fs.CopyTo(stream);
                using (request.GetResponse())
                {
                }
                res.isOK = true;
                res.par1 = sRemoteFile;
            }
            catch (Exception ex)
            {
                res.ErrorMsg = ex.Message;
                modSonst.WriteErrorLog(ex);
            }
            return res;
        }

        public ixneLiaResult FTP_Delete(string sRemoteFile)
        {
            var res = new ixneLiaResult();
            try
            {
                Datei_loeschen(sRemoteFile);
                res.isOK = true;
                res.par1 = sRemoteFile;
            }
            catch (Exception ex)
            {
                res.ErrorMsg = ex.Message;
                modSonst.WriteErrorLog(ex);
            }
            return res;
        }

        private List<string> Verzeichnis_lesen(string sVerzeichnis)
        {
            var lDateien = new List<string>();
            try
            {
                using (var response = Anfrage(sVerzeichnis + "/", WebRequestMethods.Ftp.ListDirectory).GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string sZeile;
                    while ((sZeile = reader.ReadLine()) != null)
                    {
                        if (modAf.c_len(sZeile.Trim()) != 0)
                            lDateien.Add(modAf.File_GetFileName(sZeile.Trim()));
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw;
            }
            return lDateien;
        }

        private void Datei_herunterladen(string sRemoteFile, string sLocalFile, bool bRemoteLoeschen)
        {
            try
            {
                using (var response = Anfrage(sRemoteFile, WebRequestMethods.Ftp.DownloadFile).GetResponse())
                using (var stream = response.GetResponseStream())
                using (var fs = File.Create(sLocalFile))
                    stream.CopyTo(fs);
                if (bRemoteLoeschen)
                    Datei_loeschen(sRemoteFile);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw;
            }
        }

        private void Datei_loeschen(string sRemoteFile)
        {
            try
            {
                using (Anfrage(sRemoteFile, WebRequestMethods.Ftp.DeleteFile).GetResponse())
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw;
            }
        }

        private FtpWebRequest Anfrage(string sRemote, string sMethode)
        {
            FtpWebRequest request = null;
            try
            {
                string sPfad = (_Pfad + "/" + sRemote).Replace("\\", "/");
                while (sPfad.Contains("//"))
                    sPfad = sPfad.Replace("//", "/");
                request = (FtpWebRequest)WebRequest.Create("ftp://" + _Server + "/" + sPfad.TrimStart('/'));
                request.Method = sMethode;
                if (modAf.c_len(_Benutzer) != 0)
                    request.Credentials = new NetworkCredential(_Benutzer, _Passwort);
                request.EnableSsl = _SSL;
                request.UsePassive = true;
                request.UseBinary = true;
                request.KeepAlive = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw;
            }
            return request;
        }
    }
}
