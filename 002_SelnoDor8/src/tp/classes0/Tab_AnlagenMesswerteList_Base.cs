namespace IxneLia;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;

public abstract class Tab_AnlagenMesswerteList_Base
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _DBGrp;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _OK;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<Tab_AnlagenMesswerte> _Items;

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

	public List<Tab_AnlagenMesswerte> Items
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

	public Tab_AnlagenMesswerteList_Base(string sFilter, string sOrderBy = "")
	{
		DBGrp = "ADRESSEN";
		OK = false;
		Items = new List<Tab_AnlagenMesswerte>();
		string text = "Sub Tab_AnlagenMesswerteList.new " + sFilter;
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
		string text = "Function Tab_AnlagenMesswerteList.Fill ";
		bool result = false;
		try
		{
			result = (modGlobals.dbAdressen.IsMySQL ? Fill_MySQL(sFilter, sOrderBy) : Fill_Access(sFilter, sOrderBy));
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
		string text = "Function Tab_AnlagenMesswerteList.Fill " + sFilter;
		bool result = false;
		try
		{
			OK = false;
			Items.Clear();
			string text2 = "SELECT `MessID`, `AnlID`, `GUID`, `BerichtNr`, `Belegart`, `Datum`, `MitarbeiterNr`, `KurzBemerkung`, `Bemerkung`, `Messw01`, `Messw02`, `Messw03`, `Messw04`, `Messw05`, `Messw06`, `Messw07`, `Messw08`, `Messw09`, `Messw10`, `Messw11`, `Messw12`, `Messw13`, `Messw14`, `Messw15`, `Messw16`, `Messw17`, `Messw18`, `Messw19`, `Messw20`, `Messw21`, `Messw22`, `Messw23`, `Messw24`, `Messw25`, `Messw26`, `Messw27`, `Messw28`, `Messw29`, `Messw30`, `Messw31`, `Messw32`, `Messw33`, `Messw34`, `Messw35`, `Messw36`, `Messw37`, `Messw38`, `Messw39`, `Messw40`, `Messw41`, `Messw42`, `Messw43`, `Messw44`, `Messw45`, `Messw46`, `Messw47`, `Messw48`, `Messw49`, `Messw50`, `Messw51`, `Messw52`, `Messw53`, `Messw54`, `Messw55`, `Messw56`, `Messw57`, `Messw58`, `Messw59`, `Messw60`  FROM AnlagenMesswerte ";
			if (modAf.c_len(sFilter) != 0)
			{
				text2 = text2 + " WHERE " + sFilter;
			}
			if (Strings.Len(sOrderBy) != 0)
			{
				text2 = text2 + " ORDER BY " + sOrderBy;
			}
			Fill_MySQL_U(text2);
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
		string text = "Function Tab_AnlagenMesswerteList.Fill_U ";
		bool result = false;
		try
		{
			DataTable dataTable = new DataTable();
			MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
			if (!Information.IsNothing(conn) && modDB.DT_FromSQL_MySQL(ref conn, ref dataTable, SQL, "AnlagenMesswerte", "AnlagenMesswerte"))
			{
				foreach (DataRow row in dataTable.Rows)
				{
					Tab_AnlagenMesswerte item = new Tab_AnlagenMesswerte
					{
						MessID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "MessID" }, null))),
						AnlID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "AnlID" }, null))),
						GUID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "GUID" }, null))),
						BerichtNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "BerichtNr" }, null))),
						Belegart = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Belegart" }, null))),
						Datum = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Datum" }, null))),
						MitarbeiterNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "MitarbeiterNr" }, null))),
						KurzBemerkung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "KurzBemerkung" }, null))),
						Bemerkung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Bemerkung" }, null))),
						Messw01 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw01" }, null))),
						Messw02 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw02" }, null))),
						Messw03 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw03" }, null))),
						Messw04 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw04" }, null))),
						Messw05 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw05" }, null))),
						Messw06 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw06" }, null))),
						Messw07 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw07" }, null))),
						Messw08 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw08" }, null))),
						Messw09 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw09" }, null))),
						Messw10 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw10" }, null))),
						Messw11 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw11" }, null))),
						Messw12 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw12" }, null))),
						Messw13 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw13" }, null))),
						Messw14 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw14" }, null))),
						Messw15 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw15" }, null))),
						Messw16 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw16" }, null))),
						Messw17 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw17" }, null))),
						Messw18 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw18" }, null))),
						Messw19 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw19" }, null))),
						Messw20 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw20" }, null))),
						Messw21 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw21" }, null))),
						Messw22 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw22" }, null))),
						Messw23 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw23" }, null))),
						Messw24 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw24" }, null))),
						Messw25 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw25" }, null))),
						Messw26 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw26" }, null))),
						Messw27 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw27" }, null))),
						Messw28 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw28" }, null))),
						Messw29 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw29" }, null))),
						Messw30 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw30" }, null))),
						Messw31 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw31" }, null))),
						Messw32 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw32" }, null))),
						Messw33 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw33" }, null))),
						Messw34 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw34" }, null))),
						Messw35 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw35" }, null))),
						Messw36 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw36" }, null))),
						Messw37 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw37" }, null))),
						Messw38 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw38" }, null))),
						Messw39 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw39" }, null))),
						Messw40 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw40" }, null))),
						Messw41 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw41" }, null))),
						Messw42 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw42" }, null))),
						Messw43 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw43" }, null))),
						Messw44 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw44" }, null))),
						Messw45 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw45" }, null))),
						Messw46 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw46" }, null))),
						Messw47 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw47" }, null))),
						Messw48 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw48" }, null))),
						Messw49 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw49" }, null))),
						Messw50 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw50" }, null))),
						Messw51 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw51" }, null))),
						Messw52 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw52" }, null))),
						Messw53 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw53" }, null))),
						Messw54 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw54" }, null))),
						Messw55 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw55" }, null))),
						Messw56 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw56" }, null))),
						Messw57 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw57" }, null))),
						Messw58 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw58" }, null))),
						Messw59 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw59" }, null))),
						Messw60 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw60" }, null)))
					};
					Items.Add(item);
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
		string text = "Function Tab_AnlagenMesswerteList.Fill_Access " + sFilter;
		bool result = false;
		try
		{
			OK = false;
			Items.Clear();
			string text2 = "SELECT [MessID], [AnlID], [GUID], [BerichtNr], [Belegart], [Datum], [MitarbeiterNr], [KurzBemerkung], [Bemerkung], [Messw01], [Messw02], [Messw03], [Messw04], [Messw05], [Messw06], [Messw07], [Messw08], [Messw09], [Messw10], [Messw11], [Messw12], [Messw13], [Messw14], [Messw15], [Messw16], [Messw17], [Messw18], [Messw19], [Messw20], [Messw21], [Messw22], [Messw23], [Messw24], [Messw25], [Messw26], [Messw27], [Messw28], [Messw29], [Messw30], [Messw31], [Messw32], [Messw33], [Messw34], [Messw35], [Messw36], [Messw37], [Messw38], [Messw39], [Messw40], [Messw41], [Messw42], [Messw43], [Messw44], [Messw45], [Messw46], [Messw47], [Messw48], [Messw49], [Messw50], [Messw51], [Messw52], [Messw53], [Messw54], [Messw55], [Messw56], [Messw57], [Messw58], [Messw59], [Messw60]  FROM AnlagenMesswerte ";
			if (modAf.c_len(sFilter) != 0)
			{
				text2 = text2 + " WHERE " + sFilter;
			}
			if (Strings.Len(sOrderBy) != 0)
			{
				text2 = text2 + " ORDER BY " + sOrderBy;
			}
			Fill_Access_U(text2);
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
		string text = "Function Tab_AnlagenMesswerteList.Fill_Access_U ";
		bool result = false;
		try
		{
			DataTable dataTable = new DataTable();
			OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
			if (!Information.IsNothing(conn) && modDB.DT_FromSQL_Access(ref conn, ref dataTable, SQL, "AnlagenMesswerte", "AnlagenMesswerte"))
			{
				foreach (DataRow row in dataTable.Rows)
				{
					Tab_AnlagenMesswerte item = new Tab_AnlagenMesswerte
					{
						MessID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "MessID" }, null))),
						AnlID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "AnlID" }, null))),
						GUID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "GUID" }, null))),
						BerichtNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "BerichtNr" }, null))),
						Belegart = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Belegart" }, null))),
						Datum = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Datum" }, null))),
						MitarbeiterNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "MitarbeiterNr" }, null))),
						KurzBemerkung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "KurzBemerkung" }, null))),
						Bemerkung = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Bemerkung" }, null))),
						Messw01 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw01" }, null))),
						Messw02 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw02" }, null))),
						Messw03 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw03" }, null))),
						Messw04 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw04" }, null))),
						Messw05 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw05" }, null))),
						Messw06 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw06" }, null))),
						Messw07 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw07" }, null))),
						Messw08 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw08" }, null))),
						Messw09 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw09" }, null))),
						Messw10 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw10" }, null))),
						Messw11 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw11" }, null))),
						Messw12 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw12" }, null))),
						Messw13 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw13" }, null))),
						Messw14 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw14" }, null))),
						Messw15 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw15" }, null))),
						Messw16 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw16" }, null))),
						Messw17 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw17" }, null))),
						Messw18 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw18" }, null))),
						Messw19 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw19" }, null))),
						Messw20 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw20" }, null))),
						Messw21 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw21" }, null))),
						Messw22 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw22" }, null))),
						Messw23 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw23" }, null))),
						Messw24 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw24" }, null))),
						Messw25 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw25" }, null))),
						Messw26 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw26" }, null))),
						Messw27 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw27" }, null))),
						Messw28 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw28" }, null))),
						Messw29 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw29" }, null))),
						Messw30 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw30" }, null))),
						Messw31 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw31" }, null))),
						Messw32 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw32" }, null))),
						Messw33 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw33" }, null))),
						Messw34 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw34" }, null))),
						Messw35 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw35" }, null))),
						Messw36 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw36" }, null))),
						Messw37 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw37" }, null))),
						Messw38 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw38" }, null))),
						Messw39 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw39" }, null))),
						Messw40 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw40" }, null))),
						Messw41 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw41" }, null))),
						Messw42 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw42" }, null))),
						Messw43 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw43" }, null))),
						Messw44 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw44" }, null))),
						Messw45 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw45" }, null))),
						Messw46 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw46" }, null))),
						Messw47 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw47" }, null))),
						Messw48 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw48" }, null))),
						Messw49 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw49" }, null))),
						Messw50 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw50" }, null))),
						Messw51 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw51" }, null))),
						Messw52 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw52" }, null))),
						Messw53 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw53" }, null))),
						Messw54 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw54" }, null))),
						Messw55 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw55" }, null))),
						Messw56 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw56" }, null))),
						Messw57 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw57" }, null))),
						Messw58 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw58" }, null))),
						Messw59 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw59" }, null))),
						Messw60 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[1] { "Messw60" }, null)))
					};
					Items.Add(item);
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
