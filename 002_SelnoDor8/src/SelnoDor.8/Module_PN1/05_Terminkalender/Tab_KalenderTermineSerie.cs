namespace IxneLia
{
    public class Tab_KalenderTermineSerie : Tab_KalenderTermineSerie_Base
    {
        public Tab_KalenderTermineSerie()
        {
        }
        public Tab_KalenderTermineSerie(int _KalID) : base(_KalID)
        {
        }
    }
}
