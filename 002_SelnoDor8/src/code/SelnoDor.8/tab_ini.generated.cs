using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;
namespace IxneLia
{
    public abstract class Tab_INI_Base 
    {

		private string _DBGrp = "HWINI";
		public string DBGrp { get { return _DBGrp; } set { _DBGrp = value; } }
		private string _TableName = "INI";
		public string TableName { get { return _TableName; } set { _TableName = value; } }
		private bool _NoMatch = false;
		public bool NoMatch { get { return _NoMatch; } set { _NoMatch = value; } }
		private string _Grp = "";
		public string Grp { get { return _Grp; } set { _Grp = value; } }
		private string _Var = "";
		public string Var { get { return _Var; } set { _Var = value; } }
		private string _Wert = "";
		public string Wert { get { return _Wert; } set { _Wert = value; } }

		public Tab_INI_Base()
		{
			modDB.DB_Check_Init(DBGrp);
			
		}

		

		// Konstruktoren
		public Tab_INI_Base(string _Grp, string _Var) {
			const string sSrc = "Sub Tab_INI.new ";
			try {
				modDB.DB_Check_Init(DBGrp);
				Grp = _Grp;
				Var = _Var;
				string sFilter = "Grp = '" + SqlText(Grp) + "' and Var = '" + SqlText(Var) + "'";
				ReadByFilter(sFilter);
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}
		}

		// Maskiert einen Wert für die Verwendung in einem SQL-Stringliteral
		protected static string SqlText(string sText) {
			string s = sText ?? "";
			if (modGlobals.dbHWINI.IsMySQL)
				s = s.Replace("\\", "\\\\");
			return s.Replace("'", "''");
		}

