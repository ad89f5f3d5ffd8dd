using Microsoft.VisualBasic;

namespace IxneLia
{
    public class Tab_ArtikelList : Tab_ArtikelList_Base
    {
        public Tab_ArtikelList(string sFilter, string sOrderBy = "")
            : base(sFilter, sOrderBy)
        {
        }
    }
}
