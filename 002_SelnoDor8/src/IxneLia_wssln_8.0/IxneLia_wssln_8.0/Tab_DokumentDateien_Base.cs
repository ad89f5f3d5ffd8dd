using System;
using System.Data;
using System.Linq;

namespace IxneLia
{
    public abstract class Tab_DokumentDateien_Base
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DBGrp = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _TableName = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _NoMatch = false;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DateiNr = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DateiBez = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DokumentNr = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Grp = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Suchwort1 = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Suchwort2 = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Suchwort3 = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Beschreibung = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DateiName = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DateiEndung = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _DatumZeit = default;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _DateiKByte = 0.0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ProjektID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Belegart = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _BelegNr = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Adressart = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _AdressNr = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ObjID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Objekt = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _AnlID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _AnlType = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _MitarbNr = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _NUGesendet = default;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _M_AttachmentID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _M_Deleted = false;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _M_ReadOnly = false;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _M_lastModified = default;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _InvoiceID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _JobID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wsDaigUNR = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wsDaigProject = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Formular_GUID = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wsPromosObjNr = string.Empty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _KzReadOnly = false;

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

        public string DateiNr
        {
            get
            {
                return _DateiNr;
            }

            set
            {
                _DateiNr = value;
            }
        }

        public string DateiBez
        {
            get
            {
                return _DateiBez;
            }

            set
            {
                _DateiBez = value;
            }
        }

        public string DokumentNr
        {
            get
            {
                return _DokumentNr;
            }

            set
            {
                _DokumentNr = value;
            }
        }

        public string Grp
        {
            get
            {
                return _Grp;
            }

            set
            {
                _Grp = value;
            }
        }

        public string Suchwort1
        {
            get
            {
                return _Suchwort1;
            }

            set
            {
                _Suchwort1 = value;
            }
        }

        public string Suchwort2
        {
            get
            {
                return _Suchwort2;
            }

            set
            {
                _Suchwort2 = value;
            }
        }

        public string Suchwort3
        {
            get
            {
                return _Suchwort3;
            }

            set
            {
                _Suchwort3 = value;
            }
        }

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

        public string DateiName
        {
            get
            {
                return _DateiName;
            }

            set
            {
                _DateiName = value;
            }
        }

        public string DateiEndung
        {
            get
            {
                return _DateiEndung;
            }

            set
            {
                _DateiEndung = value;
            }
        }

        public DateTime DatumZeit
        {
            get
            {
                return _DatumZeit;
            }

            set
            {
                _DatumZeit = value;
            }
        }

        public double DateiKByte
        {
            get
            {
                return _DateiKByte;
            }

            set
            {
                _DateiKByte = value;
            }
        }

        public int ProjektID
        {
            get
            {
                return _ProjektID;
            }

            set
            {
                _ProjektID = value;
            }
        }

        public string Belegart
        {
            get
            {
                return _Belegart;
            }

            set
            {
                _Belegart = value;
            }
        }

        public int BelegNr
        {
            get
            {
                return _BelegNr;
            }

            set
            {
                _BelegNr = value;
            }
        }

        public string Adressart
        {
            get
            {
                return _Adressart;
            }

            set
            {
                _Adressart = value;
            }
        }

        public int AdressNr
        {
            get
            {
                return _AdressNr;
            }

            set
            {
                _AdressNr = value;
            }
        }

        public int ObjID
        {
            get
            {
                return _ObjID;
            }

            set
            {
                _ObjID = value;
            }
        }

        public string Objekt
        {
            get
            {
                return _Objekt;
            }

            set
            {
                _Objekt = value;
            }
        }

        public int AnlID
        {
            get
            {
                return _AnlID;
            }

            set
            {
                _AnlID = value;
            }
        }

        public string AnlType
        {
            get
            {
                return _AnlType;
            }

            set
            {
                _AnlType = value;
            }
        }

        public int MitarbNr
        {
            get
            {
                return _MitarbNr;
            }

            set
            {
                _MitarbNr = value;
            }
        }

        public DateTime NUGesendet
        {
            get
            {
                return _NUGesendet;
            }

            set
            {
                _NUGesendet = value;
            }
        }

        public int M_AttachmentID
        {
            get
            {
                return _M_AttachmentID;
            }

            set
            {
                _M_AttachmentID = value;
            }
        }

        public bool M_Deleted
        {
            get
            {
                return _M_Deleted;
            }

            set
            {
                _M_Deleted = value;
            }
        }

