using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.OleDb;

namespace IxneLia
{
    public abstract class Tab_ArtikelBilder_Base
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _DBGrp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _TableName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _NoMatch;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int _ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _IdentNr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int _BildID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private double _BildSize;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _KzStandard;

        #region Properties

        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public string TableName { get => _TableName; set => _TableName = value; }
        public bool NoMatch { get => _NoMatch; set => _NoMatch = value; }

        public int ID { get => _ID; set => _ID = value; }
        public string IdentNr { get => _IdentNr; set => _IdentNr = value; }
        public int BildID { get => _BildID; set => _BildID = value; }
        public double BildSize { get => _BildSize; set => _BildSize = value; }
        public bool KzStandard { get => _KzStandard; set => _KzStandard = value; }

        #endregion Properties

        #region Initial

        public Tab_ArtikelBilder_Base()
        {
            DBGrp = "MATERIAL";
            TableName = "ArtikelBilder";
            NoMatch = false;

            ID = 0;
            IdentNr = "";
            BildID = 0;
            BildSize = 0.0;
            KzStandard = false;

            modDB.DB_Check_Init(DBGrp);
        }
        public Tab_ArtikelBilder_Base(int _ID) : base()
        {
            DBGrp = "MATERIAL";
            TableName = "ArtikelBilder";
            NoMatch = false;

            ID = 0;
            IdentNr = "";
            BildID = 0;
            BildSize = 0.0;
            KzStandard = false;

            string strFunctionName = "Sub Tab_ArtikelBilder.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                this.ID = _ID;
                string sFilter = "ID = " + ID;
                this.ReadByFilter(sFilter, "");
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        #endregion Initial

        #region Read

        public bool Read(int _ID)
        {
            string strFunctionName = "Function Tab_ArtikelBilder.Read ";
            try
            {
                this.ID = _ID;
                string sFilter = "ID = " + ID;
                this.ReadByFilter(sFilter, "");
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string strFunctionName = "Function Tab_ArtikelBilder.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    this.ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    this.ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string strFunctionName = "Function Tab_ArtikelBilder.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                var conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sqlString = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);
                        using (var cmd = new OleDbCommand(sqlString, conn))
                        {
                            try
                            {
                                conn.Open();
                                var dr = cmd.ExecuteReader();
                                this.ReadData(dr);
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string strFunctionName = "Function Tab_ArtikelBilder.Read ";
            try
            {
                NoMatch = true;
                var conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sqlString = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);
                        using (var cmd = new MySqlCommand(sqlString, conn))
                        {
                            try
                            {
                                conn.Open();
                                var dr = cmd.ExecuteReader();
                                this.ReadData(dr);
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool ReadData(OleDbDataReader dr)
        {
            string strFunctionName = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    this.ID = modDB.Col_int(dr, "ID");
                    this.IdentNr = modDB.Col_Str(dr, "IdentNr");
                    this.BildID = modDB.Col_int(dr, "BildID");
                    this.BildSize = modDB.Col_dbl(dr, "BildSize");
                    this.KzStandard = modDB.Col_bool(dr, "KzStandard");

                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool ReadData(MySqlDataReader dr)
        {
            string strFunctionName = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    this.ID = modDB.Col_int(dr, "ID");
                    this.IdentNr = modDB.Col_Str(dr, "IdentNr");
                    this.BildID = modDB.Col_int(dr, "BildID");
                    this.BildSize = modDB.Col_dbl(dr, "BildSize");
                    this.KzStandard = modDB.Col_bool(dr, "KzStandard");

                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        #endregion Read

        #region Insert

        public bool Insert()
        {
            string strFunctionName = "Function Tab_ArtikelBilder.Insert ";
            bool rc = false;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    rc = this.InsertMySQL();
                else
                {
                    rc = this.InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        private bool InsertAccess()
        {
            string strFunctionName = "Function Tab_ArtikelBilder.InsertAccess ";
            bool rc = false;
            try
            {
                var conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string varSql = "INSERT INTO " + TableName + " ([IdentNr], [BildID], [BildSize], [KzStandard])" +
                                                               " VALUES (?, ?, ?, ?)";
                        using (var cmd = new OleDbCommand(varSql, conn))
                        {
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            cmd.Parameters.Add("@BildID", OleDbType.Integer).Value = BildID;
                            cmd.Parameters.Add("@BildSize", OleDbType.Double).Value = BildSize;
                            cmd.Parameters.Add("@KzStandard", OleDbType.Boolean).Value = KzStandard;

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                rc = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        private bool InsertMySQL()
        {
            string strFunctionName = "Function Tab_ArtikelBilder.InsertMySQL ";
            bool rc = false;
            try
            {
                var conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string varSql = "INSERT INTO " + TableName + " (`IdentNr`, `BildID`, `BildSize`, `KzStandard`)" +
                                                               " VALUES (@IdentNr, @BildID, @BildSize, @KzStandard)";
                        using (var cmd = new MySqlCommand(varSql, conn))
                        {
                            cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            cmd.Parameters.AddWithValue("@BildID", BildID);
                            cmd.Parameters.AddWithValue("@BildSize", BildSize);
                            cmd.Parameters.AddWithValue("@KzStandard", KzStandard);

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                rc = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        #endregion Insert

        #region Update

        public bool Update()
        {
            string strFunctionName = "Function Tab_ArtikelBilder.Update ";
            bool rc = false;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    rc = this.UpdateMySQL();
                else
                {
                    rc = this.UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        public bool UpdateAccess()
        {
            string strFunctionName = "Function Tab_ArtikelBilder.Update ";

            bool rc = false;
            try
            {
                var conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string varSql = "UPDATE " + TableName +
                                        " SET " +
                                            " [IdentNr] = ?, [BildID] = ?, [BildSize] = ?, [KzStandard] = ? " +
                                        " WHERE ID = " + ID;
                        using (var cmd = new OleDbCommand(varSql, conn))
                        {
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            cmd.Parameters.Add("@BildID", OleDbType.Integer).Value = BildID;
                            cmd.Parameters.Add("@BildSize", OleDbType.Double).Value = BildSize;
                            cmd.Parameters.Add("@KzStandard", OleDbType.Boolean).Value = KzStandard;

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                rc = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        private bool UpdateMySQL()
        {
            string strFunctionName = "Function Tab_ArtikelBilder.Update ";

            bool rc = false;
            try
            {
                var conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string varSql = "UPDATE " + TableName +
                                        " SET " +
                                            " `IdentNr`=@IdentNr, `BildID`=@BildID, `BildSize`=@BildSize, `KzStandard`=@KzStandard " +
                                        " WHERE ID = " + ID;
                        using (var cmd = new MySqlCommand(varSql, conn))
                        {
                            cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            cmd.Parameters.AddWithValue("@BildID", BildID);
                            cmd.Parameters.AddWithValue("@BildSize", BildSize);
                            cmd.Parameters.AddWithValue("@KzStandard", KzStandard);

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                rc = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        #endregion Update

        #region Delete

        public bool DeleteByFilter(string sFilter)
        {
            string strFunctionName = "Function Tab_ArtikelBilder.DeleteByFilter ";
            bool rc = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    rc = this.DeleteByFilterMySQL(sFilter);
                else
                {
                    rc = this.DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string strFunctionName = "Function Tab_ArtikelBilder.DeleteByFilterMySQL ";
            bool rc = false;
            try
            {
                var conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sqlString = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (var cmd = new OleDbCommand(sqlString, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                rc = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string strFunctionName = "Function Tab_ArtikelBilder.DeleteByFilterAccess ";
            bool rc = false;
            try
            {
                var conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sqlString = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (var cmd = new MySqlCommand(sqlString, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                rc = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return rc;
        }

        #endregion Delete
    }
}
