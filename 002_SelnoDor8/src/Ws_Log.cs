using System;

namespace IxneLia
{
    public class Ws_Log
    {
        public void WriteLog(string sUser, string sProzName, string sKey, int iLevel, string sMessage, string sStackTrace)
        {
            try
            {
                modSonst.WriteErrorLog(modAf.str_sNLs(sProzName + " " + sKey + " (" + iLevel + ") " + sUser + ": " + sMessage, sStackTrace));
            }
            catch (Exception ex)
            {
            }
        }
    }
}
