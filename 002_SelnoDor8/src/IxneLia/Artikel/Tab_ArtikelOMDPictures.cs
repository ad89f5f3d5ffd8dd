using System;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Tab_ArtikelOMDPictures : Tab_ArtikelOMDPictures_Base
    {
        public Tab_ArtikelOMDPictures()
            : base()
        {
        }

        public Tab_ArtikelOMDPictures(string _GUID)
            : base(_GUID)
        {
        }

        public Tab_ArtikelOMDPictures(string sIdentNr, string sURL)
        {
            IdentNr = sIdentNr;
            url = sURL;
            string filter = "IdentNr = '" + SqlText(sIdentNr) + "' and url = '" + SqlText(sURL) + "'";
            ReadByFilter(filter, "");
        }

        private static string SqlText(string sValue)
        {
            return (sValue ?? "").Replace("'", "''");
        }

        public void deleteByIdentNr(string sIdentNr)
        {
            try
            {
                if (modAf.c_len(sIdentNr) != 0L)
                {
                    DeleteByFilter("IdentNr = '" + SqlText(sIdentNr) + "' and BildID = 0");
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }
        public static int GetDefaultPic(string sIdentNr)
        {
            int GetDefaultPicRet = 0;
            int OMDtyp = 5;
            try
            {
                var _list = new Tab_ArtikelOMDPicturesList("IdentNr = '" + SqlText(sIdentNr) + "'");
                foreach (var itm in _list.Items)
                {
                    string tObj = itm.type;
                    if (Operators.CompareString(tObj, "B_", true) == 0)
                    {
                        GetDefaultPicRet = itm.BildID;
                        break;
                    }
                    if (Operators.CompareString(tObj, "DT", true) == 0)
                    {
                        // Datenblatt ist 2. Prio nach Bild vorne
                        if (OMDtyp > 2)
                        {
                            GetDefaultPicRet = itm.BildID;
                            OMDtyp = 2;
                        }
                    }
                    else
                    if (Operators.CompareString(tObj, "S_", true) == 0)
                    {
                        // Symbol =  3. Prio
                        if (OMDtyp > 3)
                        {
                            GetDefaultPicRet = itm.BildID;
                            OMDtyp = 3;
                        }
                    }
                    else
                    {
                        if (OMDtyp > 4)
                        {
                            GetDefaultPicRet = itm.BildID;
                            OMDtyp = 4;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }

            return GetDefaultPicRet;
        }
    }
}
