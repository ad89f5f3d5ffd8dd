using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace IxneLia
{
    // Konkrete Tabellenklasse kommt hier her
    public class Tab_FrmFld : Tab_FrmFld_Base
    {
        public Tab_FrmFld() : base()
        {
        }

        public Tab_FrmFld(int _ID) : base(_ID)
        {
        }
    }
}
