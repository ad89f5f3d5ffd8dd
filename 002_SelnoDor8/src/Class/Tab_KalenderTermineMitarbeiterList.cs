using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_KalenderTermineMitarbeiterList : Tab_KalenderTermineMitarbeiterList_Base
    {
        public Tab_KalenderTermineMitarbeiterList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }
}
