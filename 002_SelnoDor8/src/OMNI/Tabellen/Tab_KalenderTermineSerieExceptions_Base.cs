using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace IxneLia {
	public abstract class Tab_KalenderTermineSerieExceptions_Base {

		#region " Felder "

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DBGrp;
		public string DBGrp {
			get { return this._DBGrp; }
			set { this._DBGrp = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TableName;
		public string TableName {
			get { return this._TableName; }
			set { this._TableName = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _NoMatch;
		public bool NoMatch {
			get { return this._NoMatch; }
			set { this._NoMatch = value; }
		}


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _ExID;
		public int ExID {
			get { return this._ExID; }
			set { this._ExID = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _KalGUID;
		public string KalGUID {
			get { return this._KalGUID; }
			set { this._KalGUID = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _StartTime;
		public DateTime StartTime {
			get { return this._StartTime; }
			set { this._StartTime = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _EndTime;
		public DateTime EndTime {
			get { return this._EndTime; }
			set { this._EndTime = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _StartDate;
		public DateTime StartDate {
			get { return this._StartDate; }
			set { this._StartDate = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _EndDate;
		public DateTime EndDate {
			get { return this._EndDate; }
			set { this._EndDate = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _LastUpdated;
		public DateTime LastUpdated {
			get { return this._LastUpdated; }
			set { this._LastUpdated = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _Deleted;
		public int Deleted {
			get { return this._Deleted; }
			set { this._Deleted = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _GoogleInstanceID;
		public string GoogleInstanceID {
			get { return this._GoogleInstanceID; }
			set { this._GoogleInstanceID = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _OldStartDateTime;
		public DateTime OldStartDateTime {
			get { return this._OldStartDateTime; }
			set { this._OldStartDateTime = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _OldEndDateTime;
		public DateTime OldEndDateTime {
			get { return this._OldEndDateTime; }
			set { this._OldEndDateTime = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _EntryID;
		public string EntryID {
			get { return this._EntryID; }
			set { this._EntryID = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _GUID;
		public string GUID {
			get { return this._GUID; }
			set { this._GUID = value; }
		}
		#endregion

		#region " Constructors "

		// Constructors

		public Tab_KalenderTermineSerieExceptions_Base() {
			DBGrp = "ADRESSEN";
			TableName = "KalenderTermineSerieExceptions";
			NoMatch = false;
			ExID = 0;
			KalGUID = "";
			Deleted = 0;
			GoogleInstanceID = "";
			EntryID = "";
			GUID = "";
			modDB.DB_Check_Init(DBGrp);
		}

		public Tab_KalenderTermineSerieExceptions_Base(int _ExID) {
			string sFunc = "Sub Tab_KalenderTermineSerieExceptions.new ";
			DBGrp = "ADRESSEN";
			TableName = "KalenderTermineSerieExceptions";
			NoMatch = false;
			ExID = 0;
			KalGUID = "";
			Deleted = 0;
			GoogleInstanceID = "";
			EntryID = "";
			GUID = "";
			try {
				modDB.DB_Check_Init(DBGrp);
				ExID = _ExID;
				string sFilter = "ExID = " + Conversions.ToString(ExID);
				ReadByFilter(sFilter, "");
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
		}

		#endregion

		#region " Read "

		// Read

		/// <summary>
		/// Read a record by unique ID from the table TableName
		/// </summary>
		/// <param name="_ExID">ID of the record to read</param>
		/// <returns>True if a record was found</returns>

		public bool Read(int _ExID) {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.Read ";
			try {
				ExID = _ExID;
				string sFilter = "ExID = " + Conversions.ToString(ExID);
				ReadByFilter(sFilter);
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}

		public bool ReadByFilter(string sFilter, string sOrderBy = "") {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.ReadByFilter " + sFilter;
			try {
				if (modGlobals.dbAdressen.IsMySQL) {
					ReadByFilterMySQL(sFilter, sOrderBy);
				}
				else {
					ReadByFilterAccess(sFilter, sOrderBy);
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}

		private bool ReadByFilterAccess(string sFilter, string sOrderBy = "") {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.ReadByFilterAccess " + sFilter;
			try {
				NoMatch = true;
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
						using (OleDbCommand oledbCmd = new OleDbCommand(sSQLstr, conn)) {
							try {
								conn.Open();
								OleDbDataReader dr = oledbCmd.ExecuteReader();
								ReadData(dr);
								conn.Close();
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}

		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "") {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.Read ";
			try {
				NoMatch = true;
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
						using (MySqlCommand mysqlCmd = new MySqlCommand(sSQLstr, conn)) {
							try {
								conn.Open();
								MySqlDataReader dr = mysqlCmd.ExecuteReader();
								ReadData(dr);
								conn.Close();
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}

		public bool ReadData(OleDbDataReader dr) {
			string sFunc = "Function Tab_ArtikelTree.ReadData ";
			try {
				if (dr.Read()) {
					ExID = modDB.Col_int(dr, "ExID");
					KalGUID = modDB.Col_Str(dr, "KalGUID");
					StartTime = modDB.Col_date(dr, "StartTime");
					EndTime = modDB.Col_date(dr, "EndTime");
					StartDate = modDB.Col_date(dr, "StartDate");
					EndDate = modDB.Col_date(dr, "EndDate");
					LastUpdated = modDB.Col_date(dr, "LastUpdated");
					Deleted = modDB.Col_int(dr, "Deleted");
					GoogleInstanceID = modDB.Col_Str(dr, "GoogleInstanceID");
					OldStartDateTime = modDB.Col_date(dr, "OldStartDateTime");
					OldEndDateTime = modDB.Col_date(dr, "OldEndDateTime");
					EntryID = modDB.Col_Str(dr, "EntryID");
					GUID = modDB.Col_Str(dr, "GUID");
					NoMatch = false;
				}
				else {
					NoMatch = true;
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}

		public bool ReadData(MySqlDataReader dr) {
			string sFunc = "Function Tab_ArtikelTree.ReadData ";
			try {
				if (dr.Read()) {
					ExID = modDB.Col_int(dr, "ExID");
					KalGUID = modDB.Col_Str(dr, "KalGUID");
					StartTime = modDB.Col_date(dr, "StartTime");
					EndTime = modDB.Col_date(dr, "EndTime");
					StartDate = modDB.Col_date(dr, "StartDate");
					EndDate = modDB.Col_date(dr, "EndDate");
					LastUpdated = modDB.Col_date(dr, "LastUpdated");
					Deleted = modDB.Col_int(dr, "Deleted");
					GoogleInstanceID = modDB.Col_Str(dr, "GoogleInstanceID");
					OldStartDateTime = modDB.Col_date(dr, "OldStartDateTime");
					OldEndDateTime = modDB.Col_date(dr, "OldEndDateTime");
					EntryID = modDB.Col_Str(dr, "EntryID");
					GUID = modDB.Col_Str(dr, "GUID");
					NoMatch = false;
				}
				else {
					NoMatch = true;
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}

		#endregion

		#region " Insert "

		// Insert

		public bool Insert() {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.Insert ";
			bool Insert = false;
			try {
				if (modGlobals.dbAdressen.IsMySQL) {
					Insert = InsertMySQL();
				}
				else {
					Insert = InsertAccess();
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return Insert;
		}

		private bool InsertAccess() {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.InsertAccess ";
			bool insert = false;

			try {
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = "INSERT INTO " + TableName + " ([KalGUID], [StartTime], [EndTime], [StartDate], [EndDate], [LastUpdated], [Deleted], [GoogleInstanceID], [OldStartDateTime], [OldEndDateTime], [EntryID], [GUID]) " +
										 "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
						using (OleDbCommand oledbCmd = new OleDbCommand(sSQLstr, conn)) {
							oledbCmd.Parameters.Add("@KalGUID", OleDbType.VarChar).Value = modAf.c_left(KalGUID, 36);
							OleDbCommand cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartDate", StartDate);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndDate", EndDate);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "LastUpdated", LastUpdated);
							oledbCmd.Parameters.Add("@Deleted", OleDbType.Integer).Value = Deleted;
							oledbCmd.Parameters.Add("@GoogleInstanceID", OleDbType.VarChar).Value = modAf.c_left(GoogleInstanceID, 100);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldStartDateTime", OldStartDateTime);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldEndDateTime", OldEndDateTime);
							oledbCmd.Parameters.Add("@EntryID", OleDbType.VarChar).Value = modAf.c_left(EntryID, 255);
							oledbCmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = modAf.c_left(GUID, 255);
							try {
								conn.Open();
								oledbCmd.ExecuteScalar();
								conn.Close();
								insert = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								if (conn.State != ConnectionState.Closed) {
									conn.Close();
								}
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return insert;
		}

		private bool InsertMySQL() {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.InsertMySQL ";
			bool insert = false;

			try {
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = "INSERT INTO " + TableName + " (`KalGUID`, `StartTime`, `EndTime`, `StartDate`, `EndDate`, `LastUpdated`, `Deleted`, `GoogleInstanceID`, `OldStartDateTime`, `OldEndDateTime`, `EntryID`, `GUID`) " +
										 "VALUES (@KalGUID, @StartTime, @EndTime, @StartDate, @EndDate, @LastUpdated, @Deleted, @GoogleInstanceID, @OldStartDateTime, @OldEndDateTime, @EntryID, @GUID)";
						using (MySqlCommand mysqlCmd = new MySqlCommand(sSQLstr, conn)) {
							mysqlCmd.Parameters.AddWithValue("@KalGUID", modAf.c_left(KalGUID, 36));
							MySqlCommand cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartDate", StartDate);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndDate", EndDate);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "LastUpdated", LastUpdated);
							mysqlCmd.Parameters.AddWithValue("@Deleted", Deleted);
							mysqlCmd.Parameters.AddWithValue("@GoogleInstanceID", modAf.c_left(GoogleInstanceID, 100));
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldStartDateTime", OldStartDateTime);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldEndDateTime", OldEndDateTime);
							mysqlCmd.Parameters.AddWithValue("@EntryID", modAf.c_left(EntryID, 255));
							mysqlCmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 255));
							try {
								conn.Open();
								mysqlCmd.ExecuteScalar();
								conn.Close();
								insert = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								if (conn.State != ConnectionState.Closed) {
									conn.Close();
								}
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return insert;
		}

		#endregion

		#region " Update "

		// Update

		public bool Update() {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.Update ";
			bool Update = false;
			try {
				if (modGlobals.dbAdressen.IsMySQL) {
					Update = UpdateMySQL();
				}
				else {
					Update = UpdateAccess();
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return Update;
		}

		public bool UpdateAccess() {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.Update ";
			bool updateAccess = false;
			try {
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = "UPDATE " + TableName + " SET  " +
										 "[KalGUID] = ?, [StartTime] = ?, [EndTime] = ?, [StartDate] = ?, [EndDate] = ?, [LastUpdated] = ?, [Deleted] = ?, [GoogleInstanceID] = ?, [OldStartDateTime] = ?, [OldEndDateTime] = ?, [EntryID] = ?, [GUID] = ? " +
										 " WHERE ExID = " + Conversions.ToString(ExID) + "";
						using (OleDbCommand oledbCmd = new OleDbCommand(sSQLstr, conn)) {
							oledbCmd.Parameters.Add("@KalGUID", OleDbType.VarChar).Value = modAf.c_left(KalGUID, 36);
							OleDbCommand cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartDate", StartDate);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndDate", EndDate);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "LastUpdated", LastUpdated);
							oledbCmd.Parameters.Add("@Deleted", OleDbType.Integer).Value = Deleted;
							oledbCmd.Parameters.Add("@GoogleInstanceID", OleDbType.VarChar).Value = modAf.c_left(GoogleInstanceID, 100);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldStartDateTime", OldStartDateTime);
							cmdPars = oledbCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldEndDateTime", OldEndDateTime);
							oledbCmd.Parameters.Add("@EntryID", OleDbType.VarChar).Value = modAf.c_left(EntryID, 255);
							oledbCmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = modAf.c_left(GUID, 255);
							try {
								conn.Open();
								oledbCmd.ExecuteScalar();
								conn.Close();
								updateAccess = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								if (conn.State != ConnectionState.Closed) {
									conn.Close();
								}
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return updateAccess;
		}

		private bool UpdateMySQL() {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.Update ";
			bool updateMySQL = false;
			try {
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = "UPDATE " + TableName + " SET  " +
										 "`KalGUID`=@KalGUID, `StartTime`=@StartTime, `EndTime`=@EndTime, `StartDate`=@StartDate, `EndDate`=@EndDate, `LastUpdated`=@LastUpdated, `Deleted`=@Deleted, `GoogleInstanceID`=@GoogleInstanceID, `OldStartDateTime`=@OldStartDateTime, `OldEndDateTime`=@OldEndDateTime, `EntryID`=@EntryID, `GUID`=@GUID " +
										 " WHERE ExID = " + Conversions.ToString(ExID) + "";
						using (MySqlCommand mysqlCmd = new MySqlCommand(sSQLstr, conn)) {
							mysqlCmd.Parameters.AddWithValue("@KalGUID", modAf.c_left(KalGUID, 36));
							MySqlCommand cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "StartDate", StartDate);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "EndDate", EndDate);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "LastUpdated", LastUpdated);
							mysqlCmd.Parameters.AddWithValue("@Deleted", Deleted);
							mysqlCmd.Parameters.AddWithValue("@GoogleInstanceID", modAf.c_left(GoogleInstanceID, 100));
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldStartDateTime", OldStartDateTime);
							cmdPars = mysqlCmd;
							modDB.CmdPars_AddDate(ref cmdPars, "OldEndDateTime", OldEndDateTime);
							mysqlCmd.Parameters.AddWithValue("@EntryID", modAf.c_left(EntryID, 255));
							mysqlCmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 255));
							try {
								conn.Open();
								mysqlCmd.ExecuteScalar();
								conn.Close();
								updateMySQL = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								if (conn.State != ConnectionState.Closed) {
									conn.Close();
								}
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return updateMySQL;
		}

		#endregion

		#region " Delete "

		// Delete

		public bool DeleteByFilter(string sFilter) {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.DeleteByFilter ";
			bool delete = false;
			try {
				if (modGlobals.dbSet.IsMySQL) {
					delete = DeleteByFilterMySQL(sFilter);
				}
				else {
					delete = DeleteByFilterAccess(sFilter);
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				modSonst.msgError(ex);
				ProjectData.ClearProjectError();
			}
			return delete;
		}

		private bool DeleteByFilterAccess(string sFilter) {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.DeleteByFilterMySQL ";
			bool deleteAccess = false;
			try {
				OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = modDB.SQL_GetDelStr(TableName, sFilter);
						using (OleDbCommand oledbCmd = new OleDbCommand(sSQLstr, conn)) {
							try {
								conn.Open();
								oledbCmd.ExecuteScalar();
								conn.Close();
								deleteAccess = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								if (conn.State != ConnectionState.Closed) {
									conn.Close();
								}
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return deleteAccess;
		}

		private bool DeleteByFilterMySQL(string sFilter) {
			string sFunc = "Function Tab_KalenderTermineSerieExceptions.DeleteByFilterAccess ";
			bool deleteMySql = false;
			try {
				MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string sSQLstr = modDB.SQL_GetDelStr(TableName, sFilter);
						using (MySqlCommand mysqlCmd = new MySqlCommand(sSQLstr, conn)) {
							try {
								conn.Open();
								mysqlCmd.ExecuteScalar();
								conn.Close();
								deleteMySql = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								if (conn.State != ConnectionState.Closed) {
									conn.Close();
								}
								modSonst.msgError(ex);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex2) {
				ProjectData.SetProjectError(ex2);
				modSonst.msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return deleteMySql;
		}

		#endregion
	}
}
