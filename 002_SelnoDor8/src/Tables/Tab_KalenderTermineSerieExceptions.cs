using System.Data.SqlClient;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using static IxneLia.modDB;

namespace IxneLia
{
    /// <summary>
    /// Table KalenderTermineSerieExceptions
    /// </summary>
    public class Tab_KalenderTermineSerieExceptions : Tab_KalenderTermineSerieExceptions_Base
    {

        /// <summary>
        /// Constructor Tab_KalenderTermineSerieExceptions
        /// </summary>
        public Tab_KalenderTermineSerieExceptions() : base()
        {

        }

        /// <summary>
        /// Constructor Tab_KalenderTermineSerieExceptions mit ExID
        /// </summary>
        public Tab_KalenderTermineSerieExceptions(int _ExID) : base(_ExID)
        {

        }


    }
}
