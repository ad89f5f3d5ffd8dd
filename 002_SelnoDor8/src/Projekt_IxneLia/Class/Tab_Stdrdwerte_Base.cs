using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_Stdrdwerte_Base
    {
        /// <summary> Fields </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TableName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _NoMatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _feld;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _typ;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Wert;

        public string DBGrp
        {
            get { return _DBGrp; }

            set { _DBGrp = value; }
        }

        public string TableName
        {
            get { return _TableName; }

            set { _TableName = value; }
        }

        public bool NoMatch
        {
            get { return _NoMatch; }

            set { _NoMatch = value; }
        }

        public string feld
        {
            get { return _feld; }

            set { _feld = value; }
        }

        public string typ
        {
            get { return _typ; }

            set { _typ = value; }
        }

        public string Wert
        {
            get { return _Wert; }

            set { _Wert = value; }
        }




        public Tab_Stdrdwerte_Base()
        {
            DBGrp = "DATEN";                      /* Vorbelegung */
            TableName = "Stdrdwerte"; /* Vorbelegung */
            NoMatch = false;
            feld = "";
            typ = "";
            Wert = "";

            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_Stdrdwerte_Base(string _feld)
        {
            DBGrp = "DATEN";                      /* Vorbelegung */
            TableName = "Stdrdwerte"; /* Vorbelegung */
            NoMatch = false;
            feld = "";
            typ = "";
            Wert = "";
            var proz = "Sub Tab_Stdrdwerte.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                feld = _feld;
                string sFilter = "feld = '" + SqlText(feld) + "'";
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary> Maskieren eines Textwerts für SQL </summary>
        private static string SqlText(string value)
        {
            string s = value ?? "";
            if (modGlobals.dbDaten.IsMySQL)
                s = s.Replace("\\", "\\\\");
            return s.Replace("'", "''");
        }

        /// <summary> Lesen eines Datensatzes </summary>
        public bool Read(string _feld)
        {
            var proz = "Function Tab_Stdrdwerte.Read ";
            try
            {
                feld = _feld;
                string sFilter = "feld = '" + SqlText(feld) + "'";
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        /// <summary> Lesen DS anhand Filter </summary>
        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            var proz = "Function Tab_Stdrdwerte.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbDaten.IsMySQL)
                {
                    ReadByFilterMySQL(sFilter, sOrderBy);
                }
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            var proz = "Function Tab_Stdrdwerte.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;           /* Vorbelegung -> kein Treffer */
                OleDbConnection conn = modGlobals.dbDaten.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            SQL = SQL + " WHERE " + sFilter;
                        }

                        if (Strings.Len(sOrderBy) != 0)
                            SQL = SQL + " ORDER BY " + sOrderBy;

                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                OleDbDataReader rdr = cmd.ExecuteReader();
                                while (rdr.Read())
                                {
                                    this.feld = modDB.Col_Str(rdr, "feld", 0);
                                    this.typ = modDB.Col_Str(rdr, "typ", 0);
                                    this.Wert = modDB.Col_Str(rdr, "Wert", 0);
                                    this.NoMatch = false;
                                    break;
                                }

                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            var proz = "Function Tab_Stdrdwerte.Read ";
            try
            {
                NoMatch = true;           /* Vorbelegung -> kein Treffer */
                MySqlConnection conn = modGlobals.dbDaten.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            SQL = SQL + " WHERE " + sFilter;
                        }

                        if (Strings.Len(sOrderBy) != 0)
                            SQL = SQL + " ORDER BY " + sOrderBy;

                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                MySqlDataReader rdr = cmd.ExecuteReader();
                                while (rdr.Read())
                                {
                                    this.feld = modDB.Col_Str(rdr, "feld", 0);
                                    this.typ = modDB.Col_Str(rdr, "typ", 0);
                                    this.Wert = modDB.Col_Str(rdr, "Wert", 0);
                                    this.NoMatch = false;
                                    break;
                                }

                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        /// <summary> Einfügen DS </summary>
        public bool Insert()
        {
            var proz = "Function Tab_Stdrdwerte.Insert ";
            bool retVal = false;
            try
            {
                if (modGlobals.dbDaten.IsMySQL)
                {
                    retVal = InsertMySQL();
                }
                else
                {
                    retVal = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Einfügen DS in MS Access </summary>
        private bool InsertAccess()
        {
            var proz = "Function Tab_Stdrdwerte.InsertAccess ";
            bool retVal = false;
            try
            {
                OleDbConnection conn = modGlobals.dbDaten.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "INSERT INTO " + TableName + " ([feld], [typ], [Wert]) VALUES (?, ?, ?)";
                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            cmd.Parameters.Add("@feld", OleDbType.VarChar).Value = modAf.c_left(feld, 50);
                            cmd.Parameters.Add("@typ", OleDbType.VarChar).Value = modAf.c_left(typ, 50);
                            cmd.Parameters.Add("@Wert", OleDbType.VarChar).Value = modAf.c_left(Wert, 250);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                retVal = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Einfügen DS in MySQL </summary>
        private bool InsertMySQL()
        {
            var proz = "Function Tab_Stdrdwerte.InsertMySQL ";
            bool retVal = false;
            try
            {
                MySqlConnection conn = modGlobals.dbDaten.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "INSERT INTO " + TableName + " (`feld`, `typ`, `Wert`) VALUES (@feld, @typ, @Wert)";
                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@feld", modAf.c_left(feld, 50));
                            cmd.Parameters.AddWithValue("@typ", modAf.c_left(typ, 50));
                            cmd.Parameters.AddWithValue("@Wert", modAf.c_left(Wert, 250));
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                retVal = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Update DS </summary>
        public bool Update()
        {
            var proz = "Function Tab_Stdrdwerte.Update ";
            bool retVal = false;
            try
            {
                if (modGlobals.dbDaten.IsMySQL)
                {
                    retVal = UpdateMySQL();
                }
                else
                {
                    retVal = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Update DS </summary>
        public bool UpdateAccess()
        {
            var proz = "Function Tab_Stdrdwerte.Update ";
            bool retVal = false;
            try
            {
                OleDbConnection conn = modGlobals.dbDaten.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "UPDATE " + TableName + " SET " + " [typ] = ?, [Wert] = ? " + " WHERE feld = ?";
                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            cmd.Parameters.Add("@typ", OleDbType.VarChar).Value = modAf.c_left(typ, 50);
                            cmd.Parameters.Add("@Wert", OleDbType.VarChar).Value = modAf.c_left(Wert, 250);
                            cmd.Parameters.Add("@feld", OleDbType.VarChar).Value = feld ?? "";
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                retVal = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Update DS </summary>
        private bool UpdateMySQL()
        {
            var proz = "Function Tab_Stdrdwerte.Update ";
            bool retVal = false;
            try
            {
                MySqlConnection conn = modGlobals.dbDaten.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "UPDATE " + TableName + " SET " + " `typ`=@typ, `Wert`=@Wert " + " WHERE feld = @feld";
                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@typ", modAf.c_left(typ, 50));
                            cmd.Parameters.AddWithValue("@Wert", modAf.c_left(Wert, 250));
                            cmd.Parameters.AddWithValue("@feld", feld ?? "");
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                retVal = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Löschen aller DS, der Filter gilt</summary>
        public bool DeleteByFilter(string sFilter)
        {
            var proz = "Function Tab_Stdrdwerte.DeleteByFilter ";
            bool retVal = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    retVal = DeleteByFilterMySQL(sFilter);
                }
                else
                {
                    retVal = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Löschen DS in MS Access </summary>
        private bool DeleteByFilterAccess(string sFilter)
        {
            var proz = "Function Tab_Stdrdwerte.DeleteByFilterMySQL ";
            bool retVal = false;
            try
            {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "Delete from " + TableName + " where " + sFilter;
                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            try
                            {

                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                retVal = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary> Löschen DS in MySQL </summary>
        private bool DeleteByFilterMySQL(string sFilter)
        {
            var proz = "Function Tab_Stdrdwerte.DeleteByFilterAccess ";
            bool retVal = false;
            try
            {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "Delete  from " + TableName + " where " + sFilter;
                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            try
                            {

                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                retVal = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var _ex = ex;
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(_ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }
    }
}
