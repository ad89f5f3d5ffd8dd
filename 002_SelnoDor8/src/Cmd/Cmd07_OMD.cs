namespace IxneLia
{
    public class Cmd07_OMD
    {
        public static ixneLiaResult OMD_GetByArtikelNr(string sArtNr, string sKey, string pCacheDir, string pResFile, bool bDL_Pics, bool bDL_Docs) => NichtUnterstuetzt();
        public static ixneLiaResult OMD_GetPicture(string p1, string p2) => NichtUnterstuetzt();
        public static ixneLiaResult OMD_GetDocument(string p1, string p2) => NichtUnterstuetzt();

        private static ixneLiaResult NichtUnterstuetzt()
        {
            var res = new ixneLiaResult();
            res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
            return res;
        }
    }
}
