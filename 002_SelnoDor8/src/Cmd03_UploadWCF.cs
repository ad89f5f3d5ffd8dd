using System;
using System.IO;
using IxneLia;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static IxneLia.modAf;
using static IxneLia.modGlobals;
using static IxneLia.modSonst;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxneLia
{
    public class Cmd03_UploadWCF
    {
        // ----------------------------------------------
        private BackgroundWorker _bwUpload;

        private BackgroundWorker bwUpload
        {
            get => _bwUpload;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                void _bwUpload_DoWork(object sender, DoWorkEventArgs e) => bwUpload_DoWork(sender, e);

                void _bwUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) => bwUpload_RunWorkerCompleted(sender, e);

                if (_bwUpload != null)
                {
                    _bwUpload.DoWork -= _bwUpload_DoWork;
                    _bwUpload.RunWorkerCompleted -= _bwUpload_RunWorkerCompleted;
                }

                _bwUpload = value;
                if (_bwUpload != null)
                {
                    _bwUpload.DoWork += _bwUpload_DoWork;
                    _bwUpload.RunWorkerCompleted += _bwUpload_RunWorkerCompleted;
                }
            }
        }


        // ----------------------------------------------
        private string _mFileNameOnly;
        public string mFileNameOnly
        {
            get => _mFileNameOnly;
            set => _mFileNameOnly = value;
        }

        private string _mURL;
        public string mURL
        {
            get => _mURL;
            set => _mURL = value;
        }

        private string _mUser;
        public string mUser
        {
            get => _mUser;
            set => _mUser = value;
        }

        private string _mPwd;
        public string mPwd
        {
            get => _mPwd;
            set => _mPwd = value;
        }

        private string _mFile;
        public string mFile
        {
            get => _mFile;
            set => _mFile = value;
        }
        public ixneLiaResult res;
        private object mStopwatch;
        // ----------------------------------------------

        public Cmd03_UploadWCF(string sFileNameOnly, string sUrl, string sUser, string sPwd, string sFile)
        {
            res = new ixneLiaResult();
            mStopwatch = new System.Diagnostics.Stopwatch();
            try
            {
                res.par0 = "Error";
                res.par1 = "Upload nicht abgeschlossen!";
                res.par3 = Conversions.ToString(0);
                mFileNameOnly = sFileNameOnly;
                mURL = sUrl;
                mUser = sUser;
                mPwd = sPwd;
                mFile = sFile;

                UploadToWCF();
            }

            catch (Exception ex)
            {
                WriteErrorLog(ex);
            }
        }

        // -------------------------------------------
        private void bwUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                UploadToWCF();
            }

            catch (Exception ex)
            {
                WriteErrorLog(ex);
            }
        }

        private void bwUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
            }

            catch (Exception ex)
            {
                WriteErrorLog(ex);
            }
        }

        private void UploadToWCF()
        {
            try
            {
                NewLateBinding.LateCall(mStopwatch, null, "Start", new object[0], null, null, null, true);
                var fi = new FileInfo(mFile);
                ProBar1_set("Upload " + mFileNameOnly + " ... bitte warten", 4, 5);
                using (var fs = new FileStream(mFile, FileMode.Open, FileAccess.Read))
                {
                    using (var uploadStreamWithProgress = new StreamWithProgress(fs))
                    {
                        uploadStreamWithProgress.ProgressChanged += uploadStreamWithProgress_ProgressChanged; // -- progress changed event added
                        TransferService.ITransferService client = new TransferService.TransferServiceClient("BasicHttpBinding_ITransferService", mURL);
                        var info = new TransferService.RemoteFileInfo()
                        {
                            FileName = mFileNameOnly,
                            Length = fi.Length, // upload stream with progress - fs
                            Name = "material",
                            PW = mPwd,
                            User = mUser,
                            Info = DateAndTime.Now.ToString(),
                            ArtikelAbw = "",
                            FileByteStream = uploadStreamWithProgress // upload stream with progress - uploadStreamWithProgress
                        };
                        client.UploadFile(info);
                    }
                }

                NewLateBinding.LateCall(mStopwatch, null, "Stop", new object[0], null, null, null, true);
                res.par0 = "OK";
                res.par1 = "";
                res.par3 = Conversions.ToString(0);
                ProBar2_set("Upload " + mFileNameOnly + " ... erfolgreich", 0, 0, false);
            }

            catch (Exception ex)
            {
                WriteErrorLog(ex);
                res.par0 = "Error";
                res.par1 = ex.Message;
                ProBar2_set("Upload " + mFileNameOnly + " ... Fehler", 0, 0, false);
            }
        }

        private void uploadStreamWithProgress_ProgressChanged(object sender, StreamWithProgress.ProgressChangedEventArgs e)
        {
            try
            {
                if (e.Length != 0L)
                {
                    int mbRead = c_int((double)e.BytesRead / (double)(1024L * 1024L));
                    int mbLength = c_int((double)e.Length / (double)(1024L * 1024L));
                    var ur = (TimeSpan)(NewLateBinding.LateGet(mStopwatch, null, "Elapsed", new object[0], null, null, null) ?? default(TimeSpan));
                    string sMsg = "Versende Daten zum Webservice " + Constants.vbCrLf + FormatBytes((ulong)e.BytesRead) + " / " + FormatBytes((ulong)e.Length) + Constants.vbCrLf + "Verarbeitungsdauer: " + string.Format("{0:00}:{1:00}:{2:00}", System.Math.Floor(ur.TotalHours), ur.Minutes, ur.Seconds);
                    ProBar2_set(sMsg, mbRead, mbLength, true);
                }
            }

            catch (Exception ex)
            {
                WriteErrorLog(ex);
            }
        }
    }
}
