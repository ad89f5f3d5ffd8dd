using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;



namespace IxneLia
{
    public abstract class Tab_mobAndroidEinstArtikelTreeID_Base
    {
        // Parameters
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _DBGrp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _TableName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _NoMatch;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Int32 _ID;

        // Felder
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Int32 _ArtikelTreeID;

        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public string TableName { get => _TableName; set => _TableName = value; }
        public bool NoMatch { get => _NoMatch; set => _NoMatch = value; }
        public Int32 ID { get => _ID; set => _ID = value; }
        public Int32 ArtikelTreeID { get => _ArtikelTreeID; set => _ArtikelTreeID = value; }

        public Tab_mobAndroidEinstArtikelTreeID_Base()
        {
            DBGrp = "Projekt";
            TableName = "mobAndroidEinstArtikelTreeID";
            NoMatch = false;
            ID = 0;
            ArtikelTreeID = 0;
            modDB.DB_Check_Init(DBGrp);
        }
        
        public Tab_mobAndroidEinstArtikelTreeID_Base(Int32 _ID)
        {
            DBGrp = "Projekt";
            TableName = "mobAndroidEinstArtikelTreeID";
            NoMatch = false;
            ID = 0;
            ArtikelTreeID = 0;
            string sSub = "Sub Tab_mobAndroidEinstArtikelTreeID.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                this.ReadByFilter(sFilter);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex );
            }
    }

