using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_Stdrdwerte : Tab_Stdrdwerte_Base
    {
        public Tab_Stdrdwerte()
        {
        }

        public Tab_Stdrdwerte(string _feld) : base(_feld)
        {
        }

        public static string getWert(string sFld)
        {
            string getWert = "";
            try
            {
                var tabRec = new Tab_Stdrdwerte(sFld);
                if (!tabRec.NoMatch)
                {
                    getWert = tabRec.Wert;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exUnused = ex;
                ProjectData.ClearProjectError();
            }

            return getWert;
        }

        public static bool getBool(string sFld)
        {
            bool readOnlyRec = false;
            try
            {
                var tabRec = new Tab_Stdrdwerte(sFld);
                if (!tabRec.NoMatch)
                {
                    readOnlyRec = modAf.c_bool(tabRec.Wert);
                }
                return readOnlyRec;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exUnused = ex;
                ProjectData.ClearProjectError();
            }

            return readOnlyRec;
        }

        public static bool setWert(string sFeld, string sWert)
        {
            bool setWert = false;
            try
            {
                var tabRec = new Tab_Stdrdwerte(sFeld);
                tabRec.Wert = sWert;
                if (tabRec.NoMatch)
                {
                    tabRec.Insert();
                }
                else
                {
                    tabRec.Update();
                }

                setWert = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exUnused = ex;
                ProjectData.ClearProjectError();
            }

            return setWert;
        }
    }
}
