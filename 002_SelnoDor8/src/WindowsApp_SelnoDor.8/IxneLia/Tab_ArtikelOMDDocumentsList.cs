using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
	public class Tab_ArtikelOMDDocumentsList : Tab_ArtikelOMDDocumentsList_Base
	{
		public Tab_ArtikelOMDDocumentsList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
		{
		}
	}
}
