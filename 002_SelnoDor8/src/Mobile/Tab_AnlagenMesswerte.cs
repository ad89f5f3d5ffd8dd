using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SQLite;

namespace IxneLia
{
    public class Tab_AnlagenMesswerte : Tab_AnlagenMesswerte_Base
    {
        public Tab_AnlagenMesswerte() : base()
        {
        }

        public Tab_AnlagenMesswerte(string _GUID) : base(_GUID)
        {
        }
    }
}
