using System;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
	
	public class Tab_ArtikelOMDDocuments : Tab_ArtikelOMDDocuments_Base
	{
		
		public Tab_ArtikelOMDDocuments() : base()
		{
		}
		
		public Tab_ArtikelOMDDocuments(string _GUID) : base(_GUID)
		{
		}

        public Tab_ArtikelOMDDocuments(string sIdentNr, string sURL) : base()
        {
            IdentNr = sIdentNr;
            url = sURL;


            string sFilter = "IdentNr = '" + SqlText(sIdentNr) + "' and url = '" + SqlText(sURL) + "'";
            ReadByFilter(sFilter, "");
        }

		public void deleteByIdentNr(string sIdentNr)
		{
            try
			{
				if (modAf.c_len(sIdentNr) != 0L)
					DeleteByFilter("IdentNr = '" + SqlText(sIdentNr) + "' and (DateiNr = '' or DateiNr IS NULL) and (Type <> 'picture' or Type IS NULL)");
            }
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
				Exception e = exc;
                ProjectData.ClearProjectError();
            }
		}

		private static string SqlText(string sValue)
		{
			if (sValue == null)
				return sValue;
			if (modGlobals.dbSet != null && modGlobals.dbSet.IsMySQL)
				sValue = sValue.Replace("\\", "\\\\");
			return sValue.Replace("'", "''");
		}

		
		public string TypeBeschreibung
		{
			get
			{
                string TypeBeschreibung = "";
				try
				{
					TypeBeschreibung = Tab_ArtikelOMD_Types.getBeschreibung("DocumentType", type);
                }
				catch (Exception exc)
				{
                    ProjectData.SetProjectError(exc);
					Exception e = exc;
                    ProjectData.ClearProjectError();
                }
                return TypeBeschreibung;
            }
		}
	}
}
