using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_lfdnoptionenList : Tab_lfdnoptionenList_Base
    {
        public Tab_lfdnoptionenList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }
}
