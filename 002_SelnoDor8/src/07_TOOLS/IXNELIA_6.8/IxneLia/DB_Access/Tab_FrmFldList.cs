using Microsoft.VisualBasic;

namespace IxneLia
{
    public class Tab_FrmFldList : Tab_FrmFldList_Base
    {
        public Tab_FrmFldList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }
}
