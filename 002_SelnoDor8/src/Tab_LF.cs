namespace IxneLia
{
    public class Tab_LF : Tab_LF_Base
    {
        public Tab_LF()
        {
        }
        public Tab_LF(int _Nr) : base(_Nr)
        {
        }
    }
}
