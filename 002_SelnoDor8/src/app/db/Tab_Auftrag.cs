namespace IxneLia
{
	public class Tab_Auftrag : Tab_Auftrag_Base
	{
		public Tab_Auftrag(string sBelegart) : base(sBelegart)
		{
		}
		public Tab_Auftrag(string sBelegart, int _Nr) : base(sBelegart, _Nr)
		{
		}
	}
}
