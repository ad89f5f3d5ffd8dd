using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
#pragma warning disable CS0168


using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
public class Tab_KdnList : Tab_KdnList_Base
{
	public Tab_KdnList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
	{
	}
}

public abstract class Tab_KdnList_Base
{
	private string _DBGrp;

	public string DBGrp
	{
		get
		{
			return _DBGrp;
		}

		set
		{
			_DBGrp = value;
		}
	}

	private bool _OK;

	public bool OK
	{
		get
		{
			return _OK;
		}

		set
		{
			_OK = value;
		}
	}

	private List<Tab_Kdn> _Items;

	public List<Tab_Kdn> Items
	{
		get
		{
			return _Items;
		}

		set
		{
			_Items = value;
		}
	}

	public Tab_KdnList_Base(string sFilter, string sOrderBy = "")
	{
		DBGrp = "ADRESSEN";
		OK = false;
		Items = new List<Tab_Kdn>();
		string ss = "Sub Tab_KdnList.new " + sFilter;
		try
		{
			
			modDB.DB_Check_Init(DBGrp);
			Fill(sFilter, sOrderBy);
		}
		catch (Exception e)
		{
modSonst.msgError(e);
		}
	}
	
	public bool Fill(string sFilter, string sOrderBy = "")
		{
			string sFunc = "Function Tab_KdnList.Fill ";
			
			bool Tab_KdnList_Base_Fill= default;
			
			try
			{
				if (modGlobals.dbAdressen.IsMySQL)
				{
					Tab_KdnList_Base_Fill = Fill_MySQL(sFilter, sOrderBy);
				}
				else
				{
					Tab_KdnList_Base_Fill = Fill_Access(sFilter, sOrderBy);
				}
				
			}
			catch (Exception e)
			{
modSonst.msgError(e);
			}
			return Tab_KdnList_Base_Fill;
		}
	
	
	private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string sFunc = "Function Tab_KdnList.Fill " + sFilter;
			
			bool Tab_KdnList_Base_Fill_MySQL = default;
			
			try
			{
				OK = false;
				Items.Clear();
				
				string  sSQL = "SELECT `Nr`, `Matchcode`, `Anrede`, `Name1`, `Name2`, `Name3`, `Straße`, `S-PLZ`, `S-Ort`, `Ansprechpartner`, `Briefanrede`, `Tel1`, `Tel2`, `Tel3`, `Tel4`, `Fax`, `Bemerkungen`, `Hinweis`, `MwSt`, `KzMwStAnwenden`, `ArtikelTreeID`  FROM Kdn ";
				if (modAf.c_len(sFilter) > 0)
					sSQL += " WHERE " + sFilter;
				if (Strings.Len(sOrderBy) > 0)
					sSQL += " ORDER BY " + sOrderBy;
				
				Fill_MySQL_U(sSQL);
				
				
			}
			catch (Exception e)
			{
modSonst.msgError(e);
			}
			return Tab_KdnList_Base_Fill_MySQL;
		}
	
	public bool Fill_MySQL_U(string SQL)
		{
			string sFunc = "Function Tab_KdnList.Fill_U ";
			
			bool Tab_KdnList_Base_Fill_MySQL_U = default;
			
			try
			{
				DataTable dt = new DataTable();
				
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn))
				{
					if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "Kdn", "Kdn"))
					{
						
						foreach (DataRow row in dt.Rows)
						{
							Tab_Kdn o = new Tab_Kdn();
							o.Nr = modAf.c_int(row["Nr"]);
							o.Matchcode = modAf.c_str(row["Matchcode"]);
							o.Anrede = modAf.c_str(row["Anrede"]);
							o.Name1 = modAf.c_str(row["Name1"]);
							o.Name2 = modAf.c_str(row["Name2"]);
							o.Name3 = modAf.c_str(row["Name3"]);
							o.Strasse = modAf.c_str(row["Straße"]);
							o.SPLZ = modAf.c_str(row["S-PLZ"]);
							o.SOrt = modAf.c_str(row["S-Ort"]);
							o.Ansprechpartner = modAf.c_str(row["Ansprechpartner"]);
							o.Briefanrede = modAf.c_str(row["Briefanrede"]);
							o.Tel1 = modAf.c_str(row["Tel1"]);
							o.Tel2 = modAf.c_str(row["Tel2"]);
							o.Tel3 = modAf.c_str(row["Tel3"]);
							o.Tel4 = modAf.c_str(row["Tel4"]);
							o.Fax = modAf.c_str(row["Fax"]);
							o.Bemerkungen = modAf.c_str(row["Bemerkungen"]);
							o.Hinweis = modAf.c_str(row["Hinweis"]);
							o.MwSt = modAf.c_dbl(row["MwSt"]);
							o.KzMwStAnwenden = modAf.c_bool(row["KzMwStAnwenden"]);
							o.ArtikelTreeID = modAf.c_int(row["ArtikelTreeID"]);
							Items.Add(o);
						}
						Tab_KdnList_Base_Fill_MySQL_U = true;
					}
				}
			}
			catch (Exception e)
			{
modSonst.msgError(e);
			}
			return Tab_KdnList_Base_Fill_MySQL_U;
		}
	
	private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string sFunc = "Function Tab_KdnList.Fill_Access " + sFilter;
			
			bool Tab_KdnList_Base_Fill_Access = default;
			
			try
			{
				OK = false;
				Items.Clear();
				
				string  sSQL = "SELECT [Nr], [Matchcode], [Anrede], [Name1], [Name2], [Name3], [Straße], [S-PLZ], [S-Ort], [Ansprechpartner], [Briefanrede], [Tel1], [Tel2], [Tel3], [Tel4], [Fax], [Bemerkungen], [Hinweis], [MwSt], [KzMwStAnwenden], [ArtikelTreeID]  FROM Kdn ";
				if (modAf.c_len(sFilter) > 0)
					sSQL += " WHERE " + sFilter;
				if (Strings.Len(sOrderBy) > 0)
					sSQL += " ORDER BY " + sOrderBy;
				
				Fill_Access_U(sSQL);
				
				
			}
			catch (Exception e)
			{
modSonst.msgError(e);
			}
			return Tab_KdnList_Base_Fill_Access;
		}
	
	public bool Fill_Access_U(string SQL)
		{
			string sFunc = "Function Tab_KdnList.Fill_Access_U ";
			
			bool Tab_KdnList_Base_Fill_Access_U = default;
			
			try
			{
				DataTable dt = new DataTable();
				
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn))
				{
					if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "Kdn", "Kdn"))
					{
						
						foreach (DataRow row in dt.Rows)
						{
							Tab_Kdn o = new Tab_Kdn();
							o.Nr = modAf.c_int(row["Nr"]);
							o.Matchcode = modAf.c_str(row["Matchcode"]);
							o.Anrede = modAf.c_str(row["Anrede"]);
							o.Name1 = modAf.c_str(row["Name1"]);
							o.Name2 = modAf.c_str(row["Name2"]);
							o.Name3 = modAf.c_str(row["Name3"]);
							o.Strasse = modAf.c_str(row["Straße"]);
							o.SPLZ = modAf.c_str(row["S-PLZ"]);
							o.SOrt = modAf.c_str(row["S-Ort"]);
							o.Ansprechpartner = modAf.c_str(row["Ansprechpartner"]);
							o.Briefanrede = modAf.c_str(row["Briefanrede"]);
							o.Tel1 = modAf.c_str(row["Tel1"]);
							o.Tel2 = modAf.c_str(row["Tel2"]);
							o.Tel3 = modAf.c_str(row["Tel3"]);
							o.Tel4 = modAf.c_str(row["Tel4"]);
							o.Fax = modAf.c_str(row["Fax"]);
							o.Bemerkungen = modAf.c_str(row["Bemerkungen"]);
							o.Hinweis = modAf.c_str(row["Hinweis"]);
							o.MwSt = modAf.c_dbl(row["MwSt"]);
							o.KzMwStAnwenden = modAf.c_bool(row["KzMwStAnwenden"]);
							o.ArtikelTreeID = modAf.c_int(row["ArtikelTreeID"]);
							Items.Add(o);
						}
						Tab_KdnList_Base_Fill_Access_U = true;
					}
				}
			}
			catch (Exception e)
			{
modSonst.msgError(e);
			}
			return Tab_KdnList_Base_Fill_Access_U;
		}
}
public class Tab_Kdn : Tab_Kdn_Base
{
	public Tab_Kdn() : base()
	{
	}
	public Tab_Kdn(int _Nr) : base(_Nr)
	{
	}

