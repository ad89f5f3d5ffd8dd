using Microsoft.VisualBasic;
using System.Data.SqlClient;
using static Microsoft.VisualBasic.Strings;
using MySql.Data.MySqlClient;


namespace IxneLia
{
    /// <summary>
    /// Table KalenderTermineSerieExceptions in einer Liste anzeigen ...
    /// </summary>
    public class Tab_KalenderTermineSerieExceptionsList : Tab_KalenderTermineSerieExceptionsList_Base
    {
        public Tab_KalenderTermineSerieExceptionsList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {

        }

    }
}
