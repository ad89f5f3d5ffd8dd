using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System.Data.OleDb;


namespace IxneLia
{
    public class Tab_LF_OMDGrp : Tab_LF_OMDGrp_Base
    {
        public Tab_LF_OMDGrp()
        {
        }
        public Tab_LF_OMDGrp(string _LFGrp) : base(_LFGrp) { }



    }
}
