namespace IxneLia;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

public abstract class Tab_DokumentDateienList_Base
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _DBGrp;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _OK;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<Tab_DokumentDateien> _Items;

	public string DBGrp
	{
		get => this._DBGrp;
		    set => this._DBGrp = value;
    }

	public bool OK
	{
		get => this._OK;
		    set => this._OK = value;
    }

	public List<Tab_DokumentDateien> Items
	{
		get => this._Items;
		    set => this._Items = value;
    }

	public Tab_DokumentDateienList_Base(string sFilter, string sOrderBy = "")
	{
		this.DBGrp = "BRIEFE";
		this.OK = false;
		this.Items = new List<Tab_DokumentDateien>();
		var procName = "Sub Tab_DokumentDateienList.new " + sFilter;
		try
		{
			modDB.DB_Check_Init(this.DBGrp);
			this.Fill(sFilter, sOrderBy);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var e = ex;
			modSonst.msgError(e);
			ProjectData.ClearProjectError();
		}
	}

	public bool Fill(string sFilter, string sOrderBy = "")
	{
		var procName = "Function Tab_DokumentDateienList.Fill ";
		var Fill = false;
		try
		{
			if (modGlobals.dbBriefe.IsMySQL)
				Fill = this.Fill_MySQL(sFilter, sOrderBy);
			else
			{
				Fill = this.Fill_Access(sFilter, sOrderBy);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var exception = ex;
			modSonst.msgError(exception);
			ProjectData.ClearProjectError();
		}
		return Fill;
	}

	private bool Fill_MySQL(string sFilter, string sOrderBy = "")
	{
		var procName = "Function Tab_DokumentDateienList.Fill " + sFilter;
		var Fill_MySQL = false;
		try
		{
			this.OK = false;
			this.Items.Clear();
			var sSQL = "SELECT `DateiNr`, `DateiBez`, `DokumentNr`, `Grp`, `Suchwort1`, `Suchwort2`, `Suchwort3`, `Beschreibung`, `DateiName`, `DateiEndung`, `DatumZeit`, `DateiKByte`, `ProjektID`, `Belegart`, `BelegNr`, `Adressart`, `AdressNr`, `ObjID`, `Objekt`, `AnlID`, `AnlType`, `MitarbNr`, `NUGesendet`, `M_AttachmentID`, `M_Deleted`, `M_ReadOnly`, `M_lastModified`, `InvoiceID`, `JobID`, `wsDaigUNR`, `wsDaigProject`, `Formular_GUID`, `wsPromosObjNr`, `KzReadOnly`  FROM DokumentDateien ";
			if (modAf.c_len(sFilter) != 0L)
				sSQL = sSQL + " WHERE " + sFilter;
			if (Strings.Len(sOrderBy) != 0)
				sSQL = sSQL + " ORDER BY " + sOrderBy;
			this.Fill_MySQL_U(sSQL);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var exception = ex;
			modSonst.msgError(exception);
			ProjectData.ClearProjectError();
		}
		return Fill_MySQL;
	}

	public bool Fill_MySQL_U(string SQL)
	{
		var procName = "Function Tab_DokumentDateienList.Fill_U ";
		var Fill_MySQL_U = false;
		try
		{
			var dT = new DataTable();
			var mySqlConnection = modGlobals.dbBriefe.getConnMySQL();
			if (!Information.IsNothing(mySqlConnection))
				if (modDB.DT_FromSQL_MySQL(ref mySqlConnection, ref dT, SQL, "DokumentDateien", "DokumentDateien"))
				{
					IEnumerator enumerator = default;
					try
					{
						enumerator = dT.Rows.GetEnumerator();
						while (enumerator.MoveNext())
						{
							var current = enumerator.Current;
							this.Items.Add(new Tab_DokumentDateien
							{
								DateiNr = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiNr" }, null)),
								DateiBez = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiBez" }, null)),
								DokumentNr = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DokumentNr" }, null)),
								Grp = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Grp" }, null)),
								Suchwort1 = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Suchwort1" }, null)),
								Suchwort2 = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Suchwort2" }, null)),
								Suchwort3 = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Suchwort3" }, null)),
								Beschreibung = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Beschreibung" }, null)),
								DateiName = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiName" }, null)),
								DateiEndung = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiEndung" }, null)),
								DatumZeit = modAf.c_Date(NewLateBinding.LateIndexGet(current, new object[1] { "DatumZeit" }, null)),
								DateiKByte = modAf.c_dbl(NewLateBinding.LateIndexGet(current, new object[1] { "DateiKByte" }, null)),
								ProjektID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "ProjektID" }, null)),
								Belegart = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Belegart" }, null)),
								BelegNr = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "BelegNr" }, null)),
								Adressart = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Adressart" }, null)),
								AdressNr = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "AdressNr" }, null)),
								ObjID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "ObjID" }, null)),
								Objekt = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Objekt" }, null)),
								AnlID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "AnlID" }, null)),
								AnlType = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "AnlType" }, null)),
								MitarbNr = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "MitarbNr" }, null)),
								NUGesendet = modAf.c_Date(NewLateBinding.LateIndexGet(current, new object[1] { "NUGesendet" }, null)),
								M_AttachmentID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "M_AttachmentID" }, null)),
								M_Deleted = modAf.c_bool(NewLateBinding.LateIndexGet(current, new object[1] { "M_Deleted" }, null)),
								M_ReadOnly = modAf.c_bool(NewLateBinding.LateIndexGet(current, new object[1] { "M_ReadOnly" }, null)),
								M_lastModified = modAf.c_Date(NewLateBinding.LateIndexGet(current, new object[1] { "M_lastModified" }, null)),
								InvoiceID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "InvoiceID" }, null)),
								JobID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "JobID" }, null)),
								wsDaigUNR = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "wsDaigUNR" }, null)),
								wsDaigProject = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "wsDaigProject" }, null)),
								Formular_GUID = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Formular_GUID" }, null)),
								wsPromosObjNr = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "wsPromosObjNr" }, null)),
								KzReadOnly = modAf.c_bool(NewLateBinding.LateIndexGet(current, new object[1] { "KzReadOnly" }, null))
							});
						}
					}
					finally
					{
						if (enumerator is IDisposable)
							(enumerator as IDisposable).Dispose();
					}
					Fill_MySQL_U = true;
				}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var exception = ex;
			modSonst.msgError(exception);
			ProjectData.ClearProjectError();
		}
		return Fill_MySQL_U;
	}

	private bool Fill_Access(string sFilter, string sOrderBy = "")
	{
		var procName = "Function Tab_DokumentDateienList.Fill_Access " + sFilter;
		var Access = false;
		try
		{
			this.OK = false;
			this.Items.Clear();
			var sSQL = "SELECT [DateiNr], [DateiBez], [DokumentNr], [Grp], [Suchwort1], [Suchwort2], [Suchwort3], [Beschreibung], [DateiName], [DateiEndung], [DatumZeit], [DateiKByte], [ProjektID], [Belegart], [BelegNr], [Adressart], [AdressNr], [ObjID], [Objekt], [AnlID], [AnlType], [MitarbNr], [NUGesendet], [M_AttachmentID], [M_Deleted], [M_ReadOnly], [M_lastModified], [InvoiceID], [JobID], [wsDaigUNR], [wsDaigProject], [Formular_GUID], [wsPromosObjNr], [KzReadOnly]  FROM DokumentDateien ";
			if (modAf.c_len(sFilter) != 0L)
				sSQL = sSQL + " WHERE " + sFilter;
			if (Strings.Len(sOrderBy) != 0)
				sSQL = sSQL + " ORDER BY " + sOrderBy;
			this.Fill_Access_U(sSQL);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var exception = ex;
			modSonst.msgError(exception);
			ProjectData.ClearProjectError();
		}
		return Access;
	}

	public bool Fill_Access_U(string SQL)
	{
		var procName = "Function Tab_DokumentDateienList.Fill_Access_U ";
		var Access_U = false;
		try
		{
			var dT = new DataTable();
			var oleDbConnection = modGlobals.dbBriefe.getConnOleDB();
			if (!Information.IsNothing(oleDbConnection))
				if (modDB.DT_FromSQL_Access(ref oleDbConnection, ref dT, SQL, "DokumentDateien", "DokumentDateien"))
				{
					IEnumerator enumerator = default;
					try
					{
						enumerator = dT.Rows.GetEnumerator();
						while (enumerator.MoveNext())
						{
							var current = enumerator.Current;
							this.Items.Add(new Tab_DokumentDateien
							{
								DateiNr = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiNr" }, null)),
								DateiBez = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiBez" }, null)),
								DokumentNr = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DokumentNr" }, null)),
								Grp = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Grp" }, null)),
								Suchwort1 = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Suchwort1" }, null)),
								Suchwort2 = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Suchwort2" }, null)),
								Suchwort3 = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Suchwort3" }, null)),
								Beschreibung = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Beschreibung" }, null)),
								DateiName = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiName" }, null)),
								DateiEndung = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "DateiEndung" }, null)),
								DatumZeit = modAf.c_Date(NewLateBinding.LateIndexGet(current, new object[1] { "DatumZeit" }, null)),
								DateiKByte = modAf.c_dbl(NewLateBinding.LateIndexGet(current, new object[1] { "DateiKByte" }, null)),
								ProjektID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "ProjektID" }, null)),
								Belegart = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Belegart" }, null)),
								BelegNr = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "BelegNr" }, null)),
								Adressart = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Adressart" }, null)),
								AdressNr = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "AdressNr" }, null)),
								ObjID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "ObjID" }, null)),
								Objekt = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Objekt" }, null)),
								AnlID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "AnlID" }, null)),
								AnlType = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "AnlType" }, null)),
								MitarbNr = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "MitarbNr" }, null)),
								NUGesendet = modAf.c_Date(NewLateBinding.LateIndexGet(current, new object[1] { "NUGesendet" }, null)),
								M_AttachmentID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "M_AttachmentID" }, null)),
								M_Deleted = modAf.c_bool(NewLateBinding.LateIndexGet(current, new object[1] { "M_Deleted" }, null)),
								M_ReadOnly = modAf.c_bool(NewLateBinding.LateIndexGet(current, new object[1] { "M_ReadOnly" }, null)),
								M_lastModified = modAf.c_Date(NewLateBinding.LateIndexGet(current, new object[1] { "M_lastModified" }, null)),
								InvoiceID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "InvoiceID" }, null)),
								JobID = modAf.c_int(NewLateBinding.LateIndexGet(current, new object[1] { "JobID" }, null)),
								wsDaigUNR = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "wsDaigUNR" }, null)),
								wsDaigProject = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "wsDaigProject" }, null)),
								Formular_GUID = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "Formular_GUID" }, null)),
								wsPromosObjNr = modAf.c_str(NewLateBinding.LateIndexGet(current, new object[1] { "wsPromosObjNr" }, null)),
								KzReadOnly = modAf.c_bool(NewLateBinding.LateIndexGet(current, new object[1] { "KzReadOnly" }, null))
							});
						}
					}
					finally
					{
						if (enumerator is IDisposable)
							(enumerator as IDisposable).Dispose();
					}
					Access_U = true;
				}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			var exception = ex;
			modSonst.msgError(exception);
			ProjectData.ClearProjectError();
		}
		return Access_U;
	}
}
