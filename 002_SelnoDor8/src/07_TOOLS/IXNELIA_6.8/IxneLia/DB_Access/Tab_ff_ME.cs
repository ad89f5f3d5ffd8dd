using Microsoft.VisualBasic;
using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_ff_ME : Tab_ff_ME_Base
    {
        public Tab_ff_ME() : base()
        {
        }

        public Tab_ff_ME(string _DN_ME) : base(_DN_ME)
        {
        }
    }
}
