namespace IxneLia
{
    public class Cmd14_GoogleCal
    {
        public static ixneLiaResult GoogleCal_GetToken(int pAPortExpected) => NichtUnterstuetzt();
        public static ixneLiaResult GoogleCal_Sync(int pCopyMode, bool pGCalLogin) => NichtUnterstuetzt();

        private static ixneLiaResult NichtUnterstuetzt()
        {
            var res = new ixneLiaResult();
            res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
            return res;
        }
    }
}
