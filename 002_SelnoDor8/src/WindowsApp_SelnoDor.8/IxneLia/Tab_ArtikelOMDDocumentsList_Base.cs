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
	public abstract class Tab_ArtikelOMDDocumentsList_Base
	{
		#region Properties
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DBGrp;
		public string DBGrp
		{
			get { return _DBGrp; }
			set { _DBGrp = value; }
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OK;
		public bool OK
		{
			get { return _OK; }
			set { _OK = value; }
		}

		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Tab_ArtikelOMDDocuments> _Items;
		public List<Tab_ArtikelOMDDocuments> Items
		{
			get { return _Items; }
			set { _Items = value; }
		}
		#endregion
		
		public Tab_ArtikelOMDDocumentsList_Base(string sFilter, string sOrderBy = "")
		{
			DBGrp = "SET";
			OK = false;
			Items = new List<Tab_ArtikelOMDDocuments>();
			
			string srcConst = "Sub Tab_ArtikelOMDDocumentsList.new " + sFilter;
			
			try
			{
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
                Exception e = exc;
				modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
		}
		
		
		
		public bool Fill(string sFilter, string sOrderBy = "")
		{
			string srcConst = "Function Tab_ArtikelOMDDocumentsList.Fill ";
			bool blnRet = false;
			
			try
			{
				if (modGlobals.dbSet.IsMySQL)
					blnRet = Fill_MySQL(sFilter, sOrderBy);
				else
				{
					blnRet = Fill_Access(sFilter, sOrderBy);
				}
			}
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
                Exception e = exc;
				modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
			return blnRet;
		}
		
		private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string srcConst = "Function Tab_ArtikelOMDDocumentsList.Fill " + sFilter;
			bool blnRet = false;
			
			try
			{
				OK = false;
				Items.Clear();
				
				string SQL = "SELECT `GUID`, `IdentNr`, `url`, `urlThumbnail`, `type`, `substituteId`, `description`, `sortOrder`, `size`, `filename`, `OMDTime`, `DateiName`, `DownloadTime`, `Beschreibung`, `DateiEndung`, `DateiNr`  FROM ArtikelOMDDocuments ";
				if (modAf.c_len(sFilter) != 0L)
					SQL = SQL + " WHERE " + sFilter;
				if (Strings.Len(sOrderBy) != 0)
					SQL = SQL + " ORDER BY " + sOrderBy;

				Fill_MySQL_U(SQL);
				
			}
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
                Exception e = exc;
				modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
			return blnRet;
		}
		
		public bool Fill_MySQL_U(string SQL)
		{
			string srcConst = "Function Tab_ArtikelOMDDocumentsList.Fill_U ";
			bool blnRet = false;
			
			try
			{
				DataTable dt = new DataTable();
				MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
				if (!(conn == null))
				{
					if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "ArtikelOMDDocuments", "ArtikelOMDDocuments"))
					{
						
						foreach (object rowItem in dt.Rows)
						{
							object row_loopVariable = RuntimeHelpers.GetObjectValue(rowItem);
							Tab_ArtikelOMDDocuments item = new Tab_ArtikelOMDDocuments();
							item.GUID = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"GUID"}, null));
							item.IdentNr = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"IdentNr"}, null));
							item.url = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"url"}, null));
							item.urlThumbnail = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"urlThumbnail"}, null));
							item.type = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"type"}, null));
                            item.substituteId = modAf.c_bool(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"substituteId"}, null));
							item.description = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"description"}, null));
                            item.sortOrder = modAf.c_int(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"sortOrder"}, null));
                            item.size = modAf.c_int(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"size"}, null));
							item.filename = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"filename"}, null));
							item.OMDTime = modAf.c_Date(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"OMDTime"}, null));
							item.DateiName = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DateiName"}, null));
							item.DownloadTime = modAf.c_Date(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DownloadTime"}, null));
							item.Beschreibung = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"Beschreibung"}, null));
							item.DateiEndung = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DateiEndung"}, null));
							item.DateiNr = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DateiNr"}, null));
							Items.Add(item);
						}
						blnRet = true;
					}
				}
			}
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
                Exception e = exc;
				modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
			return blnRet;
		}

		private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string srcConst = "Function Tab_ArtikelOMDDocumentsList.Fill_Access " + sFilter;
			bool blnRet = false;
			
			try
			{
				OK = false;
				Items.Clear();
				
				string SQL = "SELECT [GUID], [IdentNr], [url], [urlThumbnail], [type], [substituteId], [description], [sortOrder], [size], [filename], [OMDTime], [DateiName], [DownloadTime], [Beschreibung], [DateiEndung], [DateiNr]  FROM ArtikelOMDDocuments ";
				if (modAf.c_len(sFilter) != 0L)
					SQL = SQL + " WHERE " + sFilter;
				if (Strings.Len(sOrderBy) != 0)
					SQL = SQL + " ORDER BY " + sOrderBy;

				Fill_Access_U(SQL);
			}
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
                Exception e = exc;
				modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
			return blnRet;
		}
		
		public bool Fill_Access_U(string SQL)
		{
			string srcConst = "Function Tab_ArtikelOMDDocumentsList.Fill_Access_U ";
			bool blnRet = false;
			
			try
			{
				DataTable dt = new DataTable();
				OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
				if (!(conn == null))
				{
					if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "ArtikelOMDDocuments", "ArtikelOMDDocuments"))
					{
                        
                        foreach (object rowItem in dt.Rows)
                        {
							object row_loopVariable = RuntimeHelpers.GetObjectValue(rowItem);
							Tab_ArtikelOMDDocuments item = new Tab_ArtikelOMDDocuments();
							item.GUID = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"GUID"}, null));
							item.IdentNr = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"IdentNr"}, null));
							item.url = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"url"}, null));
							item.urlThumbnail = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"urlThumbnail"}, null));
							item.type = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"type"}, null));
                            item.substituteId = modAf.c_bool(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"substituteId"}, null));
							item.description = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"description"}, null));
                            item.sortOrder = modAf.c_int(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"sortOrder"}, null));
                            item.size = modAf.c_int(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"size"}, null));
							item.filename = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"filename"}, null));
							item.OMDTime = modAf.c_Date(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"OMDTime"}, null));
							item.DateiName = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DateiName"}, null));
							item.DownloadTime = modAf.c_Date(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DownloadTime"}, null));
							item.Beschreibung = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"Beschreibung"}, null));
							item.DateiEndung = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DateiEndung"}, null));
							item.DateiNr = modAf.c_str(NewLateBinding.LateIndexGet(row_loopVariable, new object[]{"DateiNr"}, null));
							Items.Add(item);
						}
						blnRet = true;
					}
				}
			}
			catch (Exception exc)
			{
                ProjectData.SetProjectError(exc);
                Exception e = exc;
				modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
			return blnRet;
		}
	}
}
