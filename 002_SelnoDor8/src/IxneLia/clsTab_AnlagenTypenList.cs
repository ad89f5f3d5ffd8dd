namespace IxneLia;

public class Tab_AnlagenTypenList : Tab_AnlagenTypenList_Base
{
    public Tab_AnlagenTypenList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
    {
    }
}
