#nullable disable
namespace IxneLia
{
  public class Tab_DokumentDateienList : Tab_DokumentDateienList_Base
  {
    public Tab_DokumentDateienList(string sFilter, string sOrderBy = "")
      : base(sFilter, sOrderBy)
    {
    }
  }
}
