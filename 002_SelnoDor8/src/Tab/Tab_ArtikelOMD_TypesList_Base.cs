using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
namespace IxneLia
{
	public abstract class Tab_ArtikelOMD_TypesList_Base
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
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
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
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
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Tab_ArtikelOMD_Types> _Items;
		public List<Tab_ArtikelOMD_Types> Items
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
		public Tab_ArtikelOMD_TypesList_Base(string sFilter, string sOrderBy = "")
		{
			DBGrp = "STRUKTUR";
			OK = false;
			Items = new List<Tab_ArtikelOMD_Types>();

			string cU3 = "Sub Tab_ArtikelOMD_TypesList.new " + sFilter;
			try
			{
				modDB.DB_Check_Init(DBGrp);
				Fill(sFilter, sOrderBy);
			}
			catch (System.Exception exU3)
			{
				ProjectData.SetProjectError(exU3);
				var eU3 = exU3;
				modSonst.msgError(eU3);
				ProjectData.ClearProjectError();
			}
		}
		
		public bool Fill(string sFilter, string sOrderBy = "")
		{
			string cU3 = "Function Tab_ArtikelOMD_TypesList.Fill ";
			bool exU3 = false;
			try
			{
				if (modGlobals.dbStruktur.IsMySQL)
					exU3 = Fill_MySQL(sFilter, sOrderBy);
				else
					exU3 = Fill_Access(sFilter, sOrderBy);
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return exU3;
		}
		private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string cU3 = "Function Tab_ArtikelOMD_TypesList.Fill " + sFilter;
			bool exU3 = false;
			try
			{
				OK = false;
				Items.Clear();
				string SQL = "SELECT `ID`, `TypeName`, `Code`, `Beschreibung`  FROM ArtikelOMD_Types ";
				if (modAf.c_len(sFilter) != 0L)
					SQL = SQL + " WHERE " + sFilter;
				if (Strings.Len(sOrderBy) != 0)
					SQL = SQL + " ORDER BY " + sOrderBy;
				Fill_MySQL_U(SQL);
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return exU3;
		}
		public bool Fill_MySQL_U(string SQL)
		{
			string cU3 = "Function Tab_ArtikelOMD_TypesList.Fill_U ";
			bool exU3 = false;
			try
			{
				var dt = new DataTable();
				var conn = modGlobals.dbStruktur.getConnMySQL();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "ArtikelOMD_Types", "ArtikelOMD_Types"))
					{
						foreach (DataRow row in dt.Rows)
						{
							var o = new Tab_ArtikelOMD_Types();
							o.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"ID"}, null)));
							o.TypeName = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"TypeName"}, null)));
							o.Code = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"Code"}, null)));
							o.Beschreibung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"Beschreibung"}, null)));
							Items.Add(o);
						}
						exU3 = true;
					}
				}
			}
			catch (System.Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				var e = ex3;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return exU3;
		}
		private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string cU3 = "Function Tab_ArtikelOMD_TypesList.Fill_Access " + sFilter;
			bool exU3 = false;
			try
			{
				OK = false;
				Items.Clear();
				string SQL = "SELECT [ID], [TypeName], [Code], [Beschreibung]  FROM ArtikelOMD_Types ";
				if (modAf.c_len(sFilter) != 0L)
					SQL = SQL + " WHERE " + sFilter;
				if (Strings.Len(sOrderBy) != 0)
					SQL = SQL + " ORDER BY " + sOrderBy;
				Fill_Access_U(SQL);
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return exU3;
		}
		public bool Fill_Access_U(string SQL)
		{
			string cU3 = "Function Tab_ArtikelOMD_TypesList.Fill_Access_U ";
			bool exU3 = false;
			try
			{
				var dt = new DataTable();
				var conn = modGlobals.dbStruktur.getConnOleDB();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "ArtikelOMD_Types", "ArtikelOMD_Types"))
					{
						foreach (DataRow row in dt.Rows)
						{
							var o = new Tab_ArtikelOMD_Types();
							o.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"ID"}, null)));
							o.TypeName = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"TypeName"}, null)));
							o.Code = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"Code"}, null)));
							o.Beschreibung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] {"Beschreibung"}, null)));
							Items.Add(o);
						}
						exU3 = true;
					}
				}
			}
			catch (System.Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				var e = ex3;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return exU3;
		}
	}
}