        public bool M_ReadOnly
        {
            get
            {
                return _M_ReadOnly;
            }

            set
            {
                _M_ReadOnly = value;
            }
        }

        public DateTime M_lastModified
        {
            get
            {
                return _M_lastModified;
            }

            set
            {
                _M_lastModified = value;
            }
        }

        public int InvoiceID
        {
            get
            {
                return _InvoiceID;
            }

            set
            {
                _InvoiceID = value;
            }
        }

        public int JobID
        {
            get
            {
                return _JobID;
            }

            set
            {
                _JobID = value;
            }
        }

        public string wsDaigUNR
        {
            get
            {
                return _wsDaigUNR;
            }

            set
            {
                _wsDaigUNR = value;
            }
        }

        public string wsDaigProject
        {
            get
            {
                return _wsDaigProject;
            }

            set
            {
                _wsDaigProject = value;
            }
        }

        public string Formular_GUID
        {
            get
            {
                return _Formular_GUID;
            }

            set
            {
                _Formular_GUID = value;
            }
        }

        public string wsPromosObjNr
        {
            get
            {
                return _wsPromosObjNr;
            }

            set
            {
                _wsPromosObjNr = value;
            }
        }

        public bool KzReadOnly
        {
            get
            {
                return _KzReadOnly;
            }

            set
            {
                _KzReadOnly = value;
            }
        }

