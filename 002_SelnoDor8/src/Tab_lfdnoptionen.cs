using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_lfdnoptionen : Tab_lfdnoptionen_Base
    {
        public Tab_lfdnoptionen()
        {
        }
        public Tab_lfdnoptionen(int _ID) : base(_ID)
        {
        }
        public static int Get_Opt(int LfNr, string sOptionName, int iNoMatchWert)
        {
            int e = 0;
            try
            {
                Tab_lfdnoptionen r = new Tab_lfdnoptionen();
                r.ReadByFilter("LieferantenNr = " + Conversions.ToString(LfNr) + " and OptionName = '" + Strings.Replace(sOptionName, "'", "''") + "'");
                if (r.NoMatch)
                    e = iNoMatchWert;
                else
                {
                    e = r.OptionWert;
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                ProjectData.ClearProjectError();
            }
            return e;
        }
    }
}
