// Stand-in for the sevSoft DTA component (SEPA files, IBAN and bank codes), which no registry serves.
using System;

namespace sevSoft
{
    public class DTA
    {
        public DTA(string RZ)
        {
        }

        public class SEPA
        {
            public enum SEPAFormat { }
            public enum SEPACode { }
            public enum SEPASeqType { }

            public SEPAFormat XmlFormat { get; set; }
            public bool BatchBooking { get; set; }
            public int ErrCode { get; private set; }

            public bool CreateFile(string FileName) => throw new NotImplementedException();
            public bool FileInit(string Art, string AG_Name_1, string AG_Name_2, string AG_IBAN, string AG_BIC, string PmtInfId, DateTime DatAusfuehrung, string CdtrId, SEPACode LcCode, SEPASeqType SeqType) => throw new NotImplementedException();
            public bool FileAddRec(string PmtId, double Betrag_EUR, string Name, string PmtIBAN, string PmtBIC, string VZ, string MndtId, DateTime MndtDt) => throw new NotImplementedException();
            public void FileEnd() => throw new NotImplementedException();
            public bool ExportHTML(string FileName) => throw new NotImplementedException();
        }

        public class BlzItem
        {
            public BlzItem(string Blz) => throw new NotImplementedException();
            public bool CalcIBAN(string sKontonummer) => throw new NotImplementedException();
            public string IBAN { get; }
            public string BIC { get; }
            public string Name { get; }
            public bool IsValid { get; }
            public int ErrCode { get; }
        }
    }
}
