using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_KalenderTermineMitarbeiter : Tab_KalenderTermineMitarbeiter_Base
    {
        public Tab_KalenderTermineMitarbeiter() : base()
        {
        }

        public Tab_KalenderTermineMitarbeiter(int _KalID, int _MitarbeiterNr) : base(_KalID, _MitarbeiterNr)
        {
        }
    }
}
