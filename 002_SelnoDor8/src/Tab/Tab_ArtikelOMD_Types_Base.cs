using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
namespace IxneLia
{
	public abstract class Tab_ArtikelOMD_Types_Base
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
		private string _TableName;
		public string TableName
		{
			get
			{
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _NoMatch;
		public bool NoMatch
		{
			get
			{
				return _NoMatch;
			}
			set
			{
				_NoMatch = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ID;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TypeName;
		public string TypeName
		{
			get
			{
				return _TypeName;
			}
			set
			{
				_TypeName = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Code;
		public string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				_Code = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Beschreibung;
		public string Beschreibung
		{
			get
			{
				return _Beschreibung;
			}
			set
			{
				_Beschreibung = value;
			}
		}
		public Tab_ArtikelOMD_Types_Base()
		{
			DBGrp = "STRUKTUR";
			TableName = "ArtikelOMD_Types";
			NoMatch = false;
			ID = 0;
			TypeName = "";
			Code = "";
			Beschreibung = "";
			modDB.DB_Check_Init(DBGrp);
		}
		
		public Tab_ArtikelOMD_Types_Base(int _ID)
		{
			DBGrp = "STRUKTUR";
			TableName = "ArtikelOMD_Types";
			NoMatch = false;
			ID = 0;
			TypeName = "";
			Code = "";
			Beschreibung = "";

			string cU3 = "Sub Tab_ArtikelOMD_Types.new ";
			try
			{
				modDB.DB_Check_Init(DBGrp);
				ID = _ID;
				string sFilter = "ID = " + Conversions.ToString(ID);
				ReadByFilter(sFilter);
			}
			catch (System.Exception exU3)
			{
				ProjectData.SetProjectError(exU3);
				var eU3 = exU3;
				modSonst.msgError(eU3);
				ProjectData.ClearProjectError();
			}
		}
		public bool Read(int _ID)
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.Read ";


			try
			{
				ID = _ID;
				string sFilter = "ID = " + Conversions.ToString(ID);
				ReadByFilter(sFilter);
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}
		public bool ReadByFilter(string sFilter, string sOrderBy = "")
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.ReadByFilter " + sFilter;
			try
			{
				if (modGlobals.dbStruktur.IsMySQL)
					ReadByFilterMySQL(sFilter, sOrderBy);
				else
					ReadByFilterAccess(sFilter, sOrderBy);
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return !NoMatch;
		}
		private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.ReadByFilterAccess " + sFilter;


			try
			{
				NoMatch = true;
				var conn = modGlobals.dbStruktur.getConnOleDB();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "SELECT * FROM " + TableName;
						if (Strings.Len(sFilter) != 0)
						{
							sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
							SQL = SQL + " WHERE " + sFilter;
						}
						if (Strings.Len(sOrderBy) != 0)
							SQL = SQL + " ORDER BY " + sOrderBy;
						using (var cmd = new OleDbCommand(SQL, conn))
						{
							try
							{
								conn.Open();

								OleDbDataReader reader = cmd.ExecuteReader();

								while (reader.Read())
								{
									ID = modDB.Col_int(reader, "ID");
									TypeName = modDB.Col_Str(reader, "TypeName", 0);
									Code = modDB.Col_Str(reader, "Code", 0);
									Beschreibung = modDB.Col_Str(reader, "Beschreibung", 0);
									NoMatch = false;
									break;
								}

								conn.Close();
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}
		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.Read ";


			try
			{
				NoMatch = true;
				var conn = modGlobals.dbStruktur.getConnMySQL();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{

						string SQL = "SELECT * FROM " + TableName;
						if (Strings.Len(sFilter) != 0)
						{
							sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
							SQL = SQL + " WHERE " + sFilter;
						}
						if (Strings.Len(sOrderBy) != 0)
							SQL = SQL + " ORDER BY " + sOrderBy;
						using (var cmd = new MySqlCommand(SQL, conn))
						{
							try
							{
								conn.Open();

								MySqlDataReader reader = cmd.ExecuteReader();

								while (reader.Read())
								{
									ID = modDB.Col_int(reader, "ID");
									TypeName = modDB.Col_Str(reader, "TypeName", 0);
									Code = modDB.Col_Str(reader, "Code", 0);
									Beschreibung = modDB.Col_Str(reader, "Beschreibung", 0);
									NoMatch = false;
									break;
								}

								conn.Close();
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (System.Exception ex7)
			{
				ProjectData.SetProjectError(ex7);
				var e = ex7;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}







		public bool Insert()
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.Insert ";
			bool exU3 = false;
			try
			{
				if (modGlobals.dbStruktur.IsMySQL)
					exU3 = InsertMySQL();
				else
					exU3 = InsertAccess();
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
		private bool InsertAccess()
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.InsertAccess ";
			bool exU3 = false;
			try
			{
				var conn = modGlobals.dbStruktur.getConnOleDB();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "INSERT INTO " + TableName + " ([TypeName], [Code], [Beschreibung]) VALUES (?, ?, ?)";


						using (var cmd = new OleDbCommand(SQL, conn))
						{
							cmd.Parameters.Add("@TypeName", OleDbType.VarChar).Value = modAf.c_left(TypeName, 50);
							cmd.Parameters.Add("@Code", OleDbType.VarChar).Value = modAf.c_left(Code, 10);
							cmd.Parameters.Add("@Beschreibung", OleDbType.VarChar).Value = modAf.c_left(Beschreibung, 50);
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								exU3 = true;
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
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
		private bool InsertMySQL()
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.InsertMySQL ";
			bool exU3 = false;
			try
			{
				var conn = modGlobals.dbStruktur.getConnMySQL();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "INSERT INTO " + TableName + " (`TypeName`, `Code`, `Beschreibung`) VALUES (@TypeName, @Code, @Beschreibung)";


						using (var cmd = new MySqlCommand(SQL, conn))
						{
							cmd.Parameters.AddWithValue("@TypeName", modAf.c_left(TypeName, 50));
							cmd.Parameters.AddWithValue("@Code", modAf.c_left(Code, 10));
							cmd.Parameters.AddWithValue("@Beschreibung", modAf.c_left(Beschreibung, 50));
							try
							{
								conn.Open();

								cmd.ExecuteScalar();

								conn.Close();
								exU3 = true;
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}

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


		public bool Update()
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.Update ";
			bool exU3 = false;
			try
			{
				if (modGlobals.dbStruktur.IsMySQL)
					exU3 = UpdateMySQL();
				else
					exU3 = UpdateAccess();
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

		public bool UpdateAccess()
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.Update ";


			bool exU3 = false;
			try
			{
				var conn = modGlobals.dbStruktur.getConnOleDB();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "UPDATE " + TableName + " SET  [TypeName] = ?, [Code] = ?, [Beschreibung] = ?" + "  WHERE ID = " + Conversions.ToString(ID);



						using (var cmd = new OleDbCommand(SQL, conn))
						{
							cmd.Parameters.Add("@TypeName", OleDbType.VarChar).Value = modAf.c_left(TypeName, 50);
							cmd.Parameters.Add("@Code", OleDbType.VarChar).Value = modAf.c_left(Code, 10);
							cmd.Parameters.Add("@Beschreibung", OleDbType.VarChar).Value = modAf.c_left(Beschreibung, 50);
							try
							{
								conn.Open();

								cmd.ExecuteScalar();

								conn.Close();
								exU3 = true;
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}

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
		private bool UpdateMySQL()
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.Update ";


			bool exU3 = false;
			try
			{
				var conn = modGlobals.dbStruktur.getConnMySQL();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "UPDATE " + TableName + " SET  `TypeName`=@TypeName, `Code`=@Code, `Beschreibung`=@Beschreibung" + "  WHERE ID = " + Conversions.ToString(ID);



						using (var cmd = new MySqlCommand(SQL, conn))
						{
							cmd.Parameters.AddWithValue("@TypeName", modAf.c_left(TypeName, 50));
							cmd.Parameters.AddWithValue("@Code", modAf.c_left(Code, 10));
							cmd.Parameters.AddWithValue("@Beschreibung", modAf.c_left(Beschreibung, 50));
							try
							{
								conn.Open();

								cmd.ExecuteScalar();

								conn.Close();
								exU3 = true;
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}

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
		public bool DeleteByFilter(string sFilter)
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.DeleteByFilter ";
			bool exU3 = false;
			try
			{
				if (modGlobals.dbSet.IsMySQL)
					exU3 = DeleteByFilterMySQL(sFilter);
				else
					exU3 = DeleteByFilterAccess(sFilter);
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
		private bool DeleteByFilterAccess(string sFilter)
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.DeleteByFilterMySQL ";
			bool exU3 = false;
			try
			{
				var conn = modGlobals.dbSet.getConnOleDB();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "Delete from " + TableName + " where " + sFilter;
						using (var cmd = new OleDbCommand(SQL, conn))
						{
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								exU3 = true;
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}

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
		private bool DeleteByFilterMySQL(string sFilter)
		{
			string cU3 = "Function Tab_ArtikelOMD_Types.DeleteByFilterAccess ";
			bool exU3 = false;
			try
			{
				var conn = modGlobals.dbSet.getConnMySQL();
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(conn)) == false)
				{
					using (conn)
					{
						string SQL = "Delete  from " + TableName + " where " + sFilter;
						using (var cmd = new MySqlCommand(SQL, conn))
						{
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								exU3 = true;
							}
							catch (System.Exception ex3)
							{
								ProjectData.SetProjectError(ex3);
								var e = ex3;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(e);
								ProjectData.ClearProjectError();
							}
						}
					}
				}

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
	}
}
