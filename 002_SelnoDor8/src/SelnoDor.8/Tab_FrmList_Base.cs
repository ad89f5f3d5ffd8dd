using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

namespace IxneLia
{

	public abstract class Tab_FrmList_Base
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DBGrp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OK;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Tab_Frm> _Items;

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

		public List<Tab_Frm> Items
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

		public Tab_FrmList_Base(string sFilter, string sOrderBy = "")
		{
			DBGrp = "BRIEFE";
			OK = false;
			Items = new List<Tab_Frm>();
			string text = "Sub Tab_FrmList.new " + sFilter;
			try
			{
				modDB.DB_Check_Init(DBGrp);
				Fill(sFilter, sOrderBy);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
		}

		public bool Fill(string sFilter, string sOrderBy = "")
		{
			string text = "Function Tab_FrmList.Fill ";
			bool result = false;
			try
			{
				if (modGlobals.dbBriefe.IsMySQL) return Fill_MySQL(sFilter, sOrderBy); else
				{
					return Fill_Access(sFilter, sOrderBy);

				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string text = "Function Tab_FrmList.Fill " + sFilter;
			bool result = false;
			try
			{
				OK = false;
				Items.Clear();
				string SQL = "SELECT `ID`, `FrmName`, `Beschreibung`, `PageLeftMargin`, `PageRightMargin`, `PageTopMargin`, `PageBottomMargin`, `ErstelltDat`, `ErstelltUser`, `ErstelltWinUser`, `GeaendertDat`, `GeaendertUser`, `GeaendertWinUser`, `PageHeight`, `PageWidth`, `PageFormat`  FROM Frm ";
				if (modAf.c_len(sFilter) != 0L)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					SQL = SQL + " ORDER BY " + sOrderBy;
				}
				result = Fill_MySQL_U(SQL);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		public bool Fill_MySQL_U(string SQL)
		{
			string text = "Function Tab_FrmList.Fill_U ";
			bool result = false;
			try
			{
				DataTable dataTable = new DataTable();
				MySqlConnection conn = modGlobals.dbBriefe.getConnMySQL();
				if (Information.IsNothing(conn)) return result;
				if (modDB.DT_FromSQL_MySQL(ref conn, ref dataTable, SQL, "Frm", "Frm"))
				{
					foreach (object value in dataTable.Rows)
					{
						Tab_Frm tab_Frm = new Tab_Frm();
						tab_Frm.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ID" }, null)));
						tab_Frm.FrmName = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "FrmName" }, null)));
						tab_Frm.Beschreibung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "Beschreibung" }, null)));
						tab_Frm.PageLeftMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageLeftMargin" }, null)));
						tab_Frm.PageRightMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageRightMargin" }, null)));
						tab_Frm.PageTopMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageTopMargin" }, null)));
						tab_Frm.PageBottomMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageBottomMargin" }, null)));
						tab_Frm.ErstelltDat = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ErstelltDat" }, null)));
						tab_Frm.ErstelltUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ErstelltUser" }, null)));
						tab_Frm.ErstelltWinUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ErstelltWinUser" }, null)));
						tab_Frm.GeaendertDat = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "GeaendertDat" }, null)));
						tab_Frm.GeaendertUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "GeaendertUser" }, null)));
						tab_Frm.GeaendertWinUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "GeaendertWinUser" }, null)));
						tab_Frm.PageHeight = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageHeight" }, null)));
						tab_Frm.PageWidth = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageWidth" }, null)));
						tab_Frm.PageFormat = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageFormat" }, null)));
						Items.Add(tab_Frm);
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string text = "Function Tab_FrmList.Fill_Access " + sFilter;
			bool result = false;
			try
			{
				OK = false;
				Items.Clear();
				string SQL = "SELECT [ID], [FrmName], [Beschreibung], [PageLeftMargin], [PageRightMargin], [PageTopMargin], [PageBottomMargin], [ErstelltDat], [ErstelltUser], [ErstelltWinUser], [GeaendertDat], [GeaendertUser], [GeaendertWinUser], [PageHeight], [PageWidth], [PageFormat]  FROM Frm ";
				if (modAf.c_len(sFilter) != 0L)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					SQL = SQL + " ORDER BY " + sOrderBy;
				}
				result = Fill_Access_U(SQL);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return result;
		}
		public bool Fill_Access_U(string SQL)
		{
			string text = "Function Tab_FrmList.Fill_Access_U ";
			bool result = false;
			try
			{
				DataTable dataTable = new DataTable();
				OleDbConnection conn = modGlobals.dbBriefe.getConnOleDB();
				if (Information.IsNothing(conn)) return result;
				if (modDB.DT_FromSQL_Access(ref conn, ref dataTable, SQL, "Frm", "Frm"))
				{
					foreach (object value in dataTable.Rows)
					{
						Tab_Frm tab_Frm = new Tab_Frm();
						tab_Frm.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ID" }, null)));
						tab_Frm.FrmName = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "FrmName" }, null)));
						tab_Frm.Beschreibung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "Beschreibung" }, null)));
						tab_Frm.PageLeftMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageLeftMargin" }, null)));
						tab_Frm.PageRightMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageRightMargin" }, null)));
						tab_Frm.PageTopMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageTopMargin" }, null)));
						tab_Frm.PageBottomMargin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageBottomMargin" }, null)));
						tab_Frm.ErstelltDat = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ErstelltDat" }, null)));
						tab_Frm.ErstelltUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ErstelltUser" }, null)));
						tab_Frm.ErstelltWinUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "ErstelltWinUser" }, null)));
						tab_Frm.GeaendertDat = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "GeaendertDat" }, null)));
						tab_Frm.GeaendertUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "GeaendertUser" }, null)));
						tab_Frm.GeaendertWinUser = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "GeaendertWinUser" }, null)));
						tab_Frm.PageHeight = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageHeight" }, null)));
						tab_Frm.PageWidth = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageWidth" }, null)));
						tab_Frm.PageFormat = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[1] { "PageFormat" }, null)));
						Items.Add(tab_Frm);
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
