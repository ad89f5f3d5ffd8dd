using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace IxneLia
{
	public abstract class Tab_FrmFldList_Base
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DBGrp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OK;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Tab_FrmFld> _Items;

		public string DBGrp
		{
			get
			{
				return this._DBGrp;
			}
			set
			{
				this._DBGrp = value;
			}
		}

		public bool OK
		{
			get
			{
				return this._OK;
			}
			set
			{
				this._OK = value;
			}
		}

		public List<Tab_FrmFld> Items
		{
			get
			{
				return this._Items;
			}
			set
			{
				this._Items = value;
			}
		}

		public Tab_FrmFldList_Base(string sFilter, string sOrderBy = "")
		{
			this.DBGrp = "BRIEFE";
			this.OK = false;
			this.Items = new List<Tab_FrmFld>();
			string str = "Sub Tab_FrmFldList.new " + sFilter;
			try
			{
				modDB.DB_Check_Init(this.DBGrp);
				this.Fill(sFilter, sOrderBy);
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception exception1 = exception;
				modSonst.msgError(exception1);
				ProjectData.ClearProjectError();
			}
		}

		public bool Fill(string sFilter, string sOrderBy = "")
		{
			string str = "Function Tab_FrmFldList.Fill ";
			bool result = false;
			try
			{
				result = (!modGlobals.dbBriefe.IsMySQL ? this.Fill_Access(sFilter, sOrderBy) : this.Fill_MySQL(sFilter, sOrderBy));
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception exception1 = exception;
				modSonst.msgError(exception1);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string str = "Function Tab_FrmFldList.Fill " + sFilter;
			bool result = false;
			try
			{
				this.OK = false;
				this.Items.Clear();
				string strSQL = "SELECT `ID`, `PageID`, `FldName`, `ControlType`, `Left`, `Top`, `Width`, `Height`, `BorderColor`, `BorderWidth`, `Controlsource`, `DefaultValue`, `FldFormat`, `FontName`, `FontBold`, `FontItalic`, `FontSize`, `ForeColor`, `TextAlign`, `Multiline`, `RowSource`, `RowSourceType`, `Grp`, `SizeMode`, `FileName`  FROM FrmFld ";
				if (modAf.c_len(sFilter) != 0L)
				{
					string[] strArrays = new string[] { strSQL, " WHERE ", sFilter };
					strSQL = string.Concat(strArrays);
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					string[] str1 = new string[] { strSQL, " ORDER BY ", sOrderBy };
					strSQL = string.Concat(str1);
				}
				this.Fill_MySQL_U(strSQL);
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception exception1 = exception;
				modSonst.msgError(exception1);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		public bool Fill_MySQL_U(string SQL)
		{
			string str = "Function Tab_FrmFldList.Fill_U ";
			bool result = false;
			try
			{
				DataTable dataTable = new DataTable();
				MySql.Data.MySqlClient.MySqlConnection connMySQL = modGlobals.dbBriefe.getConnMySQL();
				if (Information.IsNothing(connMySQL) || !modDB.DT_FromSQL_MySQL(ref connMySQL, ref dataTable, SQL, "FrmFld", "FrmFld"))
				{
				}
				else
				{
					foreach (DataRow row in dataTable.Rows)
					{
						Tab_FrmFld tabFrmFld = new Tab_FrmFld()
						{
							ID = modAf.c_int(row["ID"]),
							PageID = modAf.c_int(row["PageID"]),
							FldName = modAf.c_str(row["FldName"]),
							ControlType = modAf.c_int(row["ControlType"]),
							Left = modAf.c_dbl(row["Left"]),
							Top = modAf.c_dbl(row["Top"]),
							Width = modAf.c_dbl(row["Width"]),
							Height = modAf.c_dbl(row["Height"]),
							BorderColor = modAf.c_int(row["BorderColor"]),
							BorderWidth = modAf.c_int(row["BorderWidth"]),
							Controlsource = modAf.c_str(row["Controlsource"]),
							DefaultValue = modAf.c_str(row["DefaultValue"]),
							FldFormat = modAf.c_str(row["FldFormat"]),
							FontName = modAf.c_str(row["FontName"]),
							FontBold = modAf.c_bool(row["FontBold"]),
							FontItalic = modAf.c_bool(row["FontItalic"]),
							FontSize = modAf.c_dbl(row["FontSize"]),
							ForeColor = modAf.c_int(row["ForeColor"]),
							TextAlign = modAf.c_int(row["TextAlign"]),
							Multiline = modAf.c_bool(row["Multiline"]),
							RowSource = modAf.c_str(row["RowSource"]),
							RowSourceType = modAf.c_str(row["RowSourceType"]),
							Grp = modAf.c_str(row["Grp"]),
							SizeMode = modAf.c_int(row["SizeMode"]),
							FileName = modAf.c_str(row["FileName"])
						};
						this.Items.Add(tabFrmFld);
					}
					result = true;
				}
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception exception1 = exception;
				modSonst.msgError(exception1);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string str = "Function Tab_FrmFldList.Fill_Access " + sFilter;
			bool result = false;
			try
			{
				this.OK = false;
				this.Items.Clear();
				string strSQL = "SELECT [ID], [PageID], [FldName], [ControlType], [Left], [Top], [Width], [Height], [BorderColor], [BorderWidth], [Controlsource], [DefaultValue], [FldFormat], [FontName], [FontBold], [FontItalic], [FontSize], [ForeColor], [TextAlign], [Multiline], [RowSource], [RowSourceType], [Grp], [SizeMode], [FileName]  FROM FrmFld ";
				if (modAf.c_len(sFilter) != 0L)
				{
					string[] strArrays = new string[] { strSQL, " WHERE ", sFilter };
					strSQL = string.Concat(strArrays);
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					string[] str1 = new string[] { strSQL, " ORDER BY ", sOrderBy };
					strSQL = string.Concat(str1);
				}
				this.Fill_Access_U(strSQL);
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception exception1 = exception;
				modSonst.msgError(exception1);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		public bool Fill_Access_U(string SQL)
		{
			string str = "Function Tab_FrmFldList.Fill_Access_U ";
			bool result = false;
			try
			{
				DataTable dataTable = new DataTable();
				System.Data.OleDb.OleDbConnection connOleDB = modGlobals.dbBriefe.getConnOleDB();
				if (Information.IsNothing(connOleDB) || !modDB.DT_FromSQL_Access(ref connOleDB, ref dataTable, SQL, "FrmFld", "FrmFld"))
				{
				}
				else
				{
					foreach (DataRow row in dataTable.Rows)
					{
						Tab_FrmFld tabFrmFld = new Tab_FrmFld()
						{
							ID = modAf.c_int(row["ID"]),
							PageID = modAf.c_int(row["PageID"]),
							FldName = modAf.c_str(row["FldName"]),
							ControlType = modAf.c_int(row["ControlType"]),
							Left = modAf.c_dbl(row["Left"]),
							Top = modAf.c_dbl(row["Top"]),
							Width = modAf.c_dbl(row["Width"]),
							Height = modAf.c_dbl(row["Height"]),
							BorderColor = modAf.c_int(row["BorderColor"]),
							BorderWidth = modAf.c_int(row["BorderWidth"]),
							Controlsource = modAf.c_str(row["Controlsource"]),
							DefaultValue = modAf.c_str(row["DefaultValue"]),
							FldFormat = modAf.c_str(row["FldFormat"]),
							FontName = modAf.c_str(row["FontName"]),
							FontBold = modAf.c_bool(row["FontBold"]),
							FontItalic = modAf.c_bool(row["FontItalic"]),
							FontSize = modAf.c_dbl(row["FontSize"]),
							ForeColor = modAf.c_int(row["ForeColor"]),
							TextAlign = modAf.c_int(row["TextAlign"]),
							Multiline = modAf.c_bool(row["Multiline"]),
							RowSource = modAf.c_str(row["RowSource"]),
							RowSourceType = modAf.c_str(row["RowSourceType"]),
							Grp = modAf.c_str(row["Grp"]),
							SizeMode = modAf.c_int(row["SizeMode"]),
							FileName = modAf.c_str(row["FileName"])
						};
						this.Items.Add(tabFrmFld);
					}
					result = true;
				}
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception exception1 = exception;
				modSonst.msgError(exception1);
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
