namespace IxneLia
{
	public class Tab_ArtikelTreeArtikel : Tab_ArtikelTreeArtikel_Base
	{
		public Tab_ArtikelTreeArtikel()
		{
		}
		public Tab_ArtikelTreeArtikel(int _NodeID, string _IdentNr) : base(_NodeID, _IdentNr)
		{
		}
	}
}
