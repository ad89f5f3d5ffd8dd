using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using System;
using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_ArtikelOMD_Types : Tab_ArtikelOMD_Types_Base
    {

        #region Initial

        public Tab_ArtikelOMD_Types()
        {
        }
        public Tab_ArtikelOMD_Types(int _ID) : base(_ID)
        {
        }

        #endregion Initial

        #region Read

        public static string getBeschreibung(string sTypeName, string sCode)
        {
            string functionReturnValue = "";
            try
            {
                var tabOMD = new Tab_ArtikelOMD_Types();
                string sTypeNameSql = (sTypeName ?? "").Replace("'", "''");
                string sCodeSql = (sCode ?? "").Replace("'", "''");
                tabOMD.ReadByFilter("TypeName = '" + sTypeNameSql + "' and Code = '" + sCodeSql + "'", "");
                if (!tabOMD.NoMatch)
                    functionReturnValue = tabOMD.Beschreibung;
            }
            catch (Exception ex)
            {
            }
            return functionReturnValue;
        }
        #endregion Read
    }
}
