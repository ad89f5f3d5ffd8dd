using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
	public class Tab_INIList : Tab_INIList_Base
    {

	    public Tab_INIList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy) 
        {
	    }

    }

}
