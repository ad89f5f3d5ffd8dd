namespace IxneLia
{
    public class Cmd06_Json
    {
        public ixneLiaResult Res { get; set; } = new ixneLiaResult();

        public bool Json_2Xml(string pJson, string pXml, string pSchema)
        {
            Res = NichtUnterstuetzt();
            return false;
        }

        public bool Json_FileFormat(string psJsonFile, string pOutFile)
        {
            Res = NichtUnterstuetzt();
            return false;
        }

        private static ixneLiaResult NichtUnterstuetzt()
        {
            var res = new ixneLiaResult();
            res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
            return res;
        }
    }
}