	public static int GetCount(object sFilter)
		{
			int GetCount= default;
			
			try
			{
				if (modGlobals.dbAdressen.IsMySQL)
					GetCount = GetCount_MySQL(Conversions.ToString(sFilter));
				else
				{
					GetCount = GetCount_Access(Conversions.ToString(sFilter));
				}
				
			}
			catch (Exception e)
			{}
			return GetCount;
		}
	public static int GetCount_MySQL(string sFilter)
		{
			int GetCount_MySQL= default;
			
			try
			{
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn))
				{
					using (conn)
					{
						string SQL = modDB.SQL_getCountStr("kdn", "Nr", sFilter);
						
						using (var MySqlCmd = new MySqlCommand(SQL, conn))
						{
							try
							{
								conn.Open();
								GetCount_MySQL = Conversions.ToInteger(MySqlCmd.ExecuteScalar());
								conn.Close();
							}
							catch (Exception e)
							{
													modSonst.msgError(e);
							}
						}
					}
				}
				
			}
			catch (Exception e)
			{}
			return GetCount_MySQL;
		}
	
	public static int GetCount_Access(string sFilter)
		{
			int GetCount_Access= default;
			
			try
			{
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn))
				{
					using (conn)
					{
						string SQL = modDB.SQL_getCountStr("kdn", "Nr", sFilter);
						
						using (var OleDbCmd = new OleDbCommand(SQL, conn))
						{
							try
							{
								conn.Open();
								GetCount_Access = Conversions.ToInteger(OleDbCmd.ExecuteScalar());
								conn.Close();
							}
							catch (Exception e)
							{
													modSonst.msgError(e);
							}
						}
					}
				}
				
			}
			catch (Exception e)
			{}
			return GetCount_Access;
		}
	public static string Open_IfNothing(ref Tab_Kdn kdn, int iNr)
		{
			int Open_IfNothing= default;
			
			try
			{
				if (kdn == null)
					kdn = new Tab_Kdn(iNr);
				else if (kdn.Nr != iNr)
					kdn = new Tab_Kdn(iNr);
			}
			catch (Exception e)
			{}
			return Open_IfNothing.ToString();
		}

	public string KundenAdresse()
		{
			string sFunc = "Function Tab_Kdn.KundenAdresse ";
			
			string KundenAdresse = "";
			try
			{
				KundenAdresse = modAf.str_sNLs(Name1, Name2, 0);
				KundenAdresse = modAf.str_sNLs(KundenAdresse, Name3, 0);
				KundenAdresse = modAf.str_sNLs(KundenAdresse, Strasse, 0);
				KundenAdresse = modAf.str_sNLs(KundenAdresse, modAf.str_sLeers(SPLZ, SOrt), 0);
				
			}
			catch (Exception e)
			{
modSonst.msgError(e);
			}
			return KundenAdresse;
		}
}

}
