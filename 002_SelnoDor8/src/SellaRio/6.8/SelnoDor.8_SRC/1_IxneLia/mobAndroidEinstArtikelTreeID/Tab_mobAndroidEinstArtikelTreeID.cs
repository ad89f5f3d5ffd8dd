using System;
using Microsoft.VisualBasic;


namespace IxneLia
 {
    public class Tab_mobAndroidEinstArtikelTreeID : Tab_mobAndroidEinstArtikelTreeID_Base
    {
        public Tab_mobAndroidEinstArtikelTreeID() : base()
        {
        }

        public Tab_mobAndroidEinstArtikelTreeID(Int32 _ID) : base(_ID)
        {
        }
    }
}
