namespace IxneLia
{
	public class Tab_ArtikelTreeArtikelList : Tab_ArtikelTreeArtikelList_Base
	{
		public Tab_ArtikelTreeArtikelList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
		{
		}
	}
}
