using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IxneLia
{
	public class Tab_LfZahlAuftragSepaPosList
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DBGrp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OK;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Tab_LfZahlAuftragSepaPos> _Items;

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

		public List<Tab_LfZahlAuftragSepaPos> Items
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
		public Tab_LfZahlAuftragSepaPosList(string sFilter)
		{
			DBGrp = "BESTELL";
			OK = false;
			Items = new List<Tab_LfZahlAuftragSepaPos>();

			string strT = "Sub Tab_LfZahlAuftragSepaPosList.new " + sFilter;
			try
			{
				modDB.DB_Check_Init(DBGrp);
				Fill(sFilter);
			}
			catch (Exception ex)
			{
				Exception e = ex;
				modSonst.msgError(e);
			}
		}

		public bool Fill(string sFilter)
		{
			string strT = "Function Tab_LfZahlAuftragSepaPosList.Fill " + "";
			bool functionReturnValue = false;
			try
			{
				if (modGlobals.dbBestell.IsMySQL)
				{
					functionReturnValue = Fill_MySQL(sFilter);
				}
				else
				{
					functionReturnValue = Fill_Access(sFilter);
				}
			}
			catch (Exception ex)
			{
				Exception e = ex;
				modSonst.msgError(e);
			}
			return functionReturnValue;
		}
		private bool Fill_MySQL(string sFilter)
		{
			string strT = "Function Tab_LfZahlAuftragSepaPosList.Fill " + sFilter;
			bool functionReturnValue = false;

			try
			{
				OK = false;
				Items.Clear();

				string SQL = "SELECT `PosID`, `ParentID`, `PosNr`, `PmtId`, `PmtAmt`, `Name`, `PmtIBAN`, `PmtBIC`, `MndtId`, `MndtDt`, `Success`, `Betrag_EUR`, `VZ`, `Währung`, `StatusInfo`  FROM LfZahlAuftragSepaPos ";
				if (modAf.c_len(sFilter) != 0L)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				Fill_MySQL_U(SQL);
			}
			catch (Exception ex)
			{
				Exception e = ex;
				modSonst.msgError(e);
			}

			return functionReturnValue;
		}

		public bool Fill_MySQL_U(string SQL)
		{
			string strT = "Function Tab_LfZahlAuftragSepaPosList.Fill_U ";
			bool functionReturnValue = false;

			try
			{
				var dt = new DataTable();
				MySqlConnection conn = modGlobals.dbBestell.getConnMySQL();
				if (conn != null)
				{
					if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "LfZahlAuftragSepaPos", "LfZahlAuftragSepaPos"))
					{
						foreach ( DataRow Row in dt.Rows)
						{
							Tab_LfZahlAuftragSepaPos item = new Tab_LfZahlAuftragSepaPos();
                            item.PosID = modAf.c_int(Row["PosID"]);
                            item.ParentID = modAf.c_int(Row["ParentID"]);
                            item.PosNr = modAf.c_int(Row["PosNr"]);
                            item.PmtId = modAf.c_str(Row["PmtId"]);
                            item.PmtAmt = modAf.c_dbl(Row["PmtAmt"]);
                            item.Name = modAf.c_str(Row["Name"]);
                            item.PmtIBAN = modAf.c_str(Row["PmtIBAN"]);
                            item.PmtBIC = modAf.c_str(Row["PmtBIC"]);
                            item.MndtId = modAf.c_str(Row["MndtId"]);
                            item.MndtDt = modAf.c_Date(Row["MndtDt"]);
                            item.Success = modAf.c_int(Row["Success"]);
                            item.Betrag_EUR = modAf.c_dbl(Row["Betrag_EUR"]);
                            item.VZ = modAf.c_str(Row["VZ"]);
                            item.Waehrung = modAf.c_str(Row["Währung"]);
                            item.StatusInfo = modAf.c_str(Row["StatusInfo"]);
                            Items.Add(item);
						}
						functionReturnValue = true;
					}
				}
			}
			catch (Exception ex)
			{
				Exception e = ex;
				modSonst.msgError(e);
			}

			return functionReturnValue;
		}
		private bool Fill_Access(string sFilter)
		{
			string strT = "Function Tab_LfZahlAuftragSepaPosList.Fill_Access " + sFilter;
			bool functionReturnValue = false;

			try
			{
				OK = false;
				Items.Clear();

				string SQL = "SELECT [PosID], [ParentID], [PosNr], [PmtId], [PmtAmt], [Name], [PmtIBAN], [PmtBIC], [MndtId], [MndtDt], [Success], [Betrag_EUR], [VZ], [Währung], [StatusInfo]  FROM LfZahlAuftragSepaPos ";
				if (modAf.c_len(sFilter) != 0L)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				Fill_Access_U(SQL);
			}
			catch (Exception ex)
			{
				Exception e = ex;
				modSonst.msgError(e);
			}

			return functionReturnValue;
		}
	public bool Fill_Access_U(string SQL)
		{
			string strT = "Function Tab_LfZahlAuftragSepaPosList.Fill_Access_U ";
			bool functionReturnValue = false;

			try
			{
				var dt = new DataTable();
				var conn = modGlobals.dbBestell.getConnOleDB();
				if (conn != null)
				{
					if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "LfZahlAuftragSepaPos", "LfZahlAuftragSepaPos"))
					{
						foreach ( DataRow Row in dt.Rows)
						{
							Tab_LfZahlAuftragSepaPos item = new Tab_LfZahlAuftragSepaPos();
                            item.PosID = modAf.c_int(Row["PosID"]);
                            item.ParentID = modAf.c_int(Row["ParentID"]);
                            item.PosNr = modAf.c_int(Row["PosNr"]);
                            item.PmtId = modAf.c_str(Row["PmtId"]);
                            item.PmtAmt = modAf.c_dbl(Row["PmtAmt"]);
                            item.Name = modAf.c_str(Row["Name"]);
                            item.PmtIBAN = modAf.c_str(Row["PmtIBAN"]);
                            item.PmtBIC = modAf.c_str(Row["PmtBIC"]);
                            item.MndtId = modAf.c_str(Row["MndtId"]);
                            item.MndtDt = modAf.c_Date(Row["MndtDt"]);
                            item.Success = modAf.c_int(Row["Success"]);
                            item.Betrag_EUR = modAf.c_dbl(Row["Betrag_EUR"]);
                            item.VZ = modAf.c_str(Row["VZ"]);
                            item.Waehrung = modAf.c_str(Row["Währung"]);
                            item.StatusInfo = modAf.c_str(Row["StatusInfo"]);
                            Items.Add(item);
						}
						functionReturnValue = true;
					}
				}
			}
			catch (Exception ex)
			{
				Exception e = ex;
				modSonst.msgError(e);
			}

			return functionReturnValue;
		}
	}
}
