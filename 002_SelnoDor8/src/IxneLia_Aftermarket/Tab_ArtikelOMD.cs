using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace IxneLia
{
    public class Tab_ArtikelOMD : Tab_ArtikelOMD_Base
    {
        public Tab_ArtikelOMD()
        {
        }
        public Tab_ArtikelOMD(string _IdentNr) : base(_IdentNr)
        {
        }
        public string ProductTypeBeschreibung
        {
            get
            {
                string result = "";
                try
                {
                    result = Tab_ArtikelOMD_Types.getBeschreibung("ProductType", bas_productType);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    ProjectData.ClearProjectError();
                }
                return result;
            }
        }
    }
}
