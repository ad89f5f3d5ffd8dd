namespace IxneLia
{
    public class Tab_ArtikelOMDPackagingUnit : Tab_ArtikelOMDPackagingUnit_Base
    {
        public Tab_ArtikelOMDPackagingUnit() { }
        public Tab_ArtikelOMDPackagingUnit(string _GUID) : base(_GUID) { }

        public Tab_ArtikelOMDPackagingUnit(string sIdentNr, string sPackagingType, double dQuantity)
        {
            IdentNr = sIdentNr;
            this.packagingType = sPackagingType;
            string sF = "IdentNr = '" + SqlText(sIdentNr) + "' and packagingType = '" + SqlText(sPackagingType) + "' and quantity = " + dQuantity.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            this.ReadByFilter(sF, "");
        }

        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        public void deleteByIdentNr(string sIdentNr)
        {

            try
            {
                if (modAf.c_len(sIdentNr) > 0L)
                    this.DeleteByFilter("IdentNr = '" + SqlText(sIdentNr) + "'");
            }
            catch (System.Exception ex)
            {
            }
        }


        public string packagingTypeBeschreibung
        {
            get
            {
                string returnValue = "";
                try
                {
                    returnValue = Tab_ArtikelOMD_Types.getBeschreibung("PackageType", this.packagingType);

                }
                catch (System.Exception ex)
                {
                }
                return returnValue;
            }
        }

        public static double Get_MinQuantity(string sIdentNr)
        {
            double Get_MinQuantity = 1.0;
            try
            {
                Tab_ArtikelOMDPackagingUnit tab = new Tab_ArtikelOMDPackagingUnit();
                tab.ReadByFilter("IdentNr = '" + SqlText(sIdentNr) + "'", "quantity");
                if (tab.NoMatch == false)
                    Get_MinQuantity = tab.quantity;
                if (Get_MinQuantity == 0d)
                    Get_MinQuantity = 1.0;
            }
            catch (System.Exception ex)
            {
            }
            return Get_MinQuantity;
        }
    }
}
