using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Strings;

namespace IxneLia
{
    public abstract class Tab_KalenderTermineMitarbeiter_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TableName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _NoMatch;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _KalID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _MitarbeiterNr;

        public string DBGrp
        {
            get => _DBGrp;
            set => _DBGrp = value;
        }

        public string TableName
        {
            get => _TableName;
            set => _TableName = value;
        }

        public bool NoMatch
        {
            get => _NoMatch;
            set => _NoMatch = value;
        }

        public int KalID
        {
            get => _KalID;
            set => _KalID = value;
        }

        public int MitarbeiterNr
        {
            get => _MitarbeiterNr;
            set => _MitarbeiterNr = value;
        }

        public Tab_KalenderTermineMitarbeiter_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "KalenderTermineMitarbeiter";
            NoMatch = false;
            KalID = 0;
            MitarbeiterNr = 0;

            modDB.DB_Check_Init(DBGrp);
        }

        /// <summary>
        /// Select Table KalenderTermineMitarbeiter mit KalID und MitarbeiterNr
        /// </summary>
        public Tab_KalenderTermineMitarbeiter_Base(int _KalID, int _MitarbeiterNr)
        {
            string myName = "Sub Tab_KalenderTermineMitarbeiter.new ";
            DBGrp = "ADRESSEN";
            TableName = "KalenderTermineMitarbeiter";
            NoMatch = false;
            KalID = 0;
            MitarbeiterNr = 0;
            try
            {
                modDB.DB_Check_Init(DBGrp);

                KalID = _KalID; MitarbeiterNr = _MitarbeiterNr; string myFilter = "KalID = " + KalID + " and MitarbeiterNr = " + MitarbeiterNr; ReadByFilter(myFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        /// <summary>
        /// Lesen Table KalenderTermineMitarbeiter mit KalID und MitarbeiterNr
        /// </summary>
        public bool Read(int _KalID, int _MitarbeiterNr)
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.Read ";
            try
            {
                KalID = _KalID; MitarbeiterNr = _MitarbeiterNr; string myFilter = "KalID = " + KalID + " and MitarbeiterNr = " + MitarbeiterNr; ReadByFilter(myFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            // Lesefunktion
            return !NoMatch;
        } // Read

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            // Lesefunktion
            return !NoMatch;
        } // ReadByFilter

        /// <summary>
        /// Lesen Table KalenderTermineMitarbeiter mit Filter z.B. ID > 1 and Name2 like 'm%'
        /// Access
        /// </summary>
        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true; // Default = NoMatch
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);
                        using (OleDbCommand cmdReadX = new OleDbCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                OleDbDataReader dr = cmdReadX.ExecuteReader();
                                ReadData(dr);
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        } // cmdReadX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        /// <summary>
        /// Lesen Table KalenderTermineMitarbeiter mit Filter z.B. ID > 1 and Name2 like 'm%'
        /// </summary>
        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.Read ";
            try
            {
                NoMatch = true; // Default = NoMatch
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);
                        using (MySqlCommand cmdReadX = new MySqlCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                MySqlDataReader dr = cmdReadX.ExecuteReader();
                                ReadData(dr);
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        } // cmdReadX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }


        /// <summary>
        /// Lesen Table KalenderTermineMitarbeiter DataReader
        /// </summary>
        public bool ReadData(OleDbDataReader dr)
        {
            string myName = "Function Tab_ArtikelTree.ReadData ";

            try
            {
                if (dr.Read())
                {
                    KalID = modDB.Col_int(dr, "KalID");
                    MitarbeiterNr = modDB.Col_int(dr, "MitarbeiterNr");
                    NoMatch = false; // gefunden
                }
                else
                    NoMatch = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        } // ReadData


        /// <summary>
        /// Lesen Table KalenderTermineMitarbeiter DataReader
        /// </summary>
        public bool ReadData(MySqlDataReader dr)
        {
            string myName = "Function Tab_ArtikelTree.ReadData ";

            try
            {
                if (dr.Read())
                {
                    KalID = modDB.Col_int(dr, "KalID");
                    MitarbeiterNr = modDB.Col_int(dr, "MitarbeiterNr");
                    NoMatch = false; // gefunden
                }
                else
                    NoMatch = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        } // ReadData


        /// <summary>
        /// Insert in Table KalenderTermineMitarbeiter
        /// </summary>
        public bool Insert()
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.Insert ";
            bool b = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    b = InsertMySQL();
                else
                {
                    b = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        } // Insert

        private bool InsertAccess()
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.InsertAccess ";
            bool b = false;
            try
            {
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "INSERT INTO " + TableName + " ([KalID], [MitarbeiterNr]) VALUES (?, ?)";
                        using (OleDbCommand cmdInsertX = new OleDbCommand(SQL, conn))
                        {
                            cmdInsertX.Parameters.Add("@KalID", OleDbType.Integer).Value = KalID;
                            cmdInsertX.Parameters.Add("@MitarbeiterNr", OleDbType.Integer).Value = MitarbeiterNr;
                            try
                            {
                                conn.Open();
                                cmdInsertX.ExecuteScalar();
                                conn.Close();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        } // cmdInsertX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        private bool InsertMySQL()
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.InsertMySQL ";
            bool b = false;
            try
            {
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "INSERT INTO " + TableName + " (`KalID`, `MitarbeiterNr`) VALUES (@KalID, @MitarbeiterNr)";
                        using (MySqlCommand cmdInsertX = new MySqlCommand(SQL, conn))
                        {
                            cmdInsertX.Parameters.AddWithValue("@KalID", KalID);
                            cmdInsertX.Parameters.AddWithValue("@MitarbeiterNr", MitarbeiterNr);
                            try
                            {
                                conn.Open();
                                cmdInsertX.ExecuteScalar();
                                conn.Close();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        } // cmdInsertX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }



        /// <summary>
        /// Update in Table KalenderTermineMitarbeiter
        /// </summary>
        public bool Update()
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.Update ";
            bool b = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    b = UpdateMySQL();
                else
                {
                    b = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        public bool UpdateAccess()
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.Update ";
            bool b = false;
            try
            {
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "UPDATE " + TableName + " SET "
                                                           + " [MitarbeiterNr] = ? "
                                           + " WHERE KalID = " + KalID + " and MitarbeiterNr = " + MitarbeiterNr;
                        using (OleDbCommand cmdUpdateX = new OleDbCommand(SQL, conn))
                        {
                            cmdUpdateX.Parameters.Add("@MitarbeiterNr", OleDbType.Integer).Value = MitarbeiterNr;
                            try
                            {
                                conn.Open();
                                cmdUpdateX.ExecuteScalar();
                                conn.Close();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        } // cmdUpdateX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        private bool UpdateMySQL()
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.Update ";
            bool b = false;
            try
            {
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = "UPDATE " + TableName + " SET "
                                                           + " `MitarbeiterNr`=@MitarbeiterNr "
                                           + " WHERE KalID = " + KalID + " and MitarbeiterNr = " + MitarbeiterNr;
                        using (MySqlCommand cmdUpdateX = new MySqlCommand(SQL, conn))
                        {
                            cmdUpdateX.Parameters.AddWithValue("@MitarbeiterNr", MitarbeiterNr);
                            try
                            {
                                conn.Open();
                                cmdUpdateX.ExecuteScalar();
                                conn.Close();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        } // cmdUpdateX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        /// <summary>
        /// Delete Table KalenderTermineMitarbeiter mit Filter
        /// </summary>
        public bool DeleteByFilter(string sFilter)
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.DeleteByFilter ";
            bool b = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    b = DeleteByFilterMySQL(sFilter);
                else
                {
                    b = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        } // DeleteByFilter

        private bool DeleteByFilterAccess(string sFilter)
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.DeleteByFilterMySQL ";
            bool b = false;
            try
            {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (OleDbCommand cmdDeleteX = new OleDbCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmdDeleteX.ExecuteScalar();
                                conn.Close();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        } // cmdDeleteX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string myName = "Function Tab_KalenderTermineMitarbeiter.DeleteByFilterAccess ";
            bool b = false;
            try
            {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn is object)
                {
                    using (conn)
                    {
                        string SQL = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (MySqlCommand cmdDeleteX = new MySqlCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmdDeleteX.ExecuteScalar();
                                conn.Close();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        } // cmdDeleteX
                    } // conn
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

    }
}
