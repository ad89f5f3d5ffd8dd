namespace IxneLia;

public class Tab_BilderList : Tab_BilderList_Base
{
    public Tab_BilderList(string sFilter, string sOrderBy = "")
    : base(sFilter, sOrderBy)
    {
    }

    
}
