namespace IxneLia
{
    public class Tab_Anlagen : Tab_Anlagen_Base
    {
        public Tab_Anlagen():base(){}
        public Tab_Anlagen(int _AnlID) : base(_AnlID) { }
    }
    public class Tab_AnlagenList : Tab_AnlagenList_Base
    {
        public Tab_AnlagenList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy) { }
    }
}