        public bool Read(Int32 _ID)
        {
            string sFuncName = "Function Tab_mobAndroidEinstArtikelTreeID.Read ";
            try
            {
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                ReadByFilter(sFilter);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.ReadByFilter " + sFilter;

            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    this.ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    this.ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);

            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.ReadByFilterAccess " + sFilter;

            try
            {
                NoMatch = true;

                OleDbConnection conn = modGlobals.dbProjekt.getConnOleDB();

                if ((conn!= null))

                  using (OleDbConnection conn0 = conn)
                {
                    string SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);

                    using (OleDbCommand command = new OleDbCommand(SQL, conn))
                        try
                        {
                            conn.Open();
                            OleDbDataReader dr = command.ExecuteReader();
                            ReadData(dr);
                            conn.Close();
                        }
                        catch(Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.Read ";

            try
            {
                NoMatch = true;

                MySqlConnection conn = modGlobals.dbProjekt.getConnMySQL();

                if ((conn!= null))

                  using (conn)
                {
                    string SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);
                    using (MySqlCommand command = new MySqlCommand(SQL, conn))
                        try
                        {
                            conn.Open();
                            MySqlDataReader dr = command.ExecuteReader();
                            ReadData(dr);
                            conn.Close();
                        }
                        catch(Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        public bool ReadData(OleDbDataReader dr)
        {
            string sFct = "Function Tab_ArtikelTree.ReadData ";

            try
            {
                if (dr.Read())
                {
                    this.ID = modDB.Col_int(dr, "ID");
                    ArtikelTreeID = modDB.Col_int(dr, "ArtikelTreeID");
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        public bool ReadData(MySqlDataReader dr)
        {
            string sFct = "Function Tab_ArtikelTree.ReadData ";

            try
            {
                if (dr.Read())
                {
                    this.ID = modDB.Col_int(dr, "ID");
                    ArtikelTreeID = modDB.Col_int(dr, "ArtikelTreeID");
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        public bool Insert()
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.Insert ";
            bool functionReturnValue = false;

            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    functionReturnValue = this.InsertMySQL();
                else
                    functionReturnValue = this.InsertAccess();
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);

            }
            return functionReturnValue;
        }

        private bool InsertAccess()
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.InsertAccess ";
            bool functionReturnValue = false;

            try
            {
                OleDbConnection conn = modGlobals.dbProjekt.getConnOleDB();

                if ((conn!= null))

                  using (OleDbConnection conn0 = conn)
                {
                    string SQL = "INSERT INTO " + TableName + " ([ArtikelTreeID]) VALUES (?)";

                    using (OleDbCommand Command = new OleDbCommand(SQL, conn))
                    {
                        Command.Parameters.Add("@ArtikelTreeID", System.Data.OleDb.OleDbType.Integer).Value = ArtikelTreeID;
                        try
                        {
                            conn.Open();
                            Command.ExecuteScalar();
                            conn.Close();
                            functionReturnValue = true;
                        }
                        catch(Exception ex)
                        {
                            if (conn.State != ConnectionState.Closed)
                                conn.Close();

                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

        private bool InsertMySQL()
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.InsertMySQL ";
            bool functionReturnValue = false;

            try
            {
                MySqlConnection conn = modGlobals.dbProjekt.getConnMySQL();

                if ((conn!= null))

                  using (conn)
                {
                    string SQL = "INSERT INTO " + TableName + " (`ArtikelTreeID`) VALUES (@ArtikelTreeID)";

                    using (MySqlCommand Command = new MySqlCommand(SQL, conn))
                    {
                        Command.Parameters.AddWithValue("@ArtikelTreeID", ArtikelTreeID);
                        try
                        {
                            conn.Open();
                            Command.ExecuteScalar();
                            conn.Close();
                            functionReturnValue = true;
                        }
                        catch(Exception ex)
                        {
                            if (conn.State != ConnectionState.Closed)
                                conn.Close();

                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }


        public bool Update()
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.Update ";
            bool functionReturnValue = false;

            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    functionReturnValue = this.UpdateMySQL();
                else
                    functionReturnValue = this.UpdateAccess();
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);

            }
            return functionReturnValue;
        }

        public bool UpdateAccess()
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.Update ";
            bool functionReturnValue = false;

            try
            {
                OleDbConnection conn = modGlobals.dbProjekt.getConnOleDB();

                if ((conn!= null))

                  using (OleDbConnection conn0 = conn)
                {
                    string SQL = "UPDATE " + TableName + " SET " + " [ArtikelTreeID] = ? " + " WHERE ID = " + Conversions.ToString(ID);

                    using (OleDbCommand Command = new OleDbCommand(SQL, conn))
                    {
                        Command.Parameters.Add("@ArtikelTreeID", System.Data.OleDb.OleDbType.Integer).Value = ArtikelTreeID;
                        try
                        {
                            conn.Open();
                            Command.ExecuteScalar();
                            conn.Close();
                            functionReturnValue = true;
                        }
                        catch(Exception ex)
                        {
                            if (conn.State != ConnectionState.Closed)
                                conn.Close();

                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

        private bool UpdateMySQL()
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.Update ";
            bool functionReturnValue = false;

            try
            {
                MySqlConnection conn = modGlobals.dbProjekt.getConnMySQL();

                if ((conn!= null))

                  using (conn)
                {
                    string SQL = "UPDATE " + TableName + " SET " + " `ArtikelTreeID`=@ArtikelTreeID " + " WHERE ID = " + Conversions.ToString(ID);

                    using (MySqlCommand Command = new MySqlCommand(SQL, conn))
                    {
                        Command.Parameters.AddWithValue("@ArtikelTreeID", ArtikelTreeID);
                        try
                        {
                            conn.Open();
                            Command.ExecuteScalar();
                            conn.Close();
                            functionReturnValue = true;
                        }
                        catch(Exception ex)
                        {
                            if (conn.State != ConnectionState.Closed)
                                conn.Close();

                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }



        public bool DeleteByFilter(string sFilter)
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.DeleteByFilter ";
            bool functionReturnValue = false;

            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    functionReturnValue = this.DeleteByFilterMySQL(sFilter);
                else
                    functionReturnValue = this.DeleteByFilterAccess(sFilter);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);

            }
            return functionReturnValue;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.DeleteByFilterMySQL ";
            bool functionReturnValue = false;

            try
            {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();

                if ((conn!= null))

                  using (OleDbConnection conn0 = conn)
                {
                    string SQL = modDB.SQL_GetDelStr(TableName, sFilter);

                    using (OleDbCommand Command = new OleDbCommand(SQL, conn))
                        try
                        {
                            conn.Open();
                            Command.ExecuteScalar();
                            conn.Close();
                            functionReturnValue = true;
                        }
                        catch(Exception ex)
                        {
                            if (conn.State != ConnectionState.Closed)
                                conn.Close();

                            modSonst.msgError(ex);
                        }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeID.DeleteByFilterAccess ";
            bool functionReturnValue = false;

            try
            {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();

                if ((conn!= null))

                  using (conn)
                {
                    string SQL = modDB.SQL_GetDelStr(TableName, sFilter);

                    using (MySqlCommand Command = new MySqlCommand(SQL, conn))
                        try
                        {
                            conn.Open();
                            Command.ExecuteScalar();
                            conn.Close();
                            functionReturnValue = true;
                        }
                        catch(Exception ex)
                        {
                            if (conn.State != ConnectionState.Closed)
                                conn.Close();

                            modSonst.msgError(ex);
                        }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

    }
}