        public Tab_DokumentDateien_Base()
        {
            // DB_Felder
            DBGrp = "BRIEFE";
            TableName = "DokumentDateien";
            NoMatch = false;
            DateiNr = "";
            DateiBez = "";
            DokumentNr = "";
            Grp = "";
            Suchwort1 = "";
            Suchwort2 = "";
            Suchwort3 = "";
            Beschreibung = "";
            DateiName = "";
            DateiEndung = "";
            DateiKByte = 0.0;
            ProjektID = 0;
            Belegart = "";
            BelegNr = 0;
            Adressart = "";
            AdressNr = 0;
            ObjID = 0;
            Objekt = "";
            AnlID = 0;
            AnlType = "";
            MitarbNr = 0;
            M_AttachmentID = 0;
            M_Deleted = false;
            M_ReadOnly = false;
            InvoiceID = 0;
            JobID = 0;
            wsDaigUNR = "";
            wsDaigProject = "";
            Formular_GUID = "";
            wsPromosObjNr = "";
            KzReadOnly = false;
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_DokumentDateien_Base(string _DateiNr)
        {
            // DB_Felder
            DBGrp = "BRIEFE";
            TableName = "DokumentDateien";
            NoMatch = false;
            DateiNr = "";
            DateiBez = "";
            DokumentNr = "";
            Grp = "";
            Suchwort1 = "";
            Suchwort2 = "";
            Suchwort3 = "";
            Beschreibung = "";
            DateiName = "";
            DateiEndung = "";
            DateiKByte = 0.0;
            ProjektID = 0;
            Belegart = "";
            BelegNr = 0;
            Adressart = "";
            AdressNr = 0;
            ObjID = 0;
            Objekt = "";
            AnlID = 0;
            AnlType = "";
            MitarbNr = 0;
            M_AttachmentID = 0;
            M_Deleted = false;
            M_ReadOnly = false;
            InvoiceID = 0;
            JobID = 0;
            wsDaigUNR = "";
            wsDaigProject = "";
            Formular_GUID = "";
            wsPromosObjNr = "";
            KzReadOnly = false;
            var sSubName = "Sub Tab_DokumentDateien.new ";
            

            try
            {
                modDB.DB_Check_Init(DBGrp);
                DateiNr = _DateiNr;
                var sFilter = "DateiNr = '" + SqlText(DateiNr) + "'";
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        private static string SqlText(string value)
        {
            if (value == null)
                return "";
            if (modGlobals.dbBriefe.IsMySQL)
                value = value.Replace("\\", "\\\\");
            return value.Replace("'", "''");
        }

        public bool Read(string _DateiNr)
        {
            var sSubName = "Function Tab_DokumentDateien.Read ";
            

            try
            {
                DateiNr = _DateiNr;
                var sFilter = "DateiNr = '" + SqlText(DateiNr) + "'";
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            var sSubName = "Function Tab_DokumentDateien.ReadByFilter " + sFilter;
            

            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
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
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            var sSubName = "Function Tab_DokumentDateien.ReadByFilterAccess " + sFilter;
            

            try
            {
                NoMatch = true;
                var conn = modGlobals.dbBriefe.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "SELECT * FROM " + TableName;
                        if (!string.IsNullOrEmpty(sFilter))
                        {
                            sFilter = sFilter.Replace("*", "%");
                            sSQL = sSQL + " WHERE " + sFilter;
                        }

                        if (!string.IsNullOrEmpty(sOrderBy))
                            sSQL = sSQL + " ORDER BY " + sOrderBy;
                        using (var cmd = new System.Data.OleDb.OleDbCommand(sSQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                var reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    DateiNr = modDB.Col_Str(reader, "DateiNr");
                                    DateiBez = modDB.Col_Str(reader, "DateiBez");
                                    DokumentNr = modDB.Col_Str(reader, "DokumentNr");
                                    Grp = modDB.Col_Str(reader, "Grp");
                                    Suchwort1 = modDB.Col_Str(reader, "Suchwort1");
                                    Suchwort2 = modDB.Col_Str(reader, "Suchwort2");
                                    Suchwort3 = modDB.Col_Str(reader, "Suchwort3");
                                    Beschreibung = modDB.Col_Str(reader, "Beschreibung");
                                    DateiName = modDB.Col_Str(reader, "DateiName");
                                    DateiEndung = modDB.Col_Str(reader, "DateiEndung");
                                    DatumZeit = modDB.Col_date(reader, "DatumZeit");
                                    DateiKByte = modDB.Col_dbl(reader, "DateiKByte");
                                    ProjektID = modDB.Col_int(reader, "ProjektID");
                                    Belegart = modDB.Col_Str(reader, "Belegart");
                                    BelegNr = modDB.Col_int(reader, "BelegNr");
                                    Adressart = modDB.Col_Str(reader, "Adressart");
                                    AdressNr = modDB.Col_int(reader, "AdressNr");
                                    ObjID = modDB.Col_int(reader, "ObjID");
                                    Objekt = modDB.Col_Str(reader, "Objekt");
                                    AnlID = modDB.Col_int(reader, "AnlID");
                                    AnlType = modDB.Col_Str(reader, "AnlType");
                                    MitarbNr = modDB.Col_int(reader, "MitarbNr");
                                    NUGesendet = modDB.Col_date(reader, "NUGesendet");
                                    M_AttachmentID = modDB.Col_int(reader, "M_AttachmentID");
                                    M_Deleted = modDB.Col_bool(reader, "M_Deleted");
                                    M_ReadOnly = modDB.Col_bool(reader, "M_ReadOnly");
                                    M_lastModified = modDB.Col_date(reader, "M_lastModified");
                                    InvoiceID = modDB.Col_int(reader, "InvoiceID");
                                    JobID = modDB.Col_int(reader, "JobID");
                                    wsDaigUNR = modDB.Col_Str(reader, "wsDaigUNR");
                                    wsDaigProject = modDB.Col_Str(reader, "wsDaigProject");
                                    Formular_GUID = modDB.Col_Str(reader, "Formular_GUID");
                                    wsPromosObjNr = modDB.Col_Str(reader, "wsPromosObjNr");
                                    KzReadOnly = modDB.Col_bool(reader, "KzReadOnly");
                                    NoMatch = false;
                                    break;
                                }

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

            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            var sSubName = "Function Tab_DokumentDateien.Read ";
            

            try
            {
                NoMatch = true;
                var conn = modGlobals.dbBriefe.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "SELECT * FROM " + TableName;
                        if (!string.IsNullOrEmpty(sFilter))
                        {
                            sFilter = sFilter.Replace("*", "%");
                            sSQL = sSQL + " WHERE " + sFilter;
                        }

                        if (!string.IsNullOrEmpty(sOrderBy))
                            sSQL = sSQL + " ORDER BY " + sOrderBy;
                        using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                var reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    DateiNr = modDB.Col_Str(reader, "DateiNr");
                                    DateiBez = modDB.Col_Str(reader, "DateiBez");
                                    DokumentNr = modDB.Col_Str(reader, "DokumentNr");
                                    Grp = modDB.Col_Str(reader, "Grp");
                                    Suchwort1 = modDB.Col_Str(reader, "Suchwort1");
                                    Suchwort2 = modDB.Col_Str(reader, "Suchwort2");
                                    Suchwort3 = modDB.Col_Str(reader, "Suchwort3");
                                    Beschreibung = modDB.Col_Str(reader, "Beschreibung");
                                    DateiName = modDB.Col_Str(reader, "DateiName");
                                    DateiEndung = modDB.Col_Str(reader, "DateiEndung");
                                    DatumZeit = modDB.Col_date(reader, "DatumZeit");
                                    DateiKByte = modDB.Col_dbl(reader, "DateiKByte");
                                    ProjektID = modDB.Col_int(reader, "ProjektID");
                                    Belegart = modDB.Col_Str(reader, "Belegart");
                                    BelegNr = modDB.Col_int(reader, "BelegNr");
                                    Adressart = modDB.Col_Str(reader, "Adressart");
                                    AdressNr = modDB.Col_int(reader, "AdressNr");
                                    ObjID = modDB.Col_int(reader, "ObjID");
                                    Objekt = modDB.Col_Str(reader, "Objekt");
                                    AnlID = modDB.Col_int(reader, "AnlID");
                                    AnlType = modDB.Col_Str(reader, "AnlType");
                                    MitarbNr = modDB.Col_int(reader, "MitarbNr");
                                    NUGesendet = modDB.Col_date(reader, "NUGesendet");
                                    M_AttachmentID = modDB.Col_int(reader, "M_AttachmentID");
                                    M_Deleted = modDB.Col_bool(reader, "M_Deleted");
                                    M_ReadOnly = modDB.Col_bool(reader, "M_ReadOnly");
                                    M_lastModified = modDB.Col_date(reader, "M_lastModified");
                                    InvoiceID = modDB.Col_int(reader, "InvoiceID");
                                    JobID = modDB.Col_int(reader, "JobID");
                                    wsDaigUNR = modDB.Col_Str(reader, "wsDaigUNR");
                                    wsDaigProject = modDB.Col_Str(reader, "wsDaigProject");
                                    Formular_GUID = modDB.Col_Str(reader, "Formular_GUID");
                                    wsPromosObjNr = modDB.Col_Str(reader, "wsPromosObjNr");
                                    KzReadOnly = modDB.Col_bool(reader, "KzReadOnly");
                                    NoMatch = false;
                                    break;
                                }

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

            return !NoMatch;
        }

        public bool Insert()
        {
            var sSubName = "Function Tab_DokumentDateien.Insert ";
            bool disgnoreValue = false;

            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                {
                    disgnoreValue = InsertMySQL();
                }
                else
                {
                    disgnoreValue = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return disgnoreValue;
        }

        private bool InsertAccess()
        {
            var sSubName = "Function Tab_DokumentDateien.InsertAccess ";
            bool disgnoreValue = false;

            try
            {
                var conn = modGlobals.dbBriefe.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "INSERT INTO " + TableName + " ([DateiNr], [DateiBez], [DokumentNr], [Grp], [Suchwort1], [Suchwort2], [Suchwort3], [Beschreibung], [DateiName], [DateiEndung], [DatumZeit], [DateiKByte], [ProjektID], [Belegart], [BelegNr], [Adressart], [AdressNr], [ObjID], [Objekt], [AnlID], [AnlType], [MitarbNr], [NUGesendet], [M_AttachmentID], [M_Deleted], [M_ReadOnly], [M_lastModified], [InvoiceID], [JobID], [wsDaigUNR], [wsDaigProject], [Formular_GUID], [wsPromosObjNr], [KzReadOnly]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (var cmd = new System.Data.OleDb.OleDbCommand(sSQL, conn))
                        {
                            cmd.Parameters.Add("@DateiNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiNr, 50);
                            cmd.Parameters.Add("@DateiBez", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiBez, 50);
                            cmd.Parameters.Add("@DokumentNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DokumentNr, 50);
                            cmd.Parameters.Add("@Grp", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Grp, 50);
                            cmd.Parameters.Add("@Suchwort1", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Suchwort1, 50);
                            cmd.Parameters.Add("@Suchwort2", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Suchwort2, 50);
                            cmd.Parameters.Add("@Suchwort3", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Suchwort3, 50);
                            cmd.Parameters.Add("@Beschreibung", System.Data.OleDb.OleDbType.LongVarChar).Value = Beschreibung;
                            cmd.Parameters.Add("@DateiName", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiName, 255);
                            cmd.Parameters.Add("@DateiEndung", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiEndung, 10);
                            var cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "DatumZeit", DatumZeit);
                            cmd.Parameters.Add("@DateiKByte", System.Data.OleDb.OleDbType.Double).Value = DateiKByte;
                            cmd.Parameters.Add("@ProjektID", System.Data.OleDb.OleDbType.Integer).Value = ProjektID;
                            cmd.Parameters.Add("@Belegart", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Belegart, 15);
                            cmd.Parameters.Add("@BelegNr", System.Data.OleDb.OleDbType.Integer).Value = BelegNr;
                            cmd.Parameters.Add("@Adressart", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Adressart, 10);
                            cmd.Parameters.Add("@AdressNr", System.Data.OleDb.OleDbType.Integer).Value = AdressNr;
                            cmd.Parameters.Add("@ObjID", System.Data.OleDb.OleDbType.Integer).Value = ObjID;
                            cmd.Parameters.Add("@Objekt", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Objekt, 50);
                            cmd.Parameters.Add("@AnlID", System.Data.OleDb.OleDbType.Integer).Value = AnlID;
                            cmd.Parameters.Add("@AnlType", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(AnlType, 50);
                            cmd.Parameters.Add("@MitarbNr", System.Data.OleDb.OleDbType.Integer).Value = MitarbNr;
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "NUGesendet", NUGesendet);
                            cmd.Parameters.Add("@M_AttachmentID", System.Data.OleDb.OleDbType.Integer).Value = M_AttachmentID;
                            cmd.Parameters.Add("@M_Deleted", System.Data.OleDb.OleDbType.Boolean).Value = M_Deleted;
                            cmd.Parameters.Add("@M_ReadOnly", System.Data.OleDb.OleDbType.Boolean).Value = M_ReadOnly;
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "M_lastModified", M_lastModified);
                            cmd.Parameters.Add("@InvoiceID", System.Data.OleDb.OleDbType.Integer).Value = InvoiceID;
                            cmd.Parameters.Add("@JobID", System.Data.OleDb.OleDbType.Integer).Value = JobID;
                            cmd.Parameters.Add("@wsDaigUNR", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(wsDaigUNR, 10);
                            cmd.Parameters.Add("@wsDaigProject", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(wsDaigProject, 20);
                            cmd.Parameters.Add("@Formular_GUID", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Formular_GUID, 50);
                            cmd.Parameters.Add("@wsPromosObjNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(wsPromosObjNr, 22);
                            cmd.Parameters.Add("@KzReadOnly", System.Data.OleDb.OleDbType.Boolean).Value = KzReadOnly;
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                disgnoreValue = true;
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

            return disgnoreValue;
        }

        private bool InsertMySQL()
        {
            var sSubName = "Function Tab_DokumentDateien.InsertMySQL ";
            bool disgnoreValue = false;

            try
            {
                var conn = modGlobals.dbBriefe.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "INSERT INTO " + TableName + " (`DateiNr`, `DateiBez`, `DokumentNr`, `Grp`, `Suchwort1`, `Suchwort2`, `Suchwort3`, `Beschreibung`, `DateiName`, `DateiEndung`, `DatumZeit`, `DateiKByte`, `ProjektID`, `Belegart`, `BelegNr`, `Adressart`, `AdressNr`, `ObjID`, `Objekt`, `AnlID`, `AnlType`, `MitarbNr`, `NUGesendet`, `M_AttachmentID`, `M_Deleted`, `M_ReadOnly`, `M_lastModified`, `InvoiceID`, `JobID`, `wsDaigUNR`, `wsDaigProject`, `Formular_GUID`, `wsPromosObjNr`, `KzReadOnly`) VALUES (@DateiNr, @DateiBez, @DokumentNr, @Grp, @Suchwort1, @Suchwort2, @Suchwort3, @Beschreibung, @DateiName, @DateiEndung, @DatumZeit, @DateiKByte, @ProjektID, @Belegart, @BelegNr, @Adressart, @AdressNr, @ObjID, @Objekt, @AnlID, @AnlType, @MitarbNr, @NUGesendet, @M_AttachmentID, @M_Deleted, @M_ReadOnly, @M_lastModified, @InvoiceID, @JobID, @wsDaigUNR, @wsDaigProject, @Formular_GUID, @wsPromosObjNr, @KzReadOnly)";
                        using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@DateiNr", modAf.c_left(DateiNr, 50));
                            cmd.Parameters.AddWithValue("@DateiBez", modAf.c_left(DateiBez, 50));
                            cmd.Parameters.AddWithValue("@DokumentNr", modAf.c_left(DokumentNr, 50));
                            cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 50));
                            cmd.Parameters.AddWithValue("@Suchwort1", modAf.c_left(Suchwort1, 50));
                            cmd.Parameters.AddWithValue("@Suchwort2", modAf.c_left(Suchwort2, 50));
                            cmd.Parameters.AddWithValue("@Suchwort3", modAf.c_left(Suchwort3, 50));
                            cmd.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            cmd.Parameters.AddWithValue("@DateiName", modAf.c_left(DateiName, 255));
                            cmd.Parameters.AddWithValue("@DateiEndung", modAf.c_left(DateiEndung, 10));
                            var cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "DatumZeit", DatumZeit);
                            cmd.Parameters.AddWithValue("@DateiKByte", DateiKByte);
                            cmd.Parameters.AddWithValue("@ProjektID", ProjektID);
                            cmd.Parameters.AddWithValue("@Belegart", modAf.c_left(Belegart, 15));
                            cmd.Parameters.AddWithValue("@BelegNr", BelegNr);
                            cmd.Parameters.AddWithValue("@Adressart", modAf.c_left(Adressart, 10));
                            cmd.Parameters.AddWithValue("@AdressNr", AdressNr);
                            cmd.Parameters.AddWithValue("@ObjID", ObjID);
                            cmd.Parameters.AddWithValue("@Objekt", modAf.c_left(Objekt, 50));
                            cmd.Parameters.AddWithValue("@AnlID", AnlID);
                            cmd.Parameters.AddWithValue("@AnlType", modAf.c_left(AnlType, 50));
                            cmd.Parameters.AddWithValue("@MitarbNr", MitarbNr);
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "NUGesendet", NUGesendet);
                            cmd.Parameters.AddWithValue("@M_AttachmentID", M_AttachmentID);
                            cmd.Parameters.AddWithValue("@M_Deleted", M_Deleted);
                            cmd.Parameters.AddWithValue("@M_ReadOnly", M_ReadOnly);
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "M_lastModified", M_lastModified);
                            cmd.Parameters.AddWithValue("@InvoiceID", InvoiceID);
                            cmd.Parameters.AddWithValue("@JobID", JobID);
                            cmd.Parameters.AddWithValue("@wsDaigUNR", modAf.c_left(wsDaigUNR, 10));
                            cmd.Parameters.AddWithValue("@wsDaigProject", modAf.c_left(wsDaigProject, 20));
                            cmd.Parameters.AddWithValue("@Formular_GUID", modAf.c_left(Formular_GUID, 50));
                            cmd.Parameters.AddWithValue("@wsPromosObjNr", modAf.c_left(wsPromosObjNr, 22));
                            cmd.Parameters.AddWithValue("@KzReadOnly", KzReadOnly);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                disgnoreValue = true;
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

            return disgnoreValue;
        }

        public bool Update()
        {
            var sSubName = "Function Tab_DokumentDateien.Update ";
            bool disgnoreValue = false;

            try
            {
                if (modGlobals.dbBriefe.IsMySQL == true)
                {
                    disgnoreValue = UpdateMySQL();
                }
                else
                {
                    disgnoreValue = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return disgnoreValue;
        }

        public bool UpdateAccess()
        {
            var sSubName = "Function Tab_DokumentDateien.Update ";
            bool disgnoreValue = false;

            try
            {
                var conn = modGlobals.dbBriefe.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "UPDATE " + TableName + " SET " + " [DateiBez] = ?, [DokumentNr] = ?, [Grp] = ?, [Suchwort1] = ?, [Suchwort2] = ?, [Suchwort3] = ?, [Beschreibung] = ?, [DateiName] = ?, [DateiEndung] = ?, [DatumZeit] = ?, [DateiKByte] = ?, [ProjektID] = ?, [Belegart] = ?, [BelegNr] = ?, [Adressart] = ?, [AdressNr] = ?, [ObjID] = ?, [Objekt] = ?, [AnlID] = ?, [AnlType] = ?, [MitarbNr] = ?, [NUGesendet] = ?, [M_AttachmentID] = ?, [M_Deleted] = ?, [M_ReadOnly] = ?, [M_lastModified] = ?, [InvoiceID] = ?, [JobID] = ?, [wsDaigUNR] = ?, [wsDaigProject] = ?, [Formular_GUID] = ?, [wsPromosObjNr] = ?, [KzReadOnly] = ? " + " WHERE DateiNr = ?";
                        using (var cmd = new System.Data.OleDb.OleDbCommand(sSQL, conn))
                        {
                            cmd.Parameters.Add("@DateiBez", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiBez, 50);
                            cmd.Parameters.Add("@DokumentNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DokumentNr, 50);
                            cmd.Parameters.Add("@Grp", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Grp, 50);
                            cmd.Parameters.Add("@Suchwort1", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Suchwort1, 50);
                            cmd.Parameters.Add("@Suchwort2", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Suchwort2, 50);
                            cmd.Parameters.Add("@Suchwort3", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Suchwort3, 50);
                            cmd.Parameters.Add("@Beschreibung", System.Data.OleDb.OleDbType.LongVarChar).Value = Beschreibung;
                            cmd.Parameters.Add("@DateiName", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiName, 255);
                            cmd.Parameters.Add("@DateiEndung", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(DateiEndung, 10);
                            var cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "DatumZeit", DatumZeit);
                            cmd.Parameters.Add("@DateiKByte", System.Data.OleDb.OleDbType.Double).Value = DateiKByte;
                            cmd.Parameters.Add("@ProjektID", System.Data.OleDb.OleDbType.Integer).Value = ProjektID;
                            cmd.Parameters.Add("@Belegart", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Belegart, 15);
                            cmd.Parameters.Add("@BelegNr", System.Data.OleDb.OleDbType.Integer).Value = BelegNr;
                            cmd.Parameters.Add("@Adressart", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Adressart, 10);
                            cmd.Parameters.Add("@AdressNr", System.Data.OleDb.OleDbType.Integer).Value = AdressNr;
                            cmd.Parameters.Add("@ObjID", System.Data.OleDb.OleDbType.Integer).Value = ObjID;
                            cmd.Parameters.Add("@Objekt", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Objekt, 50);
                            cmd.Parameters.Add("@AnlID", System.Data.OleDb.OleDbType.Integer).Value = AnlID;
                            cmd.Parameters.Add("@AnlType", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(AnlType, 50);
                            cmd.Parameters.Add("@MitarbNr", System.Data.OleDb.OleDbType.Integer).Value = MitarbNr;
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "NUGesendet", NUGesendet);
                            cmd.Parameters.Add("@M_AttachmentID", System.Data.OleDb.OleDbType.Integer).Value = M_AttachmentID;
                            cmd.Parameters.Add("@M_Deleted", System.Data.OleDb.OleDbType.Boolean).Value = M_Deleted;
                            cmd.Parameters.Add("@M_ReadOnly", System.Data.OleDb.OleDbType.Boolean).Value = M_ReadOnly;
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "M_lastModified", M_lastModified);
                            cmd.Parameters.Add("@InvoiceID", System.Data.OleDb.OleDbType.Integer).Value = InvoiceID;
                            cmd.Parameters.Add("@JobID", System.Data.OleDb.OleDbType.Integer).Value = JobID;
                            cmd.Parameters.Add("@wsDaigUNR", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(wsDaigUNR, 10);
                            cmd.Parameters.Add("@wsDaigProject", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(wsDaigProject, 20);
                            cmd.Parameters.Add("@Formular_GUID", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Formular_GUID, 50);
                            cmd.Parameters.Add("@wsPromosObjNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(wsPromosObjNr, 22);
                            cmd.Parameters.Add("@KzReadOnly", System.Data.OleDb.OleDbType.Boolean).Value = KzReadOnly;
                            cmd.Parameters.Add("@DateiNr", System.Data.OleDb.OleDbType.VarChar).Value = DateiNr ?? "";
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                disgnoreValue = true;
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

            return disgnoreValue;
        }

        private bool UpdateMySQL()
        {
            var sSubName = "Function Tab_DokumentDateien.Update ";
            bool disgnoreValue = false;

            try
            {
                var conn = modGlobals.dbBriefe.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "UPDATE " + TableName + " SET " + " `DateiBez`=@DateiBez, `DokumentNr`=@DokumentNr, `Grp`=@Grp, `Suchwort1`=@Suchwort1, `Suchwort2`=@Suchwort2, `Suchwort3`=@Suchwort3, `Beschreibung`=@Beschreibung, `DateiName`=@DateiName, `DateiEndung`=@DateiEndung, `DatumZeit`=@DatumZeit, `DateiKByte`=@DateiKByte, `ProjektID`=@ProjektID, `Belegart`=@Belegart, `BelegNr`=@BelegNr, `Adressart`=@Adressart, `AdressNr`=@AdressNr, `ObjID`=@ObjID, `Objekt`=@Objekt, `AnlID`=@AnlID, `AnlType`=@AnlType, `MitarbNr`=@MitarbNr, `NUGesendet`=@NUGesendet, `M_AttachmentID`=@M_AttachmentID, `M_Deleted`=@M_Deleted, `M_ReadOnly`=@M_ReadOnly, `M_lastModified`=@M_lastModified, `InvoiceID`=@InvoiceID, `JobID`=@JobID, `wsDaigUNR`=@wsDaigUNR, `wsDaigProject`=@wsDaigProject, `Formular_GUID`=@Formular_GUID, `wsPromosObjNr`=@wsPromosObjNr, `KzReadOnly`=@KzReadOnly " + " WHERE DateiNr = @DateiNr";
                        using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@DateiBez", modAf.c_left(DateiBez, 50));
                            cmd.Parameters.AddWithValue("@DokumentNr", modAf.c_left(DokumentNr, 50));
                            cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 50));
                            cmd.Parameters.AddWithValue("@Suchwort1", modAf.c_left(Suchwort1, 50));
                            cmd.Parameters.AddWithValue("@Suchwort2", modAf.c_left(Suchwort2, 50));
                            cmd.Parameters.AddWithValue("@Suchwort3", modAf.c_left(Suchwort3, 50));
                            cmd.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            cmd.Parameters.AddWithValue("@DateiName", modAf.c_left(DateiName, 255));
                            cmd.Parameters.AddWithValue("@DateiEndung", modAf.c_left(DateiEndung, 10));
                            var cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "DatumZeit", DatumZeit);
                            cmd.Parameters.AddWithValue("@DateiKByte", DateiKByte);
                            cmd.Parameters.AddWithValue("@ProjektID", ProjektID);
                            cmd.Parameters.AddWithValue("@Belegart", modAf.c_left(Belegart, 15));
                            cmd.Parameters.AddWithValue("@BelegNr", BelegNr);
                            cmd.Parameters.AddWithValue("@Adressart", modAf.c_left(Adressart, 10));
                            cmd.Parameters.AddWithValue("@AdressNr", AdressNr);
                            cmd.Parameters.AddWithValue("@ObjID", ObjID);
                            cmd.Parameters.AddWithValue("@Objekt", modAf.c_left(Objekt, 50));
                            cmd.Parameters.AddWithValue("@AnlID", AnlID);
                            cmd.Parameters.AddWithValue("@AnlType", modAf.c_left(AnlType, 50));
                            cmd.Parameters.AddWithValue("@MitarbNr", MitarbNr);
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "NUGesendet", NUGesendet);
                            cmd.Parameters.AddWithValue("@M_AttachmentID", M_AttachmentID);
                            cmd.Parameters.AddWithValue("@M_Deleted", M_Deleted);
                            cmd.Parameters.AddWithValue("@M_ReadOnly", M_ReadOnly);
                            cmdPar = cmd;
                            modDB.CmdPars_AddDate(ref cmdPar, "M_lastModified", M_lastModified);
                            cmd.Parameters.AddWithValue("@InvoiceID", InvoiceID);
                            cmd.Parameters.AddWithValue("@JobID", JobID);
                            cmd.Parameters.AddWithValue("@wsDaigUNR", modAf.c_left(wsDaigUNR, 10));
                            cmd.Parameters.AddWithValue("@wsDaigProject", modAf.c_left(wsDaigProject, 20));
                            cmd.Parameters.AddWithValue("@Formular_GUID", modAf.c_left(Formular_GUID, 50));
                            cmd.Parameters.AddWithValue("@wsPromosObjNr", modAf.c_left(wsPromosObjNr, 22));
                            cmd.Parameters.AddWithValue("@KzReadOnly", KzReadOnly);
                            cmd.Parameters.AddWithValue("@DateiNr", DateiNr ?? "");
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                disgnoreValue = true;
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

            return disgnoreValue;
        }

        public bool DeleteByFilter(string sFilter)
        {
            var sSubName = "Function Tab_DokumentDateien.DeleteByFilter ";
            bool disgnoreValue = false;

            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    disgnoreValue = DeleteByFilterMySQL(sFilter);
                }
                else
                {
                    disgnoreValue = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return disgnoreValue;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            var sSubName = "Function Tab_DokumentDateien.DeleteByFilterMySQL ";
            bool disgnoreValue = false;

            try
            {
                var conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "Delete from " + TableName + " where " + sFilter;
                        using (var cmd = new System.Data.OleDb.OleDbCommand(sSQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                disgnoreValue = true;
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

            return disgnoreValue;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            var sSubName = "Function Tab_DokumentDateien.DeleteByFilterAccess ";
            bool disgnoreValue = false;

            try
            {
                var conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSQL = "Delete " + " from " + TableName + " where " + sFilter;
                        using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                disgnoreValue = true;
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

            return disgnoreValue;
        }
    }
}
