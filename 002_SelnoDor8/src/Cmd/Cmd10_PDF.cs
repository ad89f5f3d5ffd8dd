using DynaPDF;

namespace IxneLia
{
    public class Cmd10_PDF
    {
        public ixneLiaResult AddAttach(string pSourcePdfPath, string pAttachmentPath, string pTargetPdfPath, TConformanceType pConformance, string pLang) => NichtUnterstuetzt();
        public ixneLiaResult getAttach(string p1) => NichtUnterstuetzt();
        public ixneLiaResult Merge(string p1, string p2, bool p3) => NichtUnterstuetzt();
        public ixneLiaResult AddHintergrundPDF(string p1, string p2, string p3, string p4, bool p5) => NichtUnterstuetzt();
        public ixneLiaResult Optimize(string p1, string p2, int p3, int p4, int p5) => NichtUnterstuetzt();
        public ixneLiaResult CreateFormFields_Test() => NichtUnterstuetzt();
        public ixneLiaResult PrintFile(string p1, string p2) => NichtUnterstuetzt();
        public ixneLiaResult FrmAddFlds(string p1, int p2, string p3, string p4, int p5, bool p6) => NichtUnterstuetzt();
        public ixneLiaResult FrmFillFlds(string p1, int p2, string p3, string p4, bool p5) => NichtUnterstuetzt();
        public ixneLiaResult FrmFlatten(string p1, string p2) => NichtUnterstuetzt();
        public ixneLiaResult Convert2PDFA(string p1, string p2, TConformanceType p3) => NichtUnterstuetzt();

        private static ixneLiaResult NichtUnterstuetzt()
        {
            var res = new ixneLiaResult();
            res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
            return res;
        }
    }
}
