using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Diagnostics;

namespace IxneLia
{
    public class Mob_Artikel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _IdentNr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _LfKennz;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ArtikelNr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Matchcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PosArt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Kurztext;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Langtext;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _VPE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pME;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EAN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _EK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _Aufschlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _VK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FormelID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _KzStandard;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string IdentNr
        {
            get { return _IdentNr; }
            set { _IdentNr = value; }
        }
        public string LfKennz
        {
            get { return _LfKennz; }
            set { _LfKennz = value; }
        }
        public string ArtikelNr
        {
            get { return _ArtikelNr; }
            set { _ArtikelNr = value; }
        }
        public string Matchcode
        {
            get { return _Matchcode; }
            set { _Matchcode = value; }
        }
        public string PosArt
        {
            get { return _PosArt; }
            set { _PosArt = value; }
        }
        public string Kurztext
        {
            get { return _Kurztext; }
            set { _Kurztext = value; }
        }
        public string Langtext
        {
            get { return _Langtext; }
            set { _Langtext = value; }
        }
        public double VPE
        {
            get { return _VPE; }
            set { _VPE = value; }
        }
        public string pME
        {
            get { return _pME; }
            set { _pME = value; }
        }
        public string EAN
        {
            get { return _EAN; }
            set { _EAN = value; }
        }
        public double EK
        {
            get { return _EK; }
            set { _EK = value; }
        }
        public double Aufschlag
        {
            get { return _Aufschlag; }
            set { _Aufschlag = value; }
        }
        public double VK
        {
            get { return _VK; }
            set { _VK = value; }
        }
        public int FormelID
        {
            get { return _FormelID; }
            set { _FormelID = value; }
        }
        public int KzStandard
        {
            get { return _KzStandard; }
            set { _KzStandard = value; }
        }
        public Mob_Artikel()
        {
            this.ID = 0;
            this.IdentNr = "";
            this.LfKennz = "";
            this.ArtikelNr = "";
            this.Matchcode = "";
            this.PosArt = "";
            this.Kurztext = "";
            this.Langtext = "";
            this.VPE = 0.0;
            this.pME = "";
            this.EAN = "";
            this.EK = 0.0;
            this.Aufschlag = 0.0;
            this.VK = 0.0;
            this.FormelID = 0;
            this.KzStandard = 0;
            try { }
            catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception exception = exception1; ProjectData.ClearProjectError(); }
        }

        public bool insert(SQLiteConnection connLite)
        {
            string Function_ = "Function Mob_anlagen.insertSQLite ";
            bool insertSQLite = false;
            try
            {
                string SQLStmt = "INSERT INTO Artikel (IdentNr, LfKennz, ArtikelNr, Matchcode, PosArt, Kurztext, Langtext, VPE, ME, EAN, EK, Aufschlag, VK, FormelID, KzStandard) VALUES (@IdentNr, @LfKennz, @ArtikelNr, @Matchcode, @PosArt, @Kurztext, @Langtext, @VPE, @ME, @EAN, @EK, @Aufschlag, @VK, @FormelID, @KzStandard)";
                using (SQLiteCommand SQLCmd = new SQLiteCommand(SQLStmt, connLite))
                {
                    SQLCmd.Parameters.AddWithValue("@IdentNr", IdentNr);
                    SQLCmd.Parameters.AddWithValue("@LfKennz", LfKennz);
                    SQLCmd.Parameters.AddWithValue("@ArtikelNr", ArtikelNr);
                    SQLCmd.Parameters.AddWithValue("@Matchcode", Matchcode);
                    SQLCmd.Parameters.AddWithValue("@PosArt", PosArt);
                    SQLCmd.Parameters.AddWithValue("@Kurztext", Kurztext);
                    SQLCmd.Parameters.AddWithValue("@Langtext", Langtext);
                    SQLCmd.Parameters.AddWithValue("@VPE", VPE);
                    SQLCmd.Parameters.AddWithValue("@ME", pME);
                    SQLCmd.Parameters.AddWithValue("@EAN", EAN);
                    SQLCmd.Parameters.AddWithValue("@EK", EK);
                    SQLCmd.Parameters.AddWithValue("@Aufschlag", Aufschlag);
                    SQLCmd.Parameters.AddWithValue("@VK", VK);
                    SQLCmd.Parameters.AddWithValue("@FormelID", FormelID);
                    SQLCmd.Parameters.AddWithValue("@KzStandard", KzStandard);
                    try
                    {
                        SQLCmd.ExecuteNonQuery();
                        insertSQLite = true;
                    }
                    catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception exception = exception1; ProjectData.ClearProjectError(); }
                }
            }
            catch (Exception exception3) { ProjectData.SetProjectError(exception3); Exception ex = exception3; modSonst.msgError(ex); ProjectData.ClearProjectError(); }
            return insertSQLite;
        }

        public static bool createTable(SQLiteConnection connLite)
        {
            bool createTable = false;
            try
            {
                createTable = modSQLite.ExecuteNonQuery(connLite, sqlCreate);
            }
            catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception ex = exception1; modSonst.msgError(ex); ProjectData.ClearProjectError(); }
            return createTable;
        }
        public static bool createTableFts(SQLiteConnection connLite)
        {
            bool createTable = false;
            try
            {
                string sql = "CREATE VIRTUAL TABLE fts_artikel USING fts4 (content='artikel', IdentNr, Kurztext, Langtext, EAN, LfKennz, ArtikelNr, Matchcode, KzStandard);";
                createTable = modSQLite.ExecuteNonQuery(connLite, sql);
            }
            catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception ex = exception1; modSonst.msgError(ex); ProjectData.ClearProjectError(); }
            return createTable;
        }

        public const string sqlCreate = "CREATE TABLE artikel(ID INTEGER PRIMARY KEY AUTOINCREMENT, IdentNr TEXT  COLLATE NOCASE UNIQUE, LfKennz TEXT  COLLATE NOCASE, ArtikelNr TEXT  COLLATE NOCASE, Matchcode TEXT  COLLATE NOCASE, Posart TEXT, Kurztext TEXT, Langtext TEXT, VPE DOUBLE, ME Text, EAN TEXT, EK DOUBLE, Aufschlag DOUBLE, VK DOUBLE, FormelID INTEGER, KzStandard Integer);";
    }
}
