using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace IxneLia
{
    public abstract class Tab_KalenderTermine_Base
    {


        // -------------------------------------------------------------------
        private string _DBGrp;
        public string DBGrp
        {
            get { return _DBGrp; }
            set { _DBGrp = value; }
        }
        private string _TableName;
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        private bool _NoMatch;
        public bool NoMatch
        {
            get { return _NoMatch; }
            set { _NoMatch = value; }
        }

        // -------------------------------------------------------------------
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _ParentID;
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        private string _GUID;
        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }
        private int _MitarbeiterNr;
        public int MitarbeiterNr
        {
            get { return _MitarbeiterNr; }
            set { _MitarbeiterNr = value; }
        }
        private DateTime _VonDatum;
        public DateTime VonDatum
        {
            get { return _VonDatum; }
            set { _VonDatum = value; }
        }
        private DateTime _VonZeit;
        public DateTime VonZeit
        {
            get { return _VonZeit; }
            set { _VonZeit = value; }
        }
        private DateTime _BisDatum;
        public DateTime BisDatum
        {
            get { return _BisDatum; }
            set { _BisDatum = value; }
        }
        private DateTime _BisZeit;
        public DateTime BisZeit
        {
            get { return _BisZeit; }
            set { _BisZeit = value; }
        }
        private string _Suchbegriff;
        public string Suchbegriff
        {
            get { return _Suchbegriff; }
            set { _Suchbegriff = value; }
        }
        private string _Beschreibung;
        public string Beschreibung
        {
            get { return _Beschreibung; }
            set { _Beschreibung = value; }
        }
        private DateTime _MeldeDatumZeit;
        public DateTime MeldeDatumZeit
        {
            get { return _MeldeDatumZeit; }
            set { _MeldeDatumZeit = value; }
        }
        private int _ProjektID;
        public int ProjektID
        {
            get { return _ProjektID; }
            set { _ProjektID = value; }
        }
        private string _Belegart;
        public string Belegart
        {
            get { return _Belegart; }
            set { _Belegart = value; }
        }
        private int _BelegNr;
        public int BelegNr
        {
            get { return _BelegNr; }
            set { _BelegNr = value; }
        }
        private bool _KzErledigt;
        public bool KzErledigt
        {
            get { return _KzErledigt; }
            set { _KzErledigt = value; }
        }
        private bool _KzAufgabe;
        public bool KzAufgabe
        {
            get { return _KzAufgabe; }
            set { _KzAufgabe = value; }
        }
        private DateTime _MeldeDatum;
        public DateTime MeldeDatum
        {
            get { return _MeldeDatum; }
            set { _MeldeDatum = value; }
        }
        private DateTime _MeldeZeit;
        public DateTime MeldeZeit
        {
            get { return _MeldeZeit; }
            set { _MeldeZeit = value; }
        }
        private int _AdressNr;
        public int AdressNr
        {
            get { return _AdressNr; }
            set { _AdressNr = value; }
        }
        private string _Adressart;
        public string Adressart
        {
            get { return _Adressart; }
            set { _Adressart = value; }
        }
        private int _MitarbeiterNrErsteller;
        public int MitarbeiterNrErsteller
        {
            get { return _MitarbeiterNrErsteller; }
            set { _MitarbeiterNrErsteller = value; }
        }
        private int _Balkenfarbe;
        public int Balkenfarbe
        {
            get { return _Balkenfarbe; }
            set { _Balkenfarbe = value; }
        }
        private string _OLEntryID;
        public string OLEntryID
        {
            get { return _OLEntryID; }
            set { _OLEntryID = value; }
        }
        private DateTime _LastUpdated;
        public DateTime LastUpdated
        {
            get { return _LastUpdated; }
            set { _LastUpdated = value; }
        }
        private string _GoogleUID;
        public string GoogleUID
        {
            get { return _GoogleUID; }
            set { _GoogleUID = value; }
        }
        private DateTime _GoogleSyncTime;
        public DateTime GoogleSyncTime
        {
            get { return _GoogleSyncTime; }
            set { _GoogleSyncTime = value; }
        }
        private string _GoogleSyncMaster;
        public string GoogleSyncMaster
        {
            get { return _GoogleSyncMaster; }
            set { _GoogleSyncMaster = value; }
        }
        private string _GoogleEditUrl;
        public string GoogleEditUrl
        {
            get { return _GoogleEditUrl; }
            set { _GoogleEditUrl = value; }
        }
        private bool _IsRecurring;
        public bool IsRecurring
        {
            get { return _IsRecurring; }
            set { _IsRecurring = value; }
        }
        private int _TransferStatus;
        public int TransferStatus
        {
            get { return _TransferStatus; }
            set { _TransferStatus = value; }
        }
        private bool _KzOutlookNotSync;
        public bool KzOutlookNotSync
        {
            get { return _KzOutlookNotSync; }
            set { _KzOutlookNotSync = value; }
        }
        private string _ParentRecurringGUID;
        public string ParentRecurringGUID
        {
            get { return _ParentRecurringGUID; }
            set { _ParentRecurringGUID = value; }
        }
        private string _LastUpdatedUser;
        public string LastUpdatedUser
        {
            get { return _LastUpdatedUser; }
            set { _LastUpdatedUser = value; }
        }

        // -------------------------------------------------------------------
        // -------------------------------------------------------------------
        public Tab_KalenderTermine_Base()
        {
            this.DBGrp = "ADRESSEN";
            this.TableName = "KalenderTermine";
            this.NoMatch = false;

            this.ID = 0;
            this.ParentID = 0;
            this.GUID = "";
            this.MitarbeiterNr = 0;
            this.Suchbegriff = "";
            this.Beschreibung = "";
            this.ProjektID = 0;
            this.Belegart = "";
            this.BelegNr = 0;
            this.KzErledigt = false;
            this.KzAufgabe = false;
            this.AdressNr = 0;
            this.Adressart = "";
            this.MitarbeiterNrErsteller = 0;
            this.Balkenfarbe = 0;
            this.OLEntryID = "";
            this.GoogleUID = "";
            this.GoogleSyncMaster = "";
            this.GoogleEditUrl = "";
            this.IsRecurring = false;
            this.TransferStatus = 0;
            this.KzOutlookNotSync = false;
            this.ParentRecurringGUID = "";
            this.LastUpdatedUser = "";

            modDB.DB_Check_Init(DBGrp);
        }
        // -------------------------------------------------------------------
        public Tab_KalenderTermine_Base(int _ID)
        {
            this.DBGrp = "ADRESSEN";
            this.TableName = "KalenderTermine";
            this.NoMatch = false;

            this.ID = 0;
            this.ParentID = 0;
            this.GUID = "";
            this.MitarbeiterNr = 0;
            this.Suchbegriff = "";
            this.Beschreibung = "";
            this.ProjektID = 0;
            this.Belegart = "";
            this.BelegNr = 0;
            this.KzErledigt = false;
            this.KzAufgabe = false;
            this.AdressNr = 0;
            this.Adressart = "";
            this.MitarbeiterNrErsteller = 0;
            this.Balkenfarbe = 0;
            this.OLEntryID = "";
            this.GoogleUID = "";
            this.GoogleSyncMaster = "";
            this.GoogleEditUrl = "";
            this.IsRecurring = false;
            this.TransferStatus = 0;
            this.KzOutlookNotSync = false;
            this.ParentRecurringGUID = "";
            this.LastUpdatedUser = "";

            string FctName = "Sub Tab_KalenderTermine.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);

                this.ID = _ID;
                string sFilter = "ID = " + ID.ToString();
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }
        // -------------------------------------------------------------------
        public bool Read(int _ID)
        {
            string FctName = "Function Tab_KalenderTermine.Read ";
            try
            {
                this.ID = _ID;
                string sFilter = "ID = " + ID.ToString();
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }
        // -------------------------------------------------------------------
        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string FctName = "Function Tab_KalenderTermine.ReadByFilter " + sFilter;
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
            return !this.NoMatch;
        }
        // -------------------------------------------------------------------
        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string FctName = "Function Tab_KalenderTermine.ReadByFilterAccess " + sFilter;
            try
            {
                this.NoMatch = true;
                OleDbConnection cn = modGlobals.dbAdressen.getConnOleDB();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = modDB.SQL_getSelectStr(this.TableName, sFilter, sOrderBy);
                        using (OleDbCommand cm = new OleDbCommand(sqlStr, cn))
                        {
                            try
                            {
                                cn.Open();
                                OleDbDataReader dr = cm.ExecuteReader();
                                ReadData(dr);
                                cn.Close();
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
        // -------------------------------------------------------------------
        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string FctName = "Function Tab_KalenderTermine.Read ";
            try
            {
                this.NoMatch = true;
                MySql.Data.MySqlClient.MySqlConnection cn = modGlobals.dbAdressen.getConnMySQL();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = modDB.SQL_getSelectStr(this.TableName, sFilter, sOrderBy);
                        using (MySql.Data.MySqlClient.MySqlCommand cm = new MySql.Data.MySqlClient.MySqlCommand(sqlStr, cn))
                        {
                            try
                            {
                                cn.Open();
                                MySql.Data.MySqlClient.MySqlDataReader dr = cm.ExecuteReader();
                                ReadData(dr);
                                cn.Close();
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
        // -------------------------------------------------------------------
        public bool ReadData(OleDbDataReader dr)
        {
            string FctName = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ID = modDB.Col_int(dr, "ID");
                    ParentID = modDB.Col_int(dr, "ParentID");
                    GUID = modDB.Col_Str(dr, "GUID");
                    MitarbeiterNr = modDB.Col_int(dr, "MitarbeiterNr");
                    VonDatum = modDB.Col_date(dr, "VonDatum");
                    VonZeit = modDB.Col_date(dr, "VonZeit");
                    BisDatum = modDB.Col_date(dr, "BisDatum");
                    BisZeit = modDB.Col_date(dr, "BisZeit");
                    Suchbegriff = modDB.Col_Str(dr, "Suchbegriff");
                    Beschreibung = modDB.Col_Str(dr, "Beschreibung");
                    MeldeDatumZeit = modDB.Col_date(dr, "MeldeDatumZeit");
                    ProjektID = modDB.Col_int(dr, "ProjektID");
                    Belegart = modDB.Col_Str(dr, "Belegart");
                    BelegNr = modDB.Col_int(dr, "BelegNr");
                    KzErledigt = modDB.Col_bool(dr, "KzErledigt");
                    KzAufgabe = modDB.Col_bool(dr, "KzAufgabe");
                    MeldeDatum = modDB.Col_date(dr, "MeldeDatum");
                    MeldeZeit = modDB.Col_date(dr, "MeldeZeit");
                    AdressNr = modDB.Col_int(dr, "AdressNr");
                    Adressart = modDB.Col_Str(dr, "Adressart");
                    MitarbeiterNrErsteller = modDB.Col_int(dr, "MitarbeiterNrErsteller");
                    Balkenfarbe = modDB.Col_int(dr, "Balkenfarbe");
                    OLEntryID = modDB.Col_Str(dr, "OLEntryID");
                    LastUpdated = modDB.Col_date(dr, "LastUpdated");
                    GoogleUID = modDB.Col_Str(dr, "GoogleUID");
                    GoogleSyncTime = modDB.Col_date(dr, "GoogleSyncTime");
                    GoogleSyncMaster = modDB.Col_Str(dr, "GoogleSyncMaster");
                    GoogleEditUrl = modDB.Col_Str(dr, "GoogleEditUrl");
                    IsRecurring = modDB.Col_bool(dr, "IsRecurring");
                    TransferStatus = modDB.Col_int(dr, "TransferStatus");
                    KzOutlookNotSync = modDB.Col_bool(dr, "KzOutlookNotSync");
                    ParentRecurringGUID = modDB.Col_Str(dr, "ParentRecurringGUID");
                    LastUpdatedUser = modDB.Col_Str(dr, "LastUpdatedUser");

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
            return !NoMatch;
        }
        // -------------------------------------------------------------------
        public bool ReadData(MySql.Data.MySqlClient.MySqlDataReader dr)
        {
            string FctName = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ID = modDB.Col_int(dr, "ID");
                    ParentID = modDB.Col_int(dr, "ParentID");
                    GUID = modDB.Col_Str(dr, "GUID");
                    MitarbeiterNr = modDB.Col_int(dr, "MitarbeiterNr");
                    VonDatum = modDB.Col_date(dr, "VonDatum");
                    VonZeit = modDB.Col_date(dr, "VonZeit");
                    BisDatum = modDB.Col_date(dr, "BisDatum");
                    BisZeit = modDB.Col_date(dr, "BisZeit");
                    Suchbegriff = modDB.Col_Str(dr, "Suchbegriff");
                    Beschreibung = modDB.Col_Str(dr, "Beschreibung");
                    MeldeDatumZeit = modDB.Col_date(dr, "MeldeDatumZeit");
                    ProjektID = modDB.Col_int(dr, "ProjektID");
                    Belegart = modDB.Col_Str(dr, "Belegart");
                    BelegNr = modDB.Col_int(dr, "BelegNr");
                    KzErledigt = modDB.Col_bool(dr, "KzErledigt");
                    KzAufgabe = modDB.Col_bool(dr, "KzAufgabe");
                    MeldeDatum = modDB.Col_date(dr, "MeldeDatum");
                    MeldeZeit = modDB.Col_date(dr, "MeldeZeit");
                    AdressNr = modDB.Col_int(dr, "AdressNr");
                    Adressart = modDB.Col_Str(dr, "Adressart");
                    MitarbeiterNrErsteller = modDB.Col_int(dr, "MitarbeiterNrErsteller");
                    Balkenfarbe = modDB.Col_int(dr, "Balkenfarbe");
                    OLEntryID = modDB.Col_Str(dr, "OLEntryID");
                    LastUpdated = modDB.Col_date(dr, "LastUpdated");
                    GoogleUID = modDB.Col_Str(dr, "GoogleUID");
                    GoogleSyncTime = modDB.Col_date(dr, "GoogleSyncTime");
                    GoogleSyncMaster = modDB.Col_Str(dr, "GoogleSyncMaster");
                    GoogleEditUrl = modDB.Col_Str(dr, "GoogleEditUrl");
                    IsRecurring = modDB.Col_bool(dr, "IsRecurring");
                    TransferStatus = modDB.Col_int(dr, "TransferStatus");
                    KzOutlookNotSync = modDB.Col_bool(dr, "KzOutlookNotSync");
                    ParentRecurringGUID = modDB.Col_Str(dr, "ParentRecurringGUID");
                    LastUpdatedUser = modDB.Col_Str(dr, "LastUpdatedUser");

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
            return !NoMatch;
        }

        // -------------------------------------------------------------------
        /// <summary>
        /// Insert 
        /// </summary>
        /// <returns>true: success</returns>
        public bool Insert()
        {
            string FctName = "Function Tab_KalenderTermine.Insert ";
            bool retval = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    retval = InsertMySQL();
                else
                {
                    retval = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return retval;
        }
        // -------------------------------------------------------------------
        /// <summary>
        /// Insert 
        /// </summary>
        /// <returns>true: success</returns>
        private bool InsertAccess()
        {
            string FctName = "Function Tab_KalenderTermine.InsertAccess ";
            bool retval = false;
            try
            {
                OleDbConnection cn = modGlobals.dbAdressen.getConnOleDB();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = "INSERT INTO " + this.TableName +
                            " ([ParentID], [MitarbeiterNr], [VonDatum], [VonZeit], [BisDatum], [BisZeit], [Suchbegriff], [Beschreibung], [MeldeDatumZeit], [ProjektID], [Belegart], [BelegNr], [KzErledigt], [KzAufgabe], [MeldeDatum], [MeldeZeit], [AdressNr], [Adressart], [MitarbeiterNrErsteller], [Balkenfarbe], [OLEntryID], [LastUpdated], [GoogleUID], [GoogleSyncTime], [GoogleSyncMaster], [GoogleEditUrl], [IsRecurring], [TransferStatus], [KzOutlookNotSync], [ParentRecurringGUID], [LastUpdatedUser]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand cm = new OleDbCommand(sqlStr, cn))
                        {
                            cm.Parameters.Add("@ParentID", OleDbType.Integer).Value = ParentID;
                            cm.Parameters.Add("@MitarbeiterNr", OleDbType.Integer).Value = MitarbeiterNr;
                            OleDbCommand tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonDatum", VonDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonZeit", VonZeit);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisDatum", BisDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisZeit", BisZeit);
                            cm.Parameters.Add("@Suchbegriff", OleDbType.VarChar).Value = modAf.c_left(Suchbegriff, 50);
                            cm.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = Beschreibung;
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatumZeit", MeldeDatumZeit);
                            cm.Parameters.Add("@ProjektID", OleDbType.Integer).Value = ProjektID; 
                            cm.Parameters.Add("@Belegart", OleDbType.VarChar).Value = modAf.c_left(Belegart, 15);
                            cm.Parameters.Add("@BelegNr", OleDbType.Integer).Value = BelegNr;
                            cm.Parameters.Add("@KzErledigt", OleDbType.Boolean).Value = KzErledigt;
                            cm.Parameters.Add("@KzAufgabe", OleDbType.Boolean).Value = KzAufgabe;
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatum", MeldeDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeZeit", MeldeZeit);
                            cm.Parameters.Add("@AdressNr", OleDbType.Integer).Value = AdressNr;
                            cm.Parameters.Add("@Adressart", OleDbType.VarChar).Value = modAf.c_left(Adressart, 10);
                            cm.Parameters.Add("@MitarbeiterNrErsteller", OleDbType.Integer).Value = MitarbeiterNrErsteller;
                            cm.Parameters.Add("@Balkenfarbe", OleDbType.Integer).Value = Balkenfarbe;
                            cm.Parameters.Add("@OLEntryID", OleDbType.VarChar).Value = modAf.c_left(OLEntryID, 250);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "LastUpdated", LastUpdated);
                            cm.Parameters.Add("@GoogleUID", OleDbType.VarChar).Value = modAf.c_left(GoogleUID, 250);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "GoogleSyncTime", GoogleSyncTime);
                            cm.Parameters.Add("@GoogleSyncMaster", OleDbType.VarChar).Value = modAf.c_left(GoogleSyncMaster, 6);
                            cm.Parameters.Add("@GoogleEditUrl", OleDbType.LongVarChar).Value = GoogleEditUrl;
                            cm.Parameters.Add("@IsRecurring", OleDbType.Boolean).Value = IsRecurring;
                            cm.Parameters.Add("@TransferStatus", OleDbType.Integer).Value = TransferStatus;
                            cm.Parameters.Add("@KzOutlookNotSync", OleDbType.Boolean).Value = KzOutlookNotSync;
                            cm.Parameters.Add("@ParentRecurringGUID", OleDbType.VarChar).Value = modAf.c_left(ParentRecurringGUID, 36);
                            cm.Parameters.Add("@LastUpdatedUser", OleDbType.VarChar).Value = modAf.c_left(LastUpdatedUser, 50);
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                retval = true; // Successfully Inserted
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed) cn.Close();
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
            return retval;
        }
        // -------------------------------------------------------------------
        /// <summary>
        /// Insert 
        /// </summary>
        /// <returns>true: success</returns>
        private bool InsertMySQL()
        {
            string FctName = "Function Tab_KalenderTermine.InsertMySQL ";
            bool retval = false;
            try
            {
                MySql.Data.MySqlClient.MySqlConnection cn = modGlobals.dbAdressen.getConnMySQL();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = "INSERT INTO " + this.TableName +
                            " (`ParentID`, `MitarbeiterNr`, `VonDatum`, `VonZeit`, `BisDatum`, `BisZeit`, `Suchbegriff`, `Beschreibung`, `MeldeDatumZeit`, `ProjektID`, `Belegart`, `BelegNr`, `KzErledigt`, `KzAufgabe`, `MeldeDatum`, `MeldeZeit`, `AdressNr`, `Adressart`, `MitarbeiterNrErsteller`, `Balkenfarbe`, `OLEntryID`, `LastUpdated`, `GoogleUID`, `GoogleSyncTime`, `GoogleSyncMaster`, `GoogleEditUrl`, `IsRecurring`, `TransferStatus`, `KzOutlookNotSync`, `ParentRecurringGUID`, `LastUpdatedUser`) VALUES (@ParentID, @MitarbeiterNr, @VonDatum, @VonZeit, @BisDatum, @BisZeit, @Suchbegriff, @Beschreibung, @MeldeDatumZeit, @ProjektID, @Belegart, @BelegNr, @KzErledigt, @KzAufgabe, @MeldeDatum, @MeldeZeit, @AdressNr, @Adressart, @MitarbeiterNrErsteller, @Balkenfarbe, @OLEntryID, @LastUpdated, @GoogleUID, @GoogleSyncTime, @GoogleSyncMaster, @GoogleEditUrl, @IsRecurring, @TransferStatus, @KzOutlookNotSync, @ParentRecurringGUID, @LastUpdatedUser)";
                        using (MySql.Data.MySqlClient.MySqlCommand cm = new MySql.Data.MySqlClient.MySqlCommand(sqlStr, cn))
                        {
                            cm.Parameters.AddWithValue("@ParentID", ParentID);
                            cm.Parameters.AddWithValue("@MitarbeiterNr", MitarbeiterNr);
                            MySql.Data.MySqlClient.MySqlCommand tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonDatum", VonDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonZeit", VonZeit);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisDatum", BisDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisZeit", BisZeit);
                            cm.Parameters.AddWithValue("@Suchbegriff", modAf.c_left(Suchbegriff, 50));
                            cm.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatumZeit", MeldeDatumZeit);
                            cm.Parameters.AddWithValue("@ProjektID", ProjektID);
                            cm.Parameters.AddWithValue("@Belegart", modAf.c_left(Belegart, 15));
                            cm.Parameters.AddWithValue("@BelegNr", BelegNr);
                            cm.Parameters.AddWithValue("@KzErledigt", KzErledigt);
                            cm.Parameters.AddWithValue("@KzAufgabe", KzAufgabe);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatum", MeldeDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeZeit", MeldeZeit);
                            cm.Parameters.AddWithValue("@AdressNr", AdressNr);
                            cm.Parameters.AddWithValue("@Adressart", modAf.c_left(Adressart, 10));
                            cm.Parameters.AddWithValue("@MitarbeiterNrErsteller", MitarbeiterNrErsteller);
                            cm.Parameters.AddWithValue("@Balkenfarbe", Balkenfarbe);
                            cm.Parameters.AddWithValue("@OLEntryID", modAf.c_left(OLEntryID, 250));
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "LastUpdated", LastUpdated);
                            cm.Parameters.AddWithValue("@GoogleUID", modAf.c_left(GoogleUID, 250));
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "GoogleSyncTime", GoogleSyncTime);
                            cm.Parameters.AddWithValue("@GoogleSyncMaster", modAf.c_left(GoogleSyncMaster, 6));
                            cm.Parameters.AddWithValue("@GoogleEditUrl", GoogleEditUrl);
                            cm.Parameters.AddWithValue("@IsRecurring", IsRecurring);
                            cm.Parameters.AddWithValue("@TransferStatus", TransferStatus);
                            cm.Parameters.AddWithValue("@KzOutlookNotSync", KzOutlookNotSync);
                            cm.Parameters.AddWithValue("@ParentRecurringGUID", modAf.c_left(ParentRecurringGUID, 36));
                            cm.Parameters.AddWithValue("@LastUpdatedUser", modAf.c_left(LastUpdatedUser, 50));
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                retval = true; // Successfully Inserted
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed) cn.Close();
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
            return retval;
        }

        // -------------------------------------------------------------------
        /// <summary>
        /// Update 
        /// </summary>
        /// <returns>true: success</returns>
        public bool Update()
        {
            string FctName = "Function Tab_KalenderTermine.Update ";
            bool retval = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    retval = UpdateMySQL();
                else
                {
                    retval = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return retval;
        }
        // -------------------------------------------------------------------
        /// <summary>
        /// Update 
        /// </summary>
        /// <returns>true: success</returns>
        public bool UpdateAccess()
        {
            string FctName = "Function Tab_KalenderTermine.Update ";
            bool retval = false;
            try
            {
                OleDbConnection cn = modGlobals.dbAdressen.getConnOleDB();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = "UPDATE " + this.TableName + " SET " + 
                            " [ParentID] = ?, [MitarbeiterNr] = ?, [VonDatum] = ?, [VonZeit] = ?, [BisDatum] = ?, [BisZeit] = ?, [Suchbegriff] = ?, [Beschreibung] = ?, [MeldeDatumZeit] = ?, [ProjektID] = ?, [Belegart] = ?, [BelegNr] = ?, [KzErledigt] = ?, [KzAufgabe] = ?, [MeldeDatum] = ?, [MeldeZeit] = ?, [AdressNr] = ?, [Adressart] = ?, [MitarbeiterNrErsteller] = ?, [Balkenfarbe] = ?, [OLEntryID] = ?, [LastUpdated] = ?, [GoogleUID] = ?, [GoogleSyncTime] = ?, [GoogleSyncMaster] = ?, [GoogleEditUrl] = ?, [IsRecurring] = ?, [TransferStatus] = ?, [KzOutlookNotSync] = ?, [ParentRecurringGUID] = ?, [LastUpdatedUser] = ? " + 
                            " WHERE ID = " + ID;
                        using (OleDbCommand cm = new OleDbCommand(sqlStr, cn))
                        {
                            cm.Parameters.Add("@ParentID", OleDbType.Integer).Value = ParentID;
                            cm.Parameters.Add("@MitarbeiterNr", OleDbType.Integer).Value = MitarbeiterNr;
                            OleDbCommand tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonDatum", VonDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonZeit", VonZeit);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisDatum", BisDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisZeit", BisZeit);
                            cm.Parameters.Add("@Suchbegriff", OleDbType.VarChar).Value = modAf.c_left(Suchbegriff, 50);
                            cm.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = Beschreibung;
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatumZeit", MeldeDatumZeit);
                            cm.Parameters.Add("@ProjektID", OleDbType.Integer).Value = ProjektID;
                            cm.Parameters.Add("@Belegart", OleDbType.VarChar).Value = modAf.c_left(Belegart, 15);
                            cm.Parameters.Add("@BelegNr", OleDbType.Integer).Value = BelegNr;
                            cm.Parameters.Add("@KzErledigt", OleDbType.Boolean).Value = KzErledigt;
                            cm.Parameters.Add("@KzAufgabe", OleDbType.Boolean).Value = KzAufgabe;
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatum", MeldeDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeZeit", MeldeZeit);
                            cm.Parameters.Add("@AdressNr", OleDbType.Integer).Value = AdressNr;
                            cm.Parameters.Add("@Adressart", OleDbType.VarChar).Value = modAf.c_left(Adressart, 10);
                            cm.Parameters.Add("@MitarbeiterNrErsteller", OleDbType.Integer).Value = MitarbeiterNrErsteller;
                            cm.Parameters.Add("@Balkenfarbe", OleDbType.Integer).Value = Balkenfarbe;
                            cm.Parameters.Add("@OLEntryID", OleDbType.VarChar).Value = modAf.c_left(OLEntryID, 250);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "LastUpdated", LastUpdated);
                            cm.Parameters.Add("@GoogleUID", OleDbType.VarChar).Value = modAf.c_left(GoogleUID, 250);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "GoogleSyncTime", GoogleSyncTime);
                            cm.Parameters.Add("@GoogleSyncMaster", OleDbType.VarChar).Value = modAf.c_left(GoogleSyncMaster, 6);
                            cm.Parameters.Add("@GoogleEditUrl", OleDbType.LongVarChar).Value = GoogleEditUrl;
                            cm.Parameters.Add("@IsRecurring", OleDbType.Boolean).Value = IsRecurring;
                            cm.Parameters.Add("@TransferStatus", OleDbType.Integer).Value = TransferStatus;
                            cm.Parameters.Add("@KzOutlookNotSync", OleDbType.Boolean).Value = KzOutlookNotSync;
                            cm.Parameters.Add("@ParentRecurringGUID", OleDbType.VarChar).Value = modAf.c_left(ParentRecurringGUID, 36);
                            cm.Parameters.Add("@LastUpdatedUser", OleDbType.VarChar).Value = modAf.c_left(LastUpdatedUser, 50);
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                retval = true; // Successfully Updated
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed) cn.Close();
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
            return retval;
        }
        // -------------------------------------------------------------------
        /// <summary>
        /// Update 
        /// </summary>
        /// <returns>true: success</returns>
        private bool UpdateMySQL()
        {
            string FctName = "Function Tab_KalenderTermine.Update ";
            bool retval = false;
            try
            {
                MySql.Data.MySqlClient.MySqlConnection cn = modGlobals.dbAdressen.getConnMySQL();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = "UPDATE " + this.TableName + " SET " + 
                            " `ParentID`=@ParentID, `MitarbeiterNr`=@MitarbeiterNr, `VonDatum`=@VonDatum, `VonZeit`=@VonZeit, `BisDatum`=@BisDatum, `BisZeit`=@BisZeit, `Suchbegriff`=@Suchbegriff, `Beschreibung`=@Beschreibung, `MeldeDatumZeit`=@MeldeDatumZeit, `ProjektID`=@ProjektID, `Belegart`=@Belegart, `BelegNr`=@BelegNr, `KzErledigt`=@KzErledigt, `KzAufgabe`=@KzAufgabe, `MeldeDatum`=@MeldeDatum, `MeldeZeit`=@MeldeZeit, `AdressNr`=@AdressNr, `Adressart`=@Adressart, `MitarbeiterNrErsteller`=@MitarbeiterNrErsteller, `Balkenfarbe`=@Balkenfarbe, `OLEntryID`=@OLEntryID, `LastUpdated`=@LastUpdated, `GoogleUID`=@GoogleUID, `GoogleSyncTime`=@GoogleSyncTime, `GoogleSyncMaster`=@GoogleSyncMaster, `GoogleEditUrl`=@GoogleEditUrl, `IsRecurring`=@IsRecurring, `TransferStatus`=@TransferStatus, `KzOutlookNotSync`=@KzOutlookNotSync, `ParentRecurringGUID`=@ParentRecurringGUID, `LastUpdatedUser`=@LastUpdatedUser " + 
                            " WHERE ID = " + ID;
                        using (MySql.Data.MySqlClient.MySqlCommand cm = new MySql.Data.MySqlClient.MySqlCommand(sqlStr, cn))
                        {
                            cm.Parameters.AddWithValue("@ParentID", ParentID);
                            cm.Parameters.AddWithValue("@MitarbeiterNr", MitarbeiterNr);
                            MySql.Data.MySqlClient.MySqlCommand tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonDatum", VonDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "VonZeit", VonZeit);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisDatum", BisDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "BisZeit", BisZeit);
                            cm.Parameters.AddWithValue("@Suchbegriff", modAf.c_left(Suchbegriff, 50));
                            cm.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatumZeit", MeldeDatumZeit);
                            cm.Parameters.AddWithValue("@ProjektID", ProjektID);
                            cm.Parameters.AddWithValue("@Belegart", modAf.c_left(Belegart, 15));
                            cm.Parameters.AddWithValue("@BelegNr", BelegNr);
                            cm.Parameters.AddWithValue("@KzErledigt", KzErledigt);
                            cm.Parameters.AddWithValue("@KzAufgabe", KzAufgabe);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeDatum", MeldeDatum);
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "MeldeZeit", MeldeZeit);
                            cm.Parameters.AddWithValue("@AdressNr", AdressNr);
                            cm.Parameters.AddWithValue("@Adressart", modAf.c_left(Adressart, 10));
                            cm.Parameters.AddWithValue("@MitarbeiterNrErsteller", MitarbeiterNrErsteller);
                            cm.Parameters.AddWithValue("@Balkenfarbe", Balkenfarbe);
                            cm.Parameters.AddWithValue("@OLEntryID", modAf.c_left(OLEntryID, 250));
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "LastUpdated", LastUpdated);
                            cm.Parameters.AddWithValue("@GoogleUID", modAf.c_left(GoogleUID, 250));
                            tmpOleDbCmd = cm;
                            modDB.CmdPars_AddDate(ref tmpOleDbCmd, "GoogleSyncTime", GoogleSyncTime);
                            cm.Parameters.AddWithValue("@GoogleSyncMaster", modAf.c_left(GoogleSyncMaster, 6));
                            cm.Parameters.AddWithValue("@GoogleEditUrl", GoogleEditUrl);
                            cm.Parameters.AddWithValue("@IsRecurring", IsRecurring);
                            cm.Parameters.AddWithValue("@TransferStatus", TransferStatus);
                            cm.Parameters.AddWithValue("@KzOutlookNotSync", KzOutlookNotSync);
                            cm.Parameters.AddWithValue("@ParentRecurringGUID", modAf.c_left(ParentRecurringGUID, 36));
                            cm.Parameters.AddWithValue("@LastUpdatedUser", modAf.c_left(LastUpdatedUser, 50));
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                retval = true; // Successfully Updated
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed) cn.Close();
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
            return retval;
        }

        // -------------------------------------------------------------------
        public bool DeleteByFilter(string sFilter)
        {
            string FctName = "Function Tab_KalenderTermine.DeleteByFilter ";
            bool retval = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    retval = DeleteByFilterMySQL(sFilter);
                else
                {
                    retval = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return retval;
        }
        // -------------------------------------------------------------------
        private bool DeleteByFilterAccess(string sFilter)
        {
            string FctName = "Function Tab_KalenderTermine.DeleteByFilterMySQL ";
            bool retval = false;
            try
            {
                OleDbConnection cn = modGlobals.dbSet.getConnOleDB();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (OleDbCommand cm = new OleDbCommand(sqlStr, cn))
                        {
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                retval = true; // Successfully Deleted
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed) cn.Close();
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
            return retval;
        }
        // -------------------------------------------------------------------
        /// <summary>
        /// DeleteByFilter 
        /// </summary>
        /// <returns>true: success</returns>
        private bool DeleteByFilterMySQL(string sFilter)
        {
            string FctName = "Function Tab_KalenderTermine.DeleteByFilterAccess ";
            bool retval = false;
            try
            {
                MySql.Data.MySqlClient.MySqlConnection cn = modGlobals.dbSet.getConnMySQL();
                if (cn != null)
                {
                    using (cn)
                    {
                        string sqlStr = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (MySql.Data.MySqlClient.MySqlCommand cm = new MySql.Data.MySqlClient.MySqlCommand(sqlStr, cn))
                        {
                            try
                            {
                                cn.Open();
                                cm.ExecuteScalar();
                                cn.Close();
                                retval = true; // Successfully Deleted
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed) cn.Close();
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
            return retval;
        }
    }
}
