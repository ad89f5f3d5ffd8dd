using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public class Tab_INI : Tab_INI_Base
    {
        // Konstruktoren
        public Tab_INI() : base()
        {
        }

        public Tab_INI(string _Grp, string _Var) : base()
        {
            string sSrc = "Sub Tab_INI.new " + _Var;

            try
            {
                modDB.DB_Check_Init(DBGrp);
                Grp = _Grp;
                Var = _Var;
                Read(Grp, Var);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        public bool Read(string _Grp, string _Var)
        {
            string sSrc = "Function Tab_INI.Read " + _Var;

            try
            {
                Grp = _Grp;
                Var = _Var;
                string sFilter = "Grp = '" + SqlText(Grp) + "' and Var = '" + SqlText(Var) + "'";

                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public static string getWert(string _grp, string _Var)
        {
            string Read = "";
            try
            {
                Tab_INI dta = new Tab_INI(_grp, _Var);
                if (!dta.NoMatch)
                    Read = dta.Wert;
            }
            catch
            {
            }

            return Read;
        }

        public static string getOpt(string _Var)
        {
            string Read = "";
            try
            {
                Tab_INI dta = new Tab_INI("Optionen", _Var);
                if (!dta.NoMatch)
                    Read = dta.Wert;
            }
            catch
            {
            }

            return Read;
        }
    }
}
