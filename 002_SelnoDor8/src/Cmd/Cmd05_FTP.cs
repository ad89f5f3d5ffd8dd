namespace IxneLia
{
    public class Cmd05_FTP
    {
        public Cmd05_FTP(string sServer, string sUser, string sPasswort, string sPfad, string sSSL)
        {
        }

        public ixneLiaResult FTP_Dir(string sPfad) => NichtUnterstuetzt();
        public ixneLiaResult FTP_Download(string sRemoteFile, string sLocalFile, bool bDelete) => NichtUnterstuetzt();
        public ixneLiaResult FTP_Download_ByFilter(string sRemoteFilter, string sLocalPath, bool bDelete) => NichtUnterstuetzt();
        public ixneLiaResult FTP_Upload(string sLocalFile, string sRemoteFile) => NichtUnterstuetzt();
        public ixneLiaResult FTP_Delete(string sRemoteFile) => NichtUnterstuetzt();

        private static ixneLiaResult NichtUnterstuetzt()
        {
            var res = new ixneLiaResult();
            res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
            return res;
        }
    }
}
