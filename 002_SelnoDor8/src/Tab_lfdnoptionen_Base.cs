using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace IxneLia
{
    public abstract class Tab_lfdnoptionen_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TableName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _NoMatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _LieferantenNr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OptionName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _OptionWert;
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

        public int LieferantenNr
        {
            get
            {
                return _LieferantenNr;
            }

            set
            {
                _LieferantenNr = value;
            }
        }

        public string OptionName
        {
            get
            {
                return _OptionName;
            }

            set
            {
                _OptionName = value;
            }
        }

        public int OptionWert
        {
            get
            {
                return _OptionWert;
            }

            set
            {
                _OptionWert = value;
            }
        }

        public Tab_lfdnoptionen_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "lfdnoptionen";
            NoMatch = false;
            ID = 0;
            LieferantenNr = 0;
            OptionName = "";
            OptionWert = 0;
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_lfdnoptionen_Base(int _ID)
        {
            DBGrp = "ADRESSEN";
            TableName = "lfdnoptionen";
            NoMatch = false;
            ID = 0;
            LieferantenNr = 0;
            OptionName = "";
            OptionWert = 0;
            string sU = "Sub Tab_lfdnoptionen.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                ID = _ID;
                string Filter = "ID = " + Conversions.ToString(ID);
                ReadByFilter(Filter);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public bool Read(int _ID)
        {
            string sU = "Function Tab_lfdnoptionen.Read ";
            try
            {
                ID = _ID;
                string Filter = "ID = " + Conversions.ToString(ID);
                ReadByFilter(Filter);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string sU = "Function Tab_lfdnoptionen.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string sU = "Function Tab_lfdnoptionen.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                var cn = modGlobals.dbAdressen.getConnOleDB();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            SQL = SQL + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                            SQL = SQL + " ORDER BY " + sOrderBy;
                        using (var cm = new OleDbCommand(SQL, cn))
                        {
                            try
                            {
                                cn.Open();
                                var dr = cm.ExecuteReader();
                                while (dr.Read())
                                {
                                    ID = modDB.Col_int(dr, "ID");
                                    LieferantenNr = modDB.Col_int(dr, "LieferantenNr");
                                    OptionName = modDB.Col_Str(dr, "OptionName");
                                    OptionWert = modDB.Col_int(dr, "OptionWert");
                                    NoMatch = false;
                                    break;
                                }
                                cn.Close();
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string sU = "Function Tab_lfdnoptionen.Read ";
            try
            {
                NoMatch = true;
                var cn = modGlobals.dbAdressen.getConnMySQL();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            SQL = SQL + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                            SQL = SQL + " ORDER BY " + sOrderBy;
                        using (var cm = new MySqlCommand(SQL, cn))
                        {
                            try
                            {
                                cn.Open();
                                var dr = cm.ExecuteReader();
                                while (dr.Read())
                                {
                                    ID = modDB.Col_int(dr, "ID");
                                    LieferantenNr = modDB.Col_int(dr, "LieferantenNr");
                                    OptionName = modDB.Col_Str(dr, "OptionName");
                                    OptionWert = modDB.Col_int(dr, "OptionWert");
                                    NoMatch = false;
                                    break;
                                }
                                cn.Close();
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        public bool Insert()
        {
            string sU = "Function Tab_lfdnoptionen.Insert ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    functionReturnValue = InsertMySQL();
                else
                {
                    functionReturnValue = InsertAccess();
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool InsertAccess()
        {
            string sU = "Function Tab_lfdnoptionen.InsertAccess ";
            bool functionReturnValue = false;
            try
            {
                var cn = modGlobals.dbAdressen.getConnOleDB();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "INSERT INTO " + TableName;
                        SQL = SQL + " ([LieferantenNr], [OptionName], [OptionWert])";
                        SQL = SQL + " VALUES (?, ?, ?)";
                        using (var cm = new OleDbCommand(SQL, cn))
                        {
                            cm.Parameters.Add("@LieferantenNr", OleDbType.Integer).Value = LieferantenNr;
                            cm.Parameters.Add("@OptionName", OleDbType.VarChar).Value = modAf.c_left(OptionName, 50);
                            cm.Parameters.Add("@OptionWert", OleDbType.Integer).Value = OptionWert;
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool InsertMySQL()
        {
            string sU = "Function Tab_lfdnoptionen.InsertMySQL ";
            bool functionReturnValue = false;
            try
            {
                var cn = modGlobals.dbAdressen.getConnMySQL();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "INSERT INTO " + TableName;
                        SQL = SQL + " (`LieferantenNr`, `OptionName`, `OptionWert`)";
                        SQL = SQL + " VALUES (@LieferantenNr, @OptionName, @OptionWert)";
                        using (var cm = new MySqlCommand(SQL, cn))
                        {
                            cm.Parameters.AddWithValue("@LieferantenNr", LieferantenNr);
                            cm.Parameters.AddWithValue("@OptionName", modAf.c_left(OptionName, 50));
                            cm.Parameters.AddWithValue("@OptionWert", OptionWert);
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public bool Update()
        {
            string sU = "Function Tab_lfdnoptionen.Update ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    functionReturnValue = UpdateMySQL();
                else
                {
                    functionReturnValue = UpdateAccess();
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public bool UpdateAccess()
        {
            string sU = "Function Tab_lfdnoptionen.Update ";
            bool functionReturnValue = false;
            try
            {
                var cn = modGlobals.dbAdressen.getConnOleDB();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "UPDATE " + TableName + " SET ";
                        SQL = SQL + " [LieferantenNr] = ?, ";
                        SQL = SQL + " [OptionName] = ?, ";
                        SQL = SQL + " [OptionWert] = ? ";
                        SQL = SQL + " WHERE ID = " + Conversions.ToString(ID);
                        using (var cm = new OleDbCommand(SQL, cn))
                        {
                            cm.Parameters.Add("@LieferantenNr", OleDbType.Integer).Value = LieferantenNr;
                            cm.Parameters.Add("@OptionName", OleDbType.VarChar).Value = modAf.c_left(OptionName, 50);
                            cm.Parameters.Add("@OptionWert", OleDbType.Integer).Value = OptionWert;
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool UpdateMySQL()
        {
            string sU = "Function Tab_lfdnoptionen.Update ";
            bool functionReturnValue = false;
            try
            {
                var cn = modGlobals.dbAdressen.getConnMySQL();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "UPDATE " + TableName + " SET ";
                        SQL = SQL + " `LieferantenNr`=@LieferantenNr, ";
                        SQL = SQL + " `OptionName`=@OptionName, ";
                        SQL = SQL + " `OptionWert`=@OptionWert ";
                        SQL = SQL + " WHERE ID = " + Conversions.ToString(ID);
                        using (var cm = new MySqlCommand(SQL, cn))
                        {
                            cm.Parameters.AddWithValue("@LieferantenNr", LieferantenNr);
                            cm.Parameters.AddWithValue("@OptionName", modAf.c_left(OptionName, 50));
                            cm.Parameters.AddWithValue("@OptionWert", OptionWert);
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string sU = "Function Tab_lfdnoptionen.DeleteByFilter ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    functionReturnValue = DeleteByFilterMySQL(sFilter);
                else
                {
                    functionReturnValue = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string sU = "Function Tab_lfdnoptionen.DeleteByFilterMySQL ";
            bool functionReturnValue = false;
            try
            {
                var cn = modGlobals.dbSet.getConnOleDB();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "Delete from " + TableName + " where " + sFilter;
                        using (var cm = new OleDbCommand(SQL, cn))
                        {
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string sU = "Function Tab_lfdnoptionen.DeleteByFilterAccess ";
            bool functionReturnValue = false;
            try
            {
                var cn = modGlobals.dbSet.getConnMySQL();
                if (!(cn is null))
                {
                    using (cn)
                    {
                        string SQL = "Delete  from " + TableName + " where " + sFilter;
                        using (var cm = new MySqlCommand(SQL, cn))
                        {
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception exc)
                            {
                                ProjectData.SetProjectError(exc);
                                Exception ex = exc;
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }
    }
}
