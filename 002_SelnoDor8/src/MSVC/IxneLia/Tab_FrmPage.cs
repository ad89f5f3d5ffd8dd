using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public abstract class Tab_FrmPage_Base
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
        private int _FrmID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Page;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _BerichtEinstID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UpdateKey;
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

        public int FrmID
        {
            get
            {
                return _FrmID;
            }
            set
            {
                _FrmID = value;
            }
        }

        public int Page
        {
            get
            {
                return _Page;
            }
            set
            {
                _Page = value;
            }
        }

        public int BerichtEinstID
        {
            get
            {
                return _BerichtEinstID;
            }
            set
            {
                _BerichtEinstID = value;
            }
        }

        public string UpdateKey
        {
            get
            {
                return _UpdateKey;
            }
            set
            {
                _UpdateKey = value;
            }
        }

        public Tab_FrmPage_Base()
        {
            DBGrp = "BRIEFE";
            TableName = "FrmPage";
            NoMatch = false;
            ID = 0;
            FrmID = 0;
            Page = 0;
            BerichtEinstID = 0;
            UpdateKey = "";
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_FrmPage_Base(int _ID)
        {
            DBGrp = "BRIEFE";
            TableName = "FrmPage";
            NoMatch = false;
            ID = 0;
            FrmID = 0;
            Page = 0;
            BerichtEinstID = 0;
            UpdateKey = "";
            string _Method_Name = "Sub Tab_FrmPage.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                ReadByFilter(sFilter);
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception ex = ex2;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public bool Read(int _ID)
        {
            string _Method_Name = "Function Tab_FrmPage.Read ";
            try
            {
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                ReadByFilter(sFilter);
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception ex = ex2;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string _Method_Name = "Function Tab_FrmPage.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string _Method_Name = "Function Tab_FrmPage.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                var conn = modGlobals.dbBriefe.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (var cmd = new global::System.Data.OleDb.OleDbCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                var aReader = cmd.ExecuteReader();
                                ReadData(aReader);
                                conn.Close();
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string _Method_Name = "Function Tab_FrmPage.Read ";
            try
            {
                NoMatch = true;
                var conn = modGlobals.dbBriefe.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (var cmd = new global::MySql.Data.MySqlClient.MySqlCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                var aReader = cmd.ExecuteReader();
                                ReadData(aReader);
                                conn.Close();
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }
        
        public bool ReadData(global::System.Data.OleDb.OleDbDataReader dr)
        {
            string _Method_Name = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ID = modDB.Col_int(dr, "ID");
                    FrmID = modDB.Col_int(dr, "FrmID");
                    Page = modDB.Col_int(dr, "Page");
                    BerichtEinstID = modDB.Col_int(dr, "BerichtEinstID");
                    UpdateKey = modDB.Col_Str(dr, "UpdateKey", 0);
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception ex = ex2;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        public bool ReadData(global::MySql.Data.MySqlClient.MySqlDataReader dr)
        {
            string _Method_Name = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ID = modDB.Col_int(dr, "ID");
                    FrmID = modDB.Col_int(dr, "FrmID");
                    Page = modDB.Col_int(dr, "Page");
                    BerichtEinstID = modDB.Col_int(dr, "BerichtEinstID");
                    UpdateKey = modDB.Col_Str(dr, "UpdateKey", 0);
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception ex = ex2;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;
        }

        public bool Insert()
        {
            string _Method_Name = "Function Tab_FrmPage.Insert ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                    functionReturnValue = InsertMySQL();
                else
                {
                    functionReturnValue = InsertAccess();
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        private bool InsertAccess()
        {
            string _Method_Name = "Function Tab_FrmPage.InsertAccess ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbBriefe.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = "INSERT INTO " + TableName + " ([FrmID], [Page], [BerichtEinstID], [UpdateKey]) VALUES (?, ?, ?, ?)";
                        using (var cmd = new global::System.Data.OleDb.OleDbCommand(sSql, conn))
                        {
                            cmd.Parameters.Add("@FrmID", global::System.Data.OleDb.OleDbType.Integer).Value = FrmID;
                            cmd.Parameters.Add("@Page", global::System.Data.OleDb.OleDbType.Integer).Value = Page;
                            cmd.Parameters.Add("@BerichtEinstID", global::System.Data.OleDb.OleDbType.Integer).Value = BerichtEinstID;
                            cmd.Parameters.Add("@UpdateKey", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UpdateKey, 50);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                if (conn.State != global::System.Data.ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        private bool InsertMySQL()
        {
            string _Method_Name = "Function Tab_FrmPage.InsertMySQL ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbBriefe.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = "INSERT INTO " + TableName + " (`FrmID`, `Page`, `BerichtEinstID`, `UpdateKey`) VALUES (@FrmID, @Page, @BerichtEinstID, @UpdateKey)";
                        using (var cmd = new global::MySql.Data.MySqlClient.MySqlCommand(sSql, conn))
                        {
                            cmd.Parameters.AddWithValue("@FrmID", FrmID);
                            cmd.Parameters.AddWithValue("@Page", Page);
                            cmd.Parameters.AddWithValue("@BerichtEinstID", BerichtEinstID);
                            cmd.Parameters.AddWithValue("@UpdateKey", modAf.c_left(UpdateKey, 50));
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                if (conn.State != global::System.Data.ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        public bool Update()
        {
            string _Method_Name = "Function Tab_FrmPage.Update ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                    functionReturnValue = UpdateMySQL();
                else
                {
                    functionReturnValue = UpdateAccess();
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }
        
        public bool UpdateAccess()
        {
            string _Method_Name = "Function Tab_FrmPage.Update ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbBriefe.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = "UPDATE " + TableName + " SET " + " [ID] = ?, [FrmID] = ?, [Page] = ?, [BerichtEinstID] = ?, [UpdateKey] = ? " + " WHERE ID = " + Conversions.ToString(ID);
                        using (var cmd = new global::System.Data.OleDb.OleDbCommand(sSql, conn))
                        {
                            cmd.Parameters.Add("@ID", global::System.Data.OleDb.OleDbType.Integer).Value = ID;
                            cmd.Parameters.Add("@FrmID", global::System.Data.OleDb.OleDbType.Integer).Value = FrmID;
                            cmd.Parameters.Add("@Page", global::System.Data.OleDb.OleDbType.Integer).Value = Page;
                            cmd.Parameters.Add("@BerichtEinstID", global::System.Data.OleDb.OleDbType.Integer).Value = BerichtEinstID;
                            cmd.Parameters.Add("@UpdateKey", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UpdateKey, 50);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                if (conn.State != global::System.Data.ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }
        
        private bool UpdateMySQL()
        {
            string _Method_Name = "Function Tab_FrmPage.Update ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbBriefe.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = "UPDATE " + TableName + " SET " + " `ID`=@ID, `FrmID`=@FrmID, `Page`=@Page, `BerichtEinstID`=@BerichtEinstID, `UpdateKey`=@UpdateKey " + " WHERE ID = " + Conversions.ToString(ID);
                        using (var cmd = new global::MySql.Data.MySqlClient.MySqlCommand(sSql, conn))
                        {
                            cmd.Parameters.AddWithValue("@ID", ID);
                            cmd.Parameters.AddWithValue("@FrmID", FrmID);
                            cmd.Parameters.AddWithValue("@Page", Page);
                            cmd.Parameters.AddWithValue("@BerichtEinstID", BerichtEinstID);
                            cmd.Parameters.AddWithValue("@UpdateKey", modAf.c_left(UpdateKey, 50));
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                if (conn.State != global::System.Data.ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string _Method_Name = "Function Tab_FrmPage.DeleteByFilter ";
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
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }
        
        private bool DeleteByFilterAccess(string sFilter)
        {
            string _Method_Name = "Function Tab_FrmPage.DeleteByFilterMySQL ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (var cmd = new global::System.Data.OleDb.OleDbCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                if (conn.State != global::System.Data.ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }
        
        private bool DeleteByFilterMySQL(string sFilter)
        {
            string _Method_Name = "Function Tab_FrmPage.DeleteByFilterAccess ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string sSql = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (var cmd = new global::MySql.Data.MySqlClient.MySqlCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex2)
                            {
                                ProjectData.SetProjectError(ex2);
                                Exception ex = ex2;
                                if (conn.State != global::System.Data.ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception ex = ex1;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }
    }
}