		public bool Read(string _Grp, string _Var) {
			const string sSrc = "Function Tab_INI.Read ";
			try {
				Grp = _Grp;
				Var = _Var;
				string sFilter = "Grp = '" + SqlText(Grp) + "' and Var = '" + SqlText(Var) + "'";
				ReadByFilter(sFilter);
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}

		public bool ReadByFilter(string sFilter, string sOrderBy = "") {
			string sSrc = "Function Tab_INI.ReadByFilter " + sFilter;
			try {
				if(modGlobals.dbHWINI.IsMySQL) 
					ReadByFilterMySQL(sFilter, sOrderBy);
				else 
					ReadByFilterAccess(sFilter, sOrderBy);
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}

		private bool ReadByFilterAccess(string sFilter, string sOrderBy = "") {
			string sSrc = "Function Tab_INI.ReadByFilterAccess " + sFilter;
			try {
				NoMatch = true;
				OleDbConnection con = modGlobals.dbHWINI.getConnOleDB();
				if (con != null) {
					using (con) {
						string SQL = "SELECT * FROM " + this.TableName;
						if (Strings.Len(sFilter) != 0) {
							sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
							SQL = SQL + " WHERE " + sFilter;
						}
						if (Strings.Len(sOrderBy) != 0)
							SQL = SQL + " ORDER BY " + sOrderBy;
						using (OleDbCommand cmd = new OleDbCommand(SQL, con)) {
							try {
								con.Open();
								OleDbDataReader rs = cmd.ExecuteReader();
								while (rs.Read()) {
									Grp = modDB.Col_Str(rs, "Grp", 0);
									Var = modDB.Col_Str(rs, "Var", 0);
									Wert = modDB.Col_Str(rs, "Wert", 0);
									NoMatch = false;
									break;
								}
								con.Close();

							}
							catch (Exception ex) {
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}

		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "") {
			const string sSrc = "Function Tab_INI.Read ";
			try {
				NoMatch = true;
				MySqlConnection con = modGlobals.dbHWINI.getConnMySQL();
				if (con != null) {
					using (con) {
						string SQL = "SELECT * FROM " + this.TableName;
						if (Strings.Len(sFilter) != 0) {
							sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
							SQL = SQL + " WHERE " + sFilter;
						}
						if (Strings.Len(sOrderBy) != 0)
							SQL = SQL + " ORDER BY " + sOrderBy;
						using (MySqlCommand cmd = new MySqlCommand(SQL, con)) {
							try {
								con.Open();
								MySqlDataReader rs = cmd.ExecuteReader();
								while (rs.Read()) {
									Grp = modDB.Col_Str(rs, "Grp", 0);
									Var = modDB.Col_Str(rs, "Var", 0);
									Wert = modDB.Col_Str(rs, "Wert", 0);
									NoMatch = false;
									break;
								}
								con.Close();

							}
							catch (Exception ex) {
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}

		public bool Insert() {
			const string sSrc = "Function Tab_INI.Insert ";
			bool ret = false;


			try {
				if(modGlobals.dbHWINI.IsMySQL) 
					ret = InsertMySQL();
				else {
					ret = InsertAccess();
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return ret;
		}

		private bool InsertAccess() {
			const string sSrc = "Function Tab_INI.InsertAccess ";
			bool InsertAccess = false;

			try {

				OleDbConnection con = modGlobals.dbHWINI.getConnOleDB();
				if (con != null) {
					using (con) {
						string SQL = "INSERT INTO " + this.TableName + " ([Grp], [Var], [Wert]) VALUES (?, ?, ?)";
						using (OleDbCommand cmd = new OleDbCommand(SQL, con)) {
							cmd.Parameters.Add("@Grp", OleDbType.VarChar).Value = modAf.c_left(Grp, 20);
							cmd.Parameters.Add("@Var", OleDbType.VarChar).Value = modAf.c_left(Var, 50);
							cmd.Parameters.Add("@Wert", OleDbType.LongVarChar).Value = Wert;

							try {
								con.Open();
								cmd.ExecuteScalar();
								con.Close();
								InsertAccess = true;
							}
							catch (Exception ex) {
								if (con.State != System.Data.ConnectionState.Closed) con.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return InsertAccess;
		}

		private bool InsertMySQL() {
			const string sSrc = "Function Tab_INI.InsertMySQL ";
			bool InsertMySQL = false;

			try {

				MySqlConnection con = modGlobals.dbHWINI.getConnMySQL();
				if (con != null) {
					using (con) {
						string SQL = "INSERT INTO " + this.TableName + " (`Grp`, `Var`, `Wert`) VALUES (@Grp, @Var, @Wert)";
						using (MySqlCommand cmd = new MySqlCommand(SQL, con)) {
							cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 20));
							cmd.Parameters.AddWithValue("@Var", modAf.c_left(Var, 50));
							cmd.Parameters.AddWithValue("@Wert", Wert);

							try {
								con.Open();
								cmd.ExecuteScalar();
								con.Close();
								InsertMySQL = true;
							}
							catch (Exception ex) {
								if (con.State != System.Data.ConnectionState.Closed) con.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return InsertMySQL;
		}

		public bool Update() {
			const string sSrc = "Function Tab_INI.Update ";
			bool ret = false;

			try {
				if(modGlobals.dbHWINI.IsMySQL) 
					ret = UpdateMySQL();
				else {
					ret = UpdateAccess();
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return ret;
		}

		public bool UpdateAccess() {
			const string sSrc = "Function Tab_INI.Update ";
			bool UpdateAccess = false;

			try {

				OleDbConnection con = modGlobals.dbHWINI.getConnOleDB();
				if (con != null) {
					using (con) {
						string SQL = "UPDATE " + this.TableName + " SET " +
						" [Var] = ?, " + 
						" [Wert] = ? " +
						" WHERE Grp = ? and Var = ?";
						using (OleDbCommand cmd = new OleDbCommand(SQL, con)) {
							cmd.Parameters.Add("@Var", OleDbType.VarChar).Value = modAf.c_left(Var, 50);
							cmd.Parameters.Add("@Wert", OleDbType.LongVarChar).Value = Wert;
							cmd.Parameters.Add("@WhereGrp", OleDbType.VarChar).Value = Grp ?? "";
							cmd.Parameters.Add("@WhereVar", OleDbType.VarChar).Value = Var ?? "";

							try {
								con.Open();
								cmd.ExecuteScalar();
								con.Close();
								UpdateAccess = true;
							}
							catch (Exception ex) {
								if (con.State != System.Data.ConnectionState.Closed) con.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return UpdateAccess;
		}

		private bool UpdateMySQL() {
			const string sSrc = "Function Tab_INI.Update ";
			bool UpdateMySQL = false;

			try {

				MySqlConnection con = modGlobals.dbHWINI.getConnMySQL();
				if (con != null) {
					using (con) {
						string SQL = "UPDATE " + this.TableName + " SET " +
						"`Var`=@Var, " + 
						"`Wert`=@Wert " +
						" WHERE Grp = @WhereGrp and Var = @WhereVar";
						using (MySqlCommand cmd = new MySqlCommand(SQL, con)) {
							cmd.Parameters.AddWithValue("@Var", modAf.c_left(Var, 50));
							cmd.Parameters.AddWithValue("@Wert", Wert);
							cmd.Parameters.AddWithValue("@WhereGrp", Grp ?? "");
							cmd.Parameters.AddWithValue("@WhereVar", Var ?? "");

							try {
								con.Open();
								cmd.ExecuteScalar();
								con.Close();
								UpdateMySQL = true;
							}
							catch (Exception ex) {
								if (con.State != System.Data.ConnectionState.Closed) con.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return UpdateMySQL;
		}

		public bool DeleteByFilter(string sFilter) {
			const string sSrc = "Function Tab_INI.DeleteByFilter ";
			bool ret = false;

			try {
				if(modGlobals.dbSet.IsMySQL)
					ret = DeleteByFilterMySQL(sFilter);
				else {
					ret = DeleteByFilterAccess(sFilter);
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return ret;
		}

		private bool DeleteByFilterAccess(string sFilter) {
			const string sSrc = "Function Tab_INI.DeleteByFilterMySQL ";
			bool DeleteByFilter = false;

			try {
				OleDbConnection con = modGlobals.dbSet.getConnOleDB();
				if (con != null) {
					using (con) {
						string SQL = "Delete from " + this.TableName + " where " + sFilter ;
						using (OleDbCommand cmd = new OleDbCommand(SQL, con)) {
							try {
								con.Open();
								cmd.ExecuteScalar();
								con.Close();
								DeleteByFilter = true;
							}
							catch (Exception ex) {
								if (con.State != System.Data.ConnectionState.Closed) con.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return DeleteByFilter;
		}

		private bool DeleteByFilterMySQL(string sFilter) {
			const string sSrc = "Function Tab_INI.DeleteByFilterAccess ";
			bool DeleteByFilter = false;

			try {
				MySqlConnection con = modGlobals.dbSet.getConnMySQL();
				if (con != null) {
					using (con) {
						string SQL = "Delete  from " + this.TableName + " where " + sFilter ;
						using (MySqlCommand cmd = new MySqlCommand(SQL, con)) {
							try {
								con.Open();
								cmd.ExecuteScalar();
								con.Close();
								DeleteByFilter = true;
							}
							catch (Exception ex) {
								if (con.State != System.Data.ConnectionState.Closed) con.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return DeleteByFilter;
		}
	}

}
