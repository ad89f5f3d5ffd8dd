namespace IxneLia
{
    public class Tab_ArtikelOMDList : Tab_ArtikelOMDList_Base
    {
        public Tab_ArtikelOMDList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }
}
