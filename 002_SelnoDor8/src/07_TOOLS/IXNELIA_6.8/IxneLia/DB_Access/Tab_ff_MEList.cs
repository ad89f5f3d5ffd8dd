using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Tab_ff_MEList : Tab_ff_MEList_Base
    {
        public Tab_ff_MEList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }

        public string GetME(string sDNME)
        {
            string GetMERet = "";

            try
            {
                foreach (var i1 in Items)
                {
                    if (Operators.CompareString(i1.DN_ME, sDNME, true) == 0)
                        GetMERet = i1.pME;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return GetMERet;
        }
    }
}
