using Microsoft.VisualBasic;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using IxneLia;



namespace IxneLia
{
    public class Tab_ProjektList : Tab_ProjektList_Base
    {
        public Tab_ProjektList(string sFilter, string sOrderBy = ""): base(sFilter, sOrderBy)
        {
        }
    }
}
