namespace IxneLia
{
    public class Tab_FrmList : Tab_FrmList_Base
    {
        public Tab_FrmList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }
}
