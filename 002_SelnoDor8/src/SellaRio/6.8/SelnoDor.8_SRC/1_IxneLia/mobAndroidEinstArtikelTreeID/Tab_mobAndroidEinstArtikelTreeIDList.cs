using Microsoft.VisualBasic;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using IxneLia;



namespace IxneLia
{
    public class Tab_mobAndroidEinstArtikelTreeIDList : Tab_mobAndroidEinstArtikelTreeIDList_Base
    {
        public Tab_mobAndroidEinstArtikelTreeIDList(string sFilter, string sOrderBy ="") : base(sFilter, sOrderBy)
        {
        }
    }
}
