using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using System.Runtime.CompilerServices;

namespace IxneLia
{
	public class Tab_ArtikelBilder : Tab_ArtikelBilder_Base
	{
		public Tab_ArtikelBilder() 
		{
		}
		public Tab_ArtikelBilder(int _ID) : base(_ID)
		{
		}

		private static string EscapeSqlValue(string sValue)
		{
			string sResult = sValue ?? "";
			if (modGlobals.dbMaterial.IsMySQL)
				sResult = sResult.Replace("\\", "\\\\");
			return sResult.Replace("'", "''");
		}

		public static bool SetKzStandard(string sIdentNr, int iBildID)
		{
			bool result = false;
			try
			{
				Tab_ArtikelBilderList BilderList = new Tab_ArtikelBilderList("IdentNr = '" + EscapeSqlValue(sIdentNr) + "'", "");
				foreach (Tab_ArtikelBilder TB in BilderList.Items)
				{
					if (TB.BildID == iBildID)
					{
						TB.KzStandard = true;
						TB.Update();

					}
					else if (TB.KzStandard)
					{
						TB.KzStandard = false;
						TB.Update();

					}
				}
				result = true;
				return result;
			}
			catch (Exception objException)
			{
				ProjectData.SetProjectError(objException);
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}

	public class Tab_ArtikelBilderList : Tab_ArtikelBilderList_Base
	{
		public Tab_ArtikelBilderList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
		{
		}
	}

	public abstract class Tab_ArtikelBilderList_Base
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DBGrp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OK;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<Tab_ArtikelBilder> _Items;
		public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
		public bool OK { get => _OK; set => _OK = value; }
		public List<Tab_ArtikelBilder> Items { get => _Items; set => _Items = value; }

		public Tab_ArtikelBilderList_Base(string sFilter, string sOrderBy = "")
		{
			DBGrp = "MATERIAL";
			OK = false;
			Items = new List<Tab_ArtikelBilder>();
			string s = "Sub Tab_ArtikelBilderList.new " + sFilter;
			try
			{
				modDB.DB_Check_Init(DBGrp);
				Fill(sFilter, sOrderBy);
			}
			catch (Exception objException)
			{
				ProjectData.SetProjectError(objException);
				Exception ex = objException;
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
		}

		public bool Fill(string sFilter, string sOrderBy = "")
		{
			string s = "Function Tab_ArtikelBilderList.Fill ";
			bool flag = false;
			try
			{
				if (modGlobals.dbMaterial.IsMySQL)
					flag = this.Fill_MySQL(sFilter, sOrderBy);
				else
					flag = this.Fill_Access(sFilter, sOrderBy);
			}
			catch (Exception objException)
			{
				ProjectData.SetProjectError(objException);
				Exception ex = objException;
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return flag;
		}

		private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string s = "Function Tab_ArtikelBilderList.Fill " + sFilter;
			bool flag = false;
			try
			{
				OK = false;
				Items.Clear();

				string SQL = "SELECT `ID`, `IdentNr`, `BildID`, `BildSize`, `KzStandard`  FROM ArtikelBilder ";
				if (modAf.c_len(sFilter) != 0)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					SQL = SQL + " ORDER BY " + sOrderBy;
				}
				this.Fill_MySQL_U(SQL);
				
			}
			catch (Exception objException)
			{
				ProjectData.SetProjectError(objException);
				Exception ex = objException;
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return flag;
		}

		public bool Fill_MySQL_U(string SQL)
		{
			string s = "Function Tab_ArtikelBilderList.Fill_U ";
			bool flag = false;
			try
			{
				DataTable QDT = new DataTable();
				MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
				if (conn != null)
				{
					if (modDB.DT_FromSQL_MySQL(ref conn, ref QDT, SQL, "ArtikelBilder", "ArtikelBilder"))
					{
						foreach (object Row in QDT.Rows)
						{
							Tab_ArtikelBilder newItem = new Tab_ArtikelBilder();
							//Fill Values
							newItem.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
							"ID"
							}, null)));
							newItem.IdentNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
							"IdentNr"
							}, null)));
							newItem.BildID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
							"BildID"
							}, null)));
							newItem.BildSize = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
							"BildSize"
							}, null)));
							newItem.KzStandard = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
							"KzStandard"
							}, null)));
							this.Items.Add(newItem);
						}
						flag = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception objException = ex;
				modSonst.msgError(objException);
				ProjectData.ClearProjectError();
			}
			return flag;
		}


		private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string s = "Function Tab_ArtikelBilderList.Fill_Access " + sFilter;
			bool flag = false;
			try
			{
				OK = false;
				Items.Clear();

				string SQL = "SELECT [ID], [IdentNr], [BildID], [BildSize], [KzStandard]  FROM ArtikelBilder ";
				if (modAf.c_len(sFilter) != 0)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					SQL = SQL + " ORDER BY " + sOrderBy;
				}
				this.Fill_Access_U(SQL);
			}
			catch (Exception objException)
			{
				ProjectData.SetProjectError(objException);
				Exception ex = objException;
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return flag;
		}

		public bool Fill_Access_U(string SQL)
		{
			string s = "Function Tab_ArtikelBilderList.Fill_Access_U ";
			bool flag = false;
			try
			{
				DataTable QDT = new DataTable();
				OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
				if (conn != null)
				{
					if (modDB.DT_FromSQL_Access(ref conn, ref QDT, SQL, "ArtikelBilder", "ArtikelBilder"))
					{
						foreach (object Row in QDT.Rows)
						{
							Tab_ArtikelBilder newItem = new Tab_ArtikelBilder();
							//Fill Values
							newItem.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
								"ID"
							}, null)));
							newItem.IdentNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
								"IdentNr"
							}, null)));
							newItem.BildID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
								"BildID"
							}, null)));
							newItem.BildSize = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
								"BildSize"
							}, null)));
							newItem.KzStandard = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Row, new object[]
							{
								"KzStandard"
							}, null)));
							this.Items.Add(newItem);
						}
						flag = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception objException = ex;
				modSonst.msgError(objException);
				ProjectData.ClearProjectError();
			}
			return flag;
		}
	}
}
