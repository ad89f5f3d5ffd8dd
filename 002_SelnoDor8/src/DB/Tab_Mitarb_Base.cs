using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;

namespace IxneLia
{
    public abstract class Tab_Mitarb_Base
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _TableName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _NoMatch;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Nr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Grp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Matchcode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Name1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Strasse;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SPLZ;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SOrt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _Austrittsdatum;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _Eintrittsdatum;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _GoogleCalEmail;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _GoogleCalPasswd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _GoogleCalReToken;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _GoogleCalToken;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _GoogleCalTokenEndTime;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _GoogleCalLastSyncTime;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _GoogleCalVersion;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _GoogleCalNextSyncToken;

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

        public string TableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                this._TableName = value;
            }
        }

        public bool NoMatch
        {
            get
            {
                return this._NoMatch;
            }
            set
            {
                this._NoMatch = value;
            }
        }

        public Int32 Nr
        {
            get
            {
                return this._Nr;
            }
            set
            {
                this._Nr = value;
            }
        }

        public string Grp
        {
            get
            {
                return this._Grp;
            }
            set
            {
                this._Grp = value;
            }
        }

        public string Matchcode
        {
            get
            {
                return this._Matchcode;
            }
            set
            {
                this._Matchcode = value;
            }
        }

        public string Name1
        {
            get
            {
                return this._Name1;
            }
            set
            {
                this._Name1 = value;
            }
        }

        public string Strasse
        {
            get
            {
                return this._Strasse;
            }
            set
            {
                this._Strasse = value;
            }
        }

        public string SPLZ
        {
            get
            {
                return this._SPLZ;
            }
            set
            {
                this._SPLZ = value;
            }
        }

        public string SOrt
        {
            get
            {
                return this._SOrt;
            }
            set
            {
                this._SOrt = value;
            }
        }

        public string Tel1
        {
            get
            {
                return this._Tel1;
            }
            set
            {
                this._Tel1 = value;
            }
        }

        public string Tel2
        {
            get
            {
                return this._Tel2;
            }
            set
            {
                this._Tel2 = value;
            }
        }

        public string Tel3
        {
            get
            {
                return this._Tel3;
            }
            set
            {
                this._Tel3 = value;
            }
        }

        public string Tel4
        {
            get
            {
                return this._Tel4;
            }
            set
            {
                this._Tel4 = value;
            }
        }

        public DateTime Austrittsdatum
        {
            get
            {
                return this._Austrittsdatum;
            }
            set
            {
                this._Austrittsdatum = value;
            }
        }

        public DateTime Eintrittsdatum
        {
            get
            {
                return this._Eintrittsdatum;
            }
            set
            {
                this._Eintrittsdatum = value;
            }
        }

        public string GoogleCalEmail
        {
            get
            {
                return this._GoogleCalEmail;
            }
            set
            {
                this._GoogleCalEmail = value;
            }
        }

        public string GoogleCalPasswd
        {
            get
            {
                return this._GoogleCalPasswd;
            }
            set
            {
                this._GoogleCalPasswd = value;
            }
        }

        public string GoogleCalReToken
        {
            get
            {
                return this._GoogleCalReToken;
            }
            set
            {
                this._GoogleCalReToken = value;
            }
        }

        public string GoogleCalToken
        {
            get
            {
                return this._GoogleCalToken;
            }
            set
            {
                this._GoogleCalToken = value;
            }
        }

        public DateTime GoogleCalTokenEndTime
        {
            get
            {
                return this._GoogleCalTokenEndTime;
            }
            set
            {
                this._GoogleCalTokenEndTime = value;
            }
        }

        public DateTime GoogleCalLastSyncTime
        {
            get
            {
                return this._GoogleCalLastSyncTime;
            }
            set
            {
                this._GoogleCalLastSyncTime = value;
            }
        }

        public int GoogleCalVersion
        {
            get
            {
                return this._GoogleCalVersion;
            }
            set
            {
                this._GoogleCalVersion = value;
            }
        }

        public string GoogleCalNextSyncToken
        {
            get
            {
                return this._GoogleCalNextSyncToken;
            }
            set
            {
                this._GoogleCalNextSyncToken = value;
            }
        }


        public Tab_Mitarb_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "Mitarb";
            NoMatch = false;
            Nr = 0;
            Grp = "";
            Matchcode = "";
            Name1 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Tel1 = "";
            Tel2 = "";
            Tel3 = "";
            Tel4 = "";
            GoogleCalEmail = "";
            GoogleCalPasswd = "";
            GoogleCalReToken = "";
            GoogleCalToken = "";
            GoogleCalVersion = 0;
            GoogleCalNextSyncToken = "";

            //call datebank init routine
            modDB.DB_Check_Init(DBGrp);

        }

        public Tab_Mitarb_Base(int _Nr)
        {
            DBGrp = "ADRESSEN";
            TableName = "Mitarb";
            NoMatch = false;
            Nr = 0;
            Grp = "";
            Matchcode = "";
            Name1 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Tel1 = "";
            Tel2 = "";
            Tel3 = "";
            Tel4 = "";
            GoogleCalEmail = "";
            GoogleCalPasswd = "";
            GoogleCalReToken = "";
            GoogleCalToken = "";
            GoogleCalVersion = 0;
            GoogleCalNextSyncToken = "";

            string cFunc_name = "Sub Tab_Mitarb.new ";
            //define error handling
            try
            {
                //call datebank init routine
                modDB.DB_Check_Init(DBGrp);
                Nr = _Nr;
                string sFilter = "Nr = " + Nr;
                this.ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }
        }

        public bool Read(int _Nr)
        {
            string cFunc_name = "Function Tab_Mitarb.Read ";
            //define error handling
            try
            {
                Nr = _Nr;
                string sFilter = "Nr = " + Nr;
                this.ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string cFunc_name = "Function Tab_Mitarb.ReadByFilter " + sFilter;
            //define error handling
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    this.ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    this.ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        private bool ReadByFilterAccess (string sFilter, string sOrderBy = "")
        { 
            string cFunc_name = "Function Tab_Mitarb.ReadByFilterAccess " + sFilter;
            //define error handling
            try
            {
                NoMatch = true;
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string cmdStr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        //create the relevant commam objekt
                        using (OleDbCommand cmd = new OleDbCommand(cmdStr, conn))
                        {
                            //define error handler for sql execution
                            try
                            {
                                conn.Open();
                                OleDbDataReader dr = cmd.ExecuteReader();
                                this.ReadData(dr);
                                conn.Close();
                            }
                            //display error message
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
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string cFunc_name = "Function Tab_Mitarb.Read ";
            //define error handling
            try
            {
                NoMatch = true;
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string cmdStr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        //create the relevant commam objekt
                        using (MySqlCommand cmd = new MySqlCommand(cmdStr, conn))
                        {
                            //define error handler for sql execution
                            try
                            {
                                conn.Open();
                                MySqlDataReader dr = cmd.ExecuteReader();
                                this.ReadData(dr);
                                conn.Close();
                            }
                            //display error message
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
            return !NoMatch;
        }

        public bool ReadData(OleDbDataReader dr)
        {
            string cFunc_name = "Function Tab_ArtikelTree.ReadData ";
            //define error handling
            try
            {
                if (dr.Read())
                {
                    Nr = modDB.Col_int( dr, "Nr" );
                    Grp = modDB.Col_Str( dr, "Grp" );
                    Matchcode = modDB.Col_Str( dr, "Matchcode" );
                    Name1 = modDB.Col_Str( dr, "Name1" );
                    Strasse = modDB.Col_Str( dr, "Straße" );
                    SPLZ = modDB.Col_Str( dr, "S-PLZ" );
                    SOrt = modDB.Col_Str( dr, "S-Ort" );
                    Tel1 = modDB.Col_Str( dr, "Tel1" );
                    Tel2 = modDB.Col_Str( dr, "Tel2" );
                    Tel3 = modDB.Col_Str( dr, "Tel3" );
                    Tel4 = modDB.Col_Str( dr, "Tel4" );
                    Austrittsdatum = modDB.Col_date( dr, "Austrittsdatum" );
                    Eintrittsdatum = modDB.Col_date( dr, "Eintrittsdatum" );
                    GoogleCalEmail = modDB.Col_Str( dr, "GoogleCalEmail" );
                    GoogleCalPasswd = modDB.Col_Str( dr, "GoogleCalPasswd" );
                    GoogleCalReToken = modDB.Col_Str( dr, "GoogleCalReToken" );
                    GoogleCalToken = modDB.Col_Str( dr, "GoogleCalToken" );
                    GoogleCalTokenEndTime = modDB.Col_date( dr, "GoogleCalTokenEndTime" );
                    GoogleCalLastSyncTime = modDB.Col_date( dr, "GoogleCalLastSyncTime" );
                    GoogleCalVersion = modDB.Col_int( dr, "GoogleCalVersion" );
                    GoogleCalNextSyncToken = modDB.Col_Str( dr, "GoogleCalNextSyncToken" );
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            //display error message
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }
        
        public bool ReadData(MySqlDataReader dr)
        {
            string cFunc_name = "Function Tab_ArtikelTree.ReadData ";
            //define error handling
            try
            {
                if (dr.Read())
                {
                    Nr = modDB.Col_int( dr, "Nr" );
                    Grp = modDB.Col_Str( dr, "Grp" );
                    Matchcode = modDB.Col_Str( dr, "Matchcode" );
                    Name1 = modDB.Col_Str( dr, "Name1" );
                    Strasse = modDB.Col_Str( dr, "Straße" );
                    SPLZ = modDB.Col_Str( dr, "S-PLZ" );
                    SOrt = modDB.Col_Str( dr, "S-Ort" );
                    Tel1 = modDB.Col_Str( dr, "Tel1" );
                    Tel2 = modDB.Col_Str( dr, "Tel2" );
                    Tel3 = modDB.Col_Str( dr, "Tel3" );
                    Tel4 = modDB.Col_Str( dr, "Tel4" );
                    Austrittsdatum = modDB.Col_date( dr, "Austrittsdatum" );
                    Eintrittsdatum = modDB.Col_date( dr, "Eintrittsdatum" );
                    GoogleCalEmail = modDB.Col_Str( dr, "GoogleCalEmail" );
                    GoogleCalPasswd = modDB.Col_Str( dr, "GoogleCalPasswd" );
                    GoogleCalReToken = modDB.Col_Str( dr, "GoogleCalReToken" );
                    GoogleCalToken = modDB.Col_Str( dr, "GoogleCalToken" );
                    GoogleCalTokenEndTime = modDB.Col_date( dr, "GoogleCalTokenEndTime" );
                    GoogleCalLastSyncTime = modDB.Col_date( dr, "GoogleCalLastSyncTime" );
                    GoogleCalVersion = modDB.Col_int( dr, "GoogleCalVersion" );
                    GoogleCalNextSyncToken = modDB.Col_Str( dr, "GoogleCalNextSyncToken" );
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
             //display error message
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public bool Insert()
        {
            string cFunc_name = "Function Tab_Mitarb.Insert ";
            bool bOK = false;
            //define error handling
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    bOK = this.InsertMySQL();
                else
                    bOK = this.InsertAccess();
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return bOK;

        }

        private bool InsertAccess()
        {
            string cFunc_name = "Function Tab_Mitarb.InsertAccess ";
            bool bOK = false;
            //define error handling
            try
            {
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        //Define SQL-String for connecting the DB
                        string cmdStr = "INSERT INTO " + TableName + " ([Nr], [Grp], [Matchcode], " +
                            "[Name1], [Straße], [S-PLZ], [S-Ort], [Tel1], [Tel2], [Tel3], [Tel4], " +
                            "[Austrittsdatum], [Eintrittsdatum], " +
                            "[GoogleCalEmail], [GoogleCalPasswd], [GoogleCalReToken], [GoogleCalToken], " +
                            "[GoogleCalTokenEndTime], [GoogleCalLastSyncTime], [GoogleCalVersion], [GoogleCalNextSyncToken]) VALUES " +
                            "(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        //create the relevant commam objekt
                        using (OleDbCommand cmd = new OleDbCommand(cmdStr, conn))
                        {
                            //Add the parameters
                            cmd.Parameters.Add("@Nr", OleDbType.Integer).Value = Nr;
                            cmd.Parameters.Add("@Grp", OleDbType.VarChar ).Value = modAf.c_left( Grp,  50 );
                            cmd.Parameters.Add("@Matchcode", OleDbType.VarChar ).Value = modAf.c_left( Matchcode,  30 );
                            cmd.Parameters.Add("@Name1", OleDbType.VarChar ).Value = modAf.c_left( Name1,  40 );
                            cmd.Parameters.Add("@Strasse", OleDbType.VarChar ).Value = modAf.c_left( Strasse,  40 );
                            cmd.Parameters.Add("@SPLZ", OleDbType.VarChar ).Value = modAf.c_left( SPLZ,  10 );
                            cmd.Parameters.Add("@SOrt", OleDbType.VarChar ).Value = modAf.c_left( SOrt,  40 );
                            cmd.Parameters.Add("@Tel1", OleDbType.VarChar ).Value = modAf.c_left( Tel1,  50 );
                            cmd.Parameters.Add("@Tel2", OleDbType.VarChar ).Value = modAf.c_left( Tel2,  50 );
                            cmd.Parameters.Add("@Tel3", OleDbType.VarChar ).Value = modAf.c_left( Tel3,  50 );
                            cmd.Parameters.Add("@Tel4", OleDbType.VarChar ).Value = modAf.c_left( Tel4,  50 );
                            OleDbCommand cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Austrittsdatum", Austrittsdatum );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Eintrittsdatum", Eintrittsdatum );
                            cmd.Parameters.Add("@GoogleCalEmail", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalEmail,  100 );
                            cmd.Parameters.Add("@GoogleCalPasswd", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalPasswd,  50 );
                            cmd.Parameters.Add("@GoogleCalReToken", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalReToken,  250 );
                            cmd.Parameters.Add("@GoogleCalToken", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalToken,  250 );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalTokenEndTime", GoogleCalTokenEndTime );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalLastSyncTime", GoogleCalLastSyncTime );
                            cmd.Parameters.Add("@GoogleCalVersion", OleDbType.Integer).Value = GoogleCalVersion;
                            cmd.Parameters.Add("@GoogleCalNextSyncToken", OleDbType.LongVarChar ).Value = GoogleCalNextSyncToken;

                            //define error handler for sql execution
                            try

                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bOK = true;
                            }
                            //display error message
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed )
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return bOK;

        }

        private bool InsertMySQL()
        {
            string cFunc_name = "Function Tab_Mitarb.InsertMySQL ";
            bool bOK = false;
            //define error handling
            try
            {
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        //Define SQL-String for connecting the DB
                        string cmdStr = "INSERT INTO " + TableName + " (`Nr`, `Grp`, `Matchcode`, " +
                            "`Name1`, `Straße`, `S-PLZ`, `S-Ort`, `Tel1`, `Tel2`, `Tel3`, `Tel4`, " +
                            "`Austrittsdatum`, `Eintrittsdatum`, " +
                            "`GoogleCalEmail`, `GoogleCalPasswd`, `GoogleCalReToken`, `GoogleCalToken`, " +
                            "`GoogleCalTokenEndTime`, `GoogleCalLastSyncTime`, `GoogleCalVersion`, `GoogleCalNextSyncToken`) VALUES " +
                            "(@Nr, @Grp, @Matchcode, @Name1, @Strasse, @SPLZ, @SOrt, @Tel1, @Tel2, @Tel3, @Tel4, " + 
                            "@Austrittsdatum, @Eintrittsdatum, " +
                            "@GoogleCalEmail, @GoogleCalPasswd, @GoogleCalReToken, @GoogleCalToken, " +
                            "@GoogleCalTokenEndTime, @GoogleCalLastSyncTime, @GoogleCalVersion, @GoogleCalNextSyncToken)";

                        //create the relevant commam objekt
                        using (MySqlCommand cmd = new MySqlCommand(cmdStr, conn))
                        {
                            //Add the parameters
                            cmd.Parameters.AddWithValue("@Nr", Nr);
                            cmd.Parameters.AddWithValue("@Grp", modAf.c_left( Grp,  50 ));
                            cmd.Parameters.AddWithValue("@Matchcode", modAf.c_left( Matchcode,  30 ));
                            cmd.Parameters.AddWithValue("@Name1", modAf.c_left( Name1,  40 ));
                            cmd.Parameters.AddWithValue("@Strasse", modAf.c_left( Strasse,  40 ));
                            cmd.Parameters.AddWithValue("@SPLZ", modAf.c_left( SPLZ,  10 ));
                            cmd.Parameters.AddWithValue("@SOrt", modAf.c_left( SOrt,  40 ));
                            cmd.Parameters.AddWithValue("@Tel1", modAf.c_left( Tel1,  50 ));
                            cmd.Parameters.AddWithValue("@Tel2", modAf.c_left( Tel2,  50 ));
                            cmd.Parameters.AddWithValue("@Tel3", modAf.c_left( Tel3,  50 ));
                            cmd.Parameters.AddWithValue("@Tel4", modAf.c_left( Tel4,  50 ));
                            MySqlCommand cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Austrittsdatum", Austrittsdatum );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Eintrittsdatum", Eintrittsdatum );
                            cmd.Parameters.AddWithValue("@GoogleCalEmail", modAf.c_left( GoogleCalEmail,  100 ));
                            cmd.Parameters.AddWithValue("@GoogleCalPasswd", modAf.c_left( GoogleCalPasswd,  50 ));
                            cmd.Parameters.AddWithValue("@GoogleCalReToken", modAf.c_left( GoogleCalReToken,  250 ));
                            cmd.Parameters.AddWithValue("@GoogleCalToken", modAf.c_left( GoogleCalToken,  250 ));
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalTokenEndTime", GoogleCalTokenEndTime );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalLastSyncTime", GoogleCalLastSyncTime );
                            cmd.Parameters.AddWithValue("@GoogleCalVersion", GoogleCalVersion);
                            cmd.Parameters.AddWithValue("@GoogleCalNextSyncToken", GoogleCalNextSyncToken);

                            //define error handler for sql execution
                            try

                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bOK = true;
                            }
                            //display error message
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed )
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return bOK;

        }

        public bool Update()
        {
            string cFunc_name = "Function Tab_Mitarb.Update ";
            bool bOK = false;
            //define error handling
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    bOK = this.UpdateMySQL();
                else
                    bOK = this.UpdateAccess();
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

             return bOK;
        }

        public bool UpdateAccess()
        {
            string cFunc_name = "Function Tab_Mitarb.Update ";
            bool bOK = false;
            //define error handling
            try
            {
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        //Define SQL-String for connecting the DB
                        string cmdStr = "UPDATE " + TableName + " SET " +
                            " [Grp] = ?, [Matchcode] = ?, [Name1] = ?, [Straße] = ?, [S-PLZ] = ?, [S-Ort] = ?, " +
                            " [Tel1] = ?, [Tel2] = ?, [Tel3] = ?, [Tel4] = ?, " + 
                            " [Austrittsdatum] = ?, [Eintrittsdatum] = ?, " +
                            " [GoogleCalEmail] = ?, [GoogleCalPasswd] = ?, [GoogleCalReToken] = ?, [GoogleCalToken] = ?," +
                            " [GoogleCalTokenEndTime] = ?, [GoogleCalLastSyncTime] = ?, [GoogleCalVersion] = ?, [GoogleCalNextSyncToken] = ? ";
                            
                        cmdStr += " WHERE Nr = " + Nr;

                        //create the relevant commam objekt
                        using (OleDbCommand cmd = new OleDbCommand(cmdStr, conn))
                        {
                            //Add the parameters
                            cmd.Parameters.Add("@Grp", OleDbType.VarChar ).Value = modAf.c_left( Grp,  50 );
                            cmd.Parameters.Add("@Matchcode", OleDbType.VarChar ).Value = modAf.c_left( Matchcode,  30 );
                            cmd.Parameters.Add("@Name1", OleDbType.VarChar ).Value = modAf.c_left( Name1,  40 );
                            cmd.Parameters.Add("@Strasse", OleDbType.VarChar ).Value = modAf.c_left( Strasse,  40 );
                            cmd.Parameters.Add("@SPLZ", OleDbType.VarChar ).Value = modAf.c_left( SPLZ,  10 );
                            cmd.Parameters.Add("@SOrt", OleDbType.VarChar ).Value = modAf.c_left( SOrt,  40 );
                            cmd.Parameters.Add("@Tel1", OleDbType.VarChar ).Value = modAf.c_left( Tel1,  50 );
                            cmd.Parameters.Add("@Tel2", OleDbType.VarChar ).Value = modAf.c_left( Tel2,  50 );
                            cmd.Parameters.Add("@Tel3", OleDbType.VarChar ).Value = modAf.c_left( Tel3,  50 );
                            cmd.Parameters.Add("@Tel4", OleDbType.VarChar ).Value = modAf.c_left( Tel4,  50 );
                            OleDbCommand cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Austrittsdatum", Austrittsdatum );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Eintrittsdatum", Eintrittsdatum );
                            cmd.Parameters.Add("@GoogleCalEmail", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalEmail,  100 );
                            cmd.Parameters.Add("@GoogleCalPasswd", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalPasswd,  50 );
                            cmd.Parameters.Add("@GoogleCalReToken", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalReToken,  250 );
                            cmd.Parameters.Add("@GoogleCalToken", OleDbType.VarChar ).Value = modAf.c_left( GoogleCalToken,  250 );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalTokenEndTime", GoogleCalTokenEndTime );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalLastSyncTime", GoogleCalLastSyncTime );
                            cmd.Parameters.Add("@GoogleCalVersion", OleDbType.Integer).Value = GoogleCalVersion;
                            cmd.Parameters.Add("@GoogleCalNextSyncToken", OleDbType.LongVarChar ).Value = GoogleCalNextSyncToken;

                            //define error handler for sql execution
                            try

                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bOK = true;
                            }
                            //display error message
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed )
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return bOK;
        }

        private bool UpdateMySQL()
        {
            string cFunc_name = "Function Tab_Mitarb.Update ";
            bool bOK = false;
            //define error handling
            try
            {
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        //Define SQL-String for connecting the DB
                        string cmdStr = "UPDATE " + TableName + " SET " +
                           " `Grp`=@Grp, `Matchcode`=@Matchcode, " +
                           "`Name1`=@Name1, `Straße`=@Strasse, `S-PLZ`=@SPLZ, `S-Ort`=@SOrt, " +
                           "`Tel1`=@Tel1, `Tel2`=@Tel2, `Tel3`=@Tel3, `Tel4`=@Tel4, " +
                           "`Austrittsdatum`=@Austrittsdatum, `Eintrittsdatum`=@Eintrittsdatum, " +
                           "`GoogleCalEmail`=@GoogleCalEmail, `GoogleCalPasswd`=@GoogleCalPasswd, `GoogleCalReToken`=@GoogleCalReToken, `GoogleCalToken`=@GoogleCalToken, " +
                           "`GoogleCalTokenEndTime`=@GoogleCalTokenEndTime, `GoogleCalLastSyncTime`=@GoogleCalLastSyncTime, `GoogleCalVersion`=@GoogleCalVersion, `GoogleCalNextSyncToken`=@GoogleCalNextSyncToken ";

                        cmdStr += " WHERE Nr = " + Nr;

                        //create the relevant commam objekt
                        using (MySqlCommand cmd = new MySqlCommand(cmdStr, conn))
                        {
                            //Add the parameters
                            cmd.Parameters.AddWithValue("@Grp", modAf.c_left( Grp,  50 ));
                            cmd.Parameters.AddWithValue("@Matchcode", modAf.c_left( Matchcode,  30 ));
                            cmd.Parameters.AddWithValue("@Name1", modAf.c_left( Name1,  40 ));
                            cmd.Parameters.AddWithValue("@Strasse", modAf.c_left( Strasse,  40 ));
                            cmd.Parameters.AddWithValue("@SPLZ", modAf.c_left( SPLZ,  10 ));
                            cmd.Parameters.AddWithValue("@SOrt", modAf.c_left( SOrt,  40 ));
                            cmd.Parameters.AddWithValue("@Tel1", modAf.c_left( Tel1,  50 ));
                            cmd.Parameters.AddWithValue("@Tel2", modAf.c_left( Tel2,  50 ));
                            cmd.Parameters.AddWithValue("@Tel3", modAf.c_left( Tel3,  50 ));
                            cmd.Parameters.AddWithValue("@Tel4", modAf.c_left( Tel4,  50 ));
                            MySqlCommand cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Austrittsdatum", Austrittsdatum );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "Eintrittsdatum", Eintrittsdatum );
                            cmd.Parameters.AddWithValue("@GoogleCalEmail", modAf.c_left( GoogleCalEmail,  100 ));
                            cmd.Parameters.AddWithValue("@GoogleCalPasswd", modAf.c_left( GoogleCalPasswd,  50 ));
                            cmd.Parameters.AddWithValue("@GoogleCalReToken", modAf.c_left( GoogleCalReToken,  250 ));
                            cmd.Parameters.AddWithValue("@GoogleCalToken", modAf.c_left( GoogleCalToken,  250 ));
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalTokenEndTime", GoogleCalTokenEndTime );
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "GoogleCalLastSyncTime", GoogleCalLastSyncTime );
                            cmd.Parameters.AddWithValue("@GoogleCalVersion", GoogleCalVersion);
                            cmd.Parameters.AddWithValue("@GoogleCalNextSyncToken", GoogleCalNextSyncToken);

                            //define error handler for sql execution
                            try

                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bOK = true;
                            }
                            //display error message
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed )
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return bOK;
        }



        public bool DeleteByFilter(string sFilter)
        {
            string cFunc_name = "Function Tab_Mitarb.DeleteByFilter ";
            bool bOK = false;
            //define error handling
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    bOK = this.DeleteByFilterMySQL(sFilter);
                else
                    bOK = this.DeleteByFilterAccess(sFilter);
            }
            catch (Exception ex)
            {
                //display error message
                modSonst.msgError(ex);
            }

            return bOK;
        }

        private bool DeleteByFilterAccess (string sFilter)
        {
            string cFunc_name = "Function Tab_Mitarb.DeleteByFilterMySQL ";
            bool bOK = false;
            //define error handling
            try
            {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string cmdStr = modDB.SQL_GetDelStr(TableName, sFilter);
                        //create the relevant commam objekt
                        using (OleDbCommand cmd = new OleDbCommand(cmdStr, conn))
                        {
                            //define error handler for sql execution
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bOK = true;
                            }
                            //display error message
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed )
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
            return bOK;
        }

        private bool DeleteByFilterMySQL (string sFilter)
        {
            string cFunc_name = "Function Tab_Mitarb.DeleteByFilterAccess ";
            bool bOK = false;
            //define error handling
            try
            {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(conn))
                {
                    using (conn)
                    {
                        string cmdStr = modDB.SQL_GetDelStr(TableName, sFilter);
                        //create the relevant commam objekt
                        using (MySqlCommand cmd = new MySqlCommand(cmdStr, conn))
                        {
                            //define error handler for sql execution
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bOK = true;
                            }
                            //display error message
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed )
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
            return bOK;
        }
    }

}
