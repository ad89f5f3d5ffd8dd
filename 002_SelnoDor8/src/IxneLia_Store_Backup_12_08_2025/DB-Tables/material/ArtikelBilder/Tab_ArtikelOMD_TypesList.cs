using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Runtime.CompilerServices;

namespace IxneLia
{
    public class Tab_ArtikelOMD_TypesList : Tab_ArtikelOMD_TypesList_Base
    {
        #region Initial

        public Tab_ArtikelOMD_TypesList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
        #endregion Initial

    }
}
