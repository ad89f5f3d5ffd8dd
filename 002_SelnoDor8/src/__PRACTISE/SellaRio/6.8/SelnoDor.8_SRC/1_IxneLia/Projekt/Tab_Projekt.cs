using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace IxneLia
 {

    public class Tab_Projekt : Tab_Projekt_Base
    {

        public Tab_Projekt() : base()
        {
        }

        public Tab_Projekt(Int32 _ProjektID) : base(_ProjektID)
        {
        }

        public static string GetBez(Int32 iProjektID)
        {
            string functionReturnValue = "";

            try
            {
                Tab_Projekt _Projekt = new Tab_Projekt(iProjektID);

                if (!_Projekt.NoMatch)
                    functionReturnValue = _Projekt.Bez;
            }
            catch (Exception ex)
            {
                // ignore
                

            }
            return functionReturnValue;
        }


        public string KundenAdresse()
        {
            string sFct = "Function Tab_Auftrag.Adresse ";

            string sAdr = "";
            try
            {
                sAdr = modAf.str_sNLs(Name1, Name2);
                sAdr = modAf.str_sNLs(sAdr, Name3);
                sAdr = modAf.str_sNLs(sAdr, Strasse);
                sAdr = modAf.str_sNLs(sAdr, modAf.str_sLeers(SPLZ, SOrt));



            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }

            return sAdr;
        }

        public string ObjektAdresse()
        {
            string sFct = "Function Tab_Auftrag.Adresse ";

            string sAdr = "";
            try
            {
                sAdr = modAf.str_sNLs(ObjName1, ObjName2);
                sAdr = modAf.str_sNLs(sAdr, ObjName3);
                sAdr = modAf.str_sNLs(sAdr, ObjStrasse);
                sAdr = modAf.str_sNLs(sAdr, modAf.str_sLeers(ObjSPLZ, ObjSOrt));



            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }

            return sAdr;
        }



    }
}
