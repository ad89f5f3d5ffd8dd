using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices; 

namespace IxneLia
{
    public class Tab_ArtikelTreeList : Tab_ArtikelTreeList_Base
    {
        public Tab_ArtikelTreeList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }
}
