namespace IxneLia
{
    public class Tab_Frm : Tab_Frm_Base
    {
        public Tab_Frm() : base()
        {
        }

        public Tab_Frm(int _ID) : base(_ID)
        {
        }
    }
}
