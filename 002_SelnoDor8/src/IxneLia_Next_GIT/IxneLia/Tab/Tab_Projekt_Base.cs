using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static IxneLia.modAf;
using static IxneLia.modDB;
using static IxneLia.modGlobals;
using static IxneLia.modSonst;

namespace IxneLia
{
        public abstract class Tab_Projekt_Base
        {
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
        private int _ProjektID;
        public int ProjektID
        {
            get { return _ProjektID; }
            set { _ProjektID = value; }
        }
        private string _Bez;
        public string Bez
        {
            get { return _Bez; }
            set { _Bez = value; }
        }
        private string _Suchwort;
        public string Suchwort
        {
            get { return _Suchwort; }
            set { _Suchwort = value; }
        }
        private string _Beschreibung;
        public string Beschreibung
        {
            get { return _Beschreibung; }
            set { _Beschreibung = value; }
        }
        private DateTime _Datum;
        public DateTime Datum
        {
            get { return _Datum; }
            set { _Datum = value; }
        }
        private int _KundenNr;
        public int KundenNr
        {
            get { return _KundenNr; }
            set { _KundenNr = value; }
        }
        private string _Matchcode;
        public string Matchcode
        {
            get { return _Matchcode; }
            set { _Matchcode = value; }
        }
        private string _Name1;
        public string Name1
        {
            get { return _Name1; }
            set { _Name1 = value; }
        }
        private string _Name2;
        public string Name2
        {
            get { return _Name2; }
            set { _Name2 = value; }
        }
        private string _Name3;
        public string Name3
        {
            get { return _Name3; }
            set { _Name3 = value; }
        }
        private string _Strasse;
        public string Strasse
        {
            get { return _Strasse; }
            set { _Strasse = value; }
        }
        private string _SPLZ;
        public string SPLZ
        {
            get { return _SPLZ; }
            set { _SPLZ = value; }
        }
        private string _SOrt;
        public string SOrt
        {
            get { return _SOrt; }
            set { _SOrt = value; }
        }
        private string _Ansprechpartner;
        public string Ansprechpartner
        {
            get { return _Ansprechpartner; }
            set { _Ansprechpartner = value; }
        }
        private int _ObjID;
        public int ObjID
        {
            get { return _ObjID; }
            set { _ObjID = value; }
        }
        private string _Objekt;
        public string Objekt
        {
            get { return _Objekt; }
            set { _Objekt = value; }
        }
        private string _ObjMatchcode;
        public string ObjMatchcode
        {
            get { return _ObjMatchcode; }
            set { _ObjMatchcode = value; }
        }
        private string _ObjName1;
        public string ObjName1
        {
            get { return _ObjName1; }
            set { _ObjName1 = value; }
        }
        private string _ObjName2;
        public string ObjName2
        {
            get { return _ObjName2; }
            set { _ObjName2 = value; }
        }
        private string _ObjName3;
        public string ObjName3
        {
            get { return _ObjName3; }
            set { _ObjName3 = value; }
        }
        private string _ObjStrasse;
        public string ObjStrasse
        {
            get { return _ObjStrasse; }
            set { _ObjStrasse = value; }
        }
        private string _ObjSPLZ;
        public string ObjSPLZ
        {
            get { return _ObjSPLZ; }
            set { _ObjSPLZ = value; }
        }
        private string _ObjSOrt;
        public string ObjSOrt
        {
            get { return _ObjSOrt; }
            set { _ObjSOrt = value; }
        }
        private string _ObjAnsprechpartner;
        public string ObjAnsprechpartner
        {
            get { return _ObjAnsprechpartner; }
            set { _ObjAnsprechpartner = value; }
        }
        private string _Sachbearbeiter;
        public string Sachbearbeiter
        {
            get { return _Sachbearbeiter; }
            set { _Sachbearbeiter = value; }
        }
        private string _MontageStelle;
        public string MontageStelle
        {
            get { return _MontageStelle; }
            set { _MontageStelle = value; }
        }
        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private string _Tel1;
        public string Tel1
        {
            get { return _Tel1; }
            set { _Tel1 = value; }
        }
        private string _ObjTel1;
        public string ObjTel1
        {
            get { return _ObjTel1; }
            set { _ObjTel1 = value; }
        }
        private string _Anrede;
        public string Anrede
        {
            get { return _Anrede; }
            set { _Anrede = value; }
        }
        private string _ObjAnrede;
        public string ObjAnrede
        {
            get { return _ObjAnrede; }
            set { _ObjAnrede = value; }
        }

        public Tab_Projekt_Base()
        {
            DBGrp = "Projekt" ;
            TableName = "Projekt" ;
            NoMatch = false;
            ProjektID = 0;
            Bez = "";
            Suchwort = "";
            Beschreibung = "";
            KundenNr = 0;
            Matchcode = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Ansprechpartner = "";
            ObjID = 0;
            Objekt = "";
            ObjMatchcode = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjSPLZ = "";
            ObjSOrt = "";
            ObjAnsprechpartner = "";
            Sachbearbeiter = "";
            MontageStelle = "";
            Status = "";
            Tel1 = "";
            ObjTel1 = "";
            Anrede = "";
            ObjAnrede = "";

            modDB.DB_Check_Init(DBGrp);
        }
        public Tab_Projekt_Base(int _ProjektID)
        {
            DBGrp = "Projekt" ;
            TableName = "Projekt" ;
            NoMatch = false;
            ProjektID = 0;
            Bez = "";
            Suchwort = "";
            Beschreibung = "";
            KundenNr = 0;
            Matchcode = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Ansprechpartner = "";
            ObjID = 0;
            Objekt = "";
            ObjMatchcode = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjSPLZ = "";
            ObjSOrt = "";
            ObjAnsprechpartner = "";
            Sachbearbeiter = "";
            MontageStelle = "";
            Status = "";
            Tel1 = "";
            ObjTel1 = "";
            Anrede = "";
            ObjAnrede = "";

            string As = "Sub Tab_Projekt.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);

                ProjektID = _ProjektID;

                string Fltr = "ProjektID = " + Conversions.ToString(ProjektID);
                ReadByFilter(Fltr);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
        }

        public bool Read(int _ProjektID)
        {
            string As = "Function Tab_Projekt.Read ";
            try
            {
                ProjektID = _ProjektID;

                string Fltr = "ProjektID = " + Conversions.ToString(ProjektID);
                ReadByFilter(Fltr);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }
        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string As = "Function Tab_Projekt.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }
        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string As = "Function Tab_Projekt.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                OleDbConnection Conn = modGlobals.dbProjekt.getConnOleDB();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);

                        using (OleDbCommand Cmd = new OleDbCommand(Sql, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteReader();

                                ReadData(dr);
                                Conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }
        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string As = "Function Tab_Projekt.Read ";
            try
            {
                NoMatch = true;
                MySqlConnection Conn = modGlobals.dbProjekt.getConnMySQL();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);

                        using (MySqlCommand Cmd = new MySqlCommand(Sql, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteReader();

                                ReadData(dr);
                                Conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }
        public bool ReadData(OleDbDataReader dr)
        {
            string As = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ProjektID = modDB.Col_int(dr, "ProjektID");
                    Bez = modDB.Col_Str(dr, "Bez");
                    Suchwort = modDB.Col_Str(dr, "Suchwort");
                    Beschreibung = modDB.Col_Str(dr, "Beschreibung");
                    Datum = modDB.Col_date(dr, "Datum");
                    KundenNr = modDB.Col_int(dr, "KundenNr");
                    Matchcode = modDB.Col_Str(dr, "Matchcode");
                    Name1 = modDB.Col_Str(dr, "Name1");
                    Name2 = modDB.Col_Str(dr, "Name2");
                    Name3 = modDB.Col_Str(dr, "Name3");
                    Strasse = modDB.Col_Str(dr, "Straße");
                    SPLZ = modDB.Col_Str(dr, "S-PLZ");
                    SOrt = modDB.Col_Str(dr, "S-Ort");
                    Ansprechpartner = modDB.Col_Str(dr, "Ansprechpartner");
                    ObjID = modDB.Col_int(dr, "ObjID");
                    Objekt = modDB.Col_Str(dr, "Objekt");
                    ObjMatchcode = modDB.Col_Str(dr, "ObjMatchcode");
                    ObjName1 = modDB.Col_Str(dr, "ObjName1");
                    ObjName2 = modDB.Col_Str(dr, "ObjName2");
                    ObjName3 = modDB.Col_Str(dr, "ObjName3");
                    ObjStrasse = modDB.Col_Str(dr, "ObjStraße");
                    ObjSPLZ = modDB.Col_Str(dr, "ObjS-PLZ");
                    ObjSOrt = modDB.Col_Str(dr, "ObjS-Ort");
                    ObjAnsprechpartner = modDB.Col_Str(dr, "ObjAnsprechpartner");
                    Sachbearbeiter = modDB.Col_Str(dr, "Sachbearbeiter");
                    MontageStelle = modDB.Col_Str(dr, "MontageStelle");
                    Status = modDB.Col_Str(dr, "Status");
                    Tel1 = modDB.Col_Str(dr, "Tel1");
                    ObjTel1 = modDB.Col_Str(dr, "ObjTel1");
                    Anrede = modDB.Col_Str(dr, "Anrede");
                    ObjAnrede = modDB.Col_Str(dr, "ObjAnrede");

                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }
        public bool ReadData(MySqlDataReader dr)
        {
            string As = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ProjektID = modDB.Col_int(dr, "ProjektID");
                    Bez = modDB.Col_Str(dr, "Bez");
                    Suchwort = modDB.Col_Str(dr, "Suchwort");
                    Beschreibung = modDB.Col_Str(dr, "Beschreibung");
                    Datum = modDB.Col_date(dr, "Datum");
                    KundenNr = modDB.Col_int(dr, "KundenNr");
                    Matchcode = modDB.Col_Str(dr, "Matchcode");
                    Name1 = modDB.Col_Str(dr, "Name1");
                    Name2 = modDB.Col_Str(dr, "Name2");
                    Name3 = modDB.Col_Str(dr, "Name3");
                    Strasse = modDB.Col_Str(dr, "Straße");
                    SPLZ = modDB.Col_Str(dr, "S-PLZ");
                    SOrt = modDB.Col_Str(dr, "S-Ort");
                    Ansprechpartner = modDB.Col_Str(dr, "Ansprechpartner");
                    ObjID = modDB.Col_int(dr, "ObjID");
                    Objekt = modDB.Col_Str(dr, "Objekt");
                    ObjMatchcode = modDB.Col_Str(dr, "ObjMatchcode");
                    ObjName1 = modDB.Col_Str(dr, "ObjName1");
                    ObjName2 = modDB.Col_Str(dr, "ObjName2");
                    ObjName3 = modDB.Col_Str(dr, "ObjName3");
                    ObjStrasse = modDB.Col_Str(dr, "ObjStraße");
                    ObjSPLZ = modDB.Col_Str(dr, "ObjS-PLZ");
                    ObjSOrt = modDB.Col_Str(dr, "ObjS-Ort");
                    ObjAnsprechpartner = modDB.Col_Str(dr, "ObjAnsprechpartner");
                    Sachbearbeiter = modDB.Col_Str(dr, "Sachbearbeiter");
                    MontageStelle = modDB.Col_Str(dr, "MontageStelle");
                    Status = modDB.Col_Str(dr, "Status");
                    Tel1 = modDB.Col_Str(dr, "Tel1");
                    ObjTel1 = modDB.Col_Str(dr, "ObjTel1");
                    Anrede = modDB.Col_Str(dr, "Anrede");
                    ObjAnrede = modDB.Col_Str(dr, "ObjAnrede");

                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }
        public bool Insert()
        {
            string As = "Function Tab_Projekt.Insert ";
            bool Rtn = false;
            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    Rtn = InsertMySQL();
                else
                {
                    Rtn = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }
        private bool InsertAccess()
        {
            string As = "Function Tab_Projekt.InsertAccess ";
            bool Rtn = false;
            try
            {
                OleDbConnection Conn = modGlobals.dbProjekt.getConnOleDB();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = "";
                        Sql = "INSERT INTO " + TableName + " ([Bez], [Suchwort], [Beschreibung], [Datum], [KundenNr], [Matchcode], [Name1], [Name2], [Name3], [Straße], [S-PLZ], [S-Ort], [Ansprechpartner], [ObjID], [Objekt], [ObjMatchcode], [ObjName1], [ObjName2], [ObjName3], [ObjStraße], [ObjS-PLZ], [ObjS-Ort], [ObjAnsprechpartner], [Sachbearbeiter], [MontageStelle], [Status], [Tel1], [ObjTel1], [Anrede], [ObjAnrede]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        using (OleDbCommand Cmd = new OleDbCommand(Sql, Conn))
                        {
                            Cmd.Parameters.Add("@Bez", OleDbType.VarChar).Value = c_left(Bez, 50);
                            Cmd.Parameters.Add("@Suchwort", OleDbType.VarChar).Value = c_left(Suchwort, 40);
                            Cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = Beschreibung;
                            OleDbCommand CmdRef = Cmd;
                            modDB.CmdPars_AddDate(ref CmdRef, "Datum", Datum);
                            Cmd.Parameters.Add("@KundenNr", OleDbType.Integer).Value = KundenNr;
                            Cmd.Parameters.Add("@Matchcode", OleDbType.VarChar).Value = c_left(Matchcode, 30);
                            Cmd.Parameters.Add("@Name1", OleDbType.VarChar).Value = c_left(Name1, 40);
                            Cmd.Parameters.Add("@Name2", OleDbType.VarChar).Value = c_left(Name2, 40);
                            Cmd.Parameters.Add("@Name3", OleDbType.VarChar).Value = c_left(Name3, 40);
                            Cmd.Parameters.Add("@Strasse", OleDbType.VarChar).Value = c_left(Strasse, 40);
                            Cmd.Parameters.Add("@SPLZ", OleDbType.VarChar).Value = c_left(SPLZ, 10);
                            Cmd.Parameters.Add("@SOrt", OleDbType.VarChar).Value = c_left(SOrt, 40);
                            Cmd.Parameters.Add("@Ansprechpartner", OleDbType.VarChar).Value = c_left(Ansprechpartner, 50);
                            Cmd.Parameters.Add("@ObjID", OleDbType.Integer).Value = ObjID;
                            Cmd.Parameters.Add("@Objekt", OleDbType.VarChar).Value = c_left(Objekt, 50);
                            Cmd.Parameters.Add("@ObjMatchcode", OleDbType.VarChar).Value = c_left(ObjMatchcode, 30);
                            Cmd.Parameters.Add("@ObjName1", OleDbType.VarChar).Value = c_left(ObjName1, 40);
                            Cmd.Parameters.Add("@ObjName2", OleDbType.VarChar).Value = c_left(ObjName2, 40);
                            Cmd.Parameters.Add("@ObjName3", OleDbType.VarChar).Value = c_left(ObjName3, 40);
                            Cmd.Parameters.Add("@ObjStrasse", OleDbType.VarChar).Value = c_left(ObjStrasse, 40);
                            Cmd.Parameters.Add("@ObjSPLZ", OleDbType.VarChar).Value = c_left(ObjSPLZ, 10);
                            Cmd.Parameters.Add("@ObjSOrt", OleDbType.VarChar).Value = c_left(ObjSOrt, 40);
                            Cmd.Parameters.Add("@ObjAnsprechpartner", OleDbType.VarChar).Value = c_left(ObjAnsprechpartner, 50);
                            Cmd.Parameters.Add("@Sachbearbeiter", OleDbType.VarChar).Value = c_left(Sachbearbeiter, 20);
                            Cmd.Parameters.Add("@MontageStelle", OleDbType.VarChar).Value = c_left(MontageStelle, 50);
                            Cmd.Parameters.Add("@Status", OleDbType.VarChar).Value = c_left(Status, 50);
                            Cmd.Parameters.Add("@Tel1", OleDbType.VarChar).Value = c_left(Tel1, 50);
                            Cmd.Parameters.Add("@ObjTel1", OleDbType.VarChar).Value = c_left(ObjTel1, 50);
                            Cmd.Parameters.Add("@Anrede", OleDbType.VarChar).Value = c_left(Anrede, 40);
                            Cmd.Parameters.Add("@ObjAnrede", OleDbType.VarChar).Value = c_left(ObjAnrede, 40);
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteScalar();
                                Conn.Close();
                                Rtn = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (Conn.State != ConnectionState.Closed) Conn.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }
        private bool InsertMySQL()
        {
            string As = "Function Tab_Projekt.InsertMySQL ";
            bool Rtn = false;
            try
            {
                MySqlConnection Conn = modGlobals.dbProjekt.getConnMySQL();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = "";
                        Sql = "INSERT INTO " + TableName + " (`Bez`, `Suchwort`, `Beschreibung`, `Datum`, `KundenNr`, `Matchcode`, `Name1`, `Name2`, `Name3`, `Straße`, `S-PLZ`, `S-Ort`, `Ansprechpartner`, `ObjID`, `Objekt`, `ObjMatchcode`, `ObjName1`, `ObjName2`, `ObjName3`, `ObjStraße`, `ObjS-PLZ`, `ObjS-Ort`, `ObjAnsprechpartner`, `Sachbearbeiter`, `MontageStelle`, `Status`, `Tel1`, `ObjTel1`, `Anrede`, `ObjAnrede`) VALUES (@Bez, @Suchwort, @Beschreibung, @Datum, @KundenNr, @Matchcode, @Name1, @Name2, @Name3, @Strasse, @SPLZ, @SOrt, @Ansprechpartner, @ObjID, @Objekt, @ObjMatchcode, @ObjName1, @ObjName2, @ObjName3, @ObjStrasse, @ObjSPLZ, @ObjSOrt, @ObjAnsprechpartner, @Sachbearbeiter, @MontageStelle, @Status, @Tel1, @ObjTel1, @Anrede, @ObjAnrede)";

                        using (MySqlCommand Cmd = new MySqlCommand(Sql, Conn))
                        {
                            Cmd.Parameters.AddWithValue("@Bez", c_left(Bez, 50));
                            Cmd.Parameters.AddWithValue("@Suchwort", c_left(Suchwort, 40));
                            Cmd.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            MySqlCommand CmdRef = Cmd;
                            modDB.CmdPars_AddDate(ref CmdRef, "Datum", Datum);
                            Cmd.Parameters.AddWithValue("@KundenNr", KundenNr);
                            Cmd.Parameters.AddWithValue("@Matchcode", c_left(Matchcode, 30));
                            Cmd.Parameters.AddWithValue("@Name1", c_left(Name1, 40));
                            Cmd.Parameters.AddWithValue("@Name2", c_left(Name2, 40));
                            Cmd.Parameters.AddWithValue("@Name3", c_left(Name3, 40));
                            Cmd.Parameters.AddWithValue("@Strasse", c_left(Strasse, 40));
                            Cmd.Parameters.AddWithValue("@SPLZ", c_left(SPLZ, 10));
                            Cmd.Parameters.AddWithValue("@SOrt", c_left(SOrt, 40));
                            Cmd.Parameters.AddWithValue("@Ansprechpartner", c_left(Ansprechpartner, 50));
                            Cmd.Parameters.AddWithValue("@ObjID", ObjID);
                            Cmd.Parameters.AddWithValue("@Objekt", c_left(Objekt, 50));
                            Cmd.Parameters.AddWithValue("@ObjMatchcode", c_left(ObjMatchcode, 30));
                            Cmd.Parameters.AddWithValue("@ObjName1", c_left(ObjName1, 40));
                            Cmd.Parameters.AddWithValue("@ObjName2", c_left(ObjName2, 40));
                            Cmd.Parameters.AddWithValue("@ObjName3", c_left(ObjName3, 40));
                            Cmd.Parameters.AddWithValue("@ObjStrasse", c_left(ObjStrasse, 40));
                            Cmd.Parameters.AddWithValue("@ObjSPLZ", c_left(ObjSPLZ, 10));
                            Cmd.Parameters.AddWithValue("@ObjSOrt", c_left(ObjSOrt, 40));
                            Cmd.Parameters.AddWithValue("@ObjAnsprechpartner", c_left(ObjAnsprechpartner, 50));
                            Cmd.Parameters.AddWithValue("@Sachbearbeiter", c_left(Sachbearbeiter, 20));
                            Cmd.Parameters.AddWithValue("@MontageStelle", c_left(MontageStelle, 50));
                            Cmd.Parameters.AddWithValue("@Status", c_left(Status, 50));
                            Cmd.Parameters.AddWithValue("@Tel1", c_left(Tel1, 50));
                            Cmd.Parameters.AddWithValue("@ObjTel1", c_left(ObjTel1, 50));
                            Cmd.Parameters.AddWithValue("@Anrede", c_left(Anrede, 40));
                            Cmd.Parameters.AddWithValue("@ObjAnrede", c_left(ObjAnrede, 40));
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteScalar();
                                Conn.Close();
                                Rtn = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (Conn.State != ConnectionState.Closed) Conn.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }
        public bool Update()
        {
            string As = "Function Tab_Projekt.Update ";
            bool Rtn = false;
            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    Rtn = UpdateMySQL();
                else
                {
                    Rtn = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }
        public bool UpdateAccess()
        {
            string As = "Function Tab_Projekt.Update ";
            bool Rtn = false;
            try
            {
                OleDbConnection Conn = modGlobals.dbProjekt.getConnOleDB();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = "UPDATE " + TableName + " SET  [Bez] = ?, [Suchwort] = ?, [Beschreibung] = ?, [Datum] = ?, [KundenNr] = ?, [Matchcode] = ?, [Name1] = ?, [Name2] = ?, [Name3] = ?, [Straße] = ?, [S-PLZ] = ?, [S-Ort] = ?, [Ansprechpartner] = ?, [ObjID] = ?, [Objekt] = ?, [ObjMatchcode] = ?, [ObjName1] = ?, [ObjName2] = ?, [ObjName3] = ?, [ObjStraße] = ?, [ObjS-PLZ] = ?, [ObjS-Ort] = ?, [ObjAnsprechpartner] = ?, [Sachbearbeiter] = ?, [MontageStelle] = ?, [Status] = ?, [Tel1] = ?, [ObjTel1] = ?, [Anrede] = ?, [ObjAnrede] = ?  WHERE ProjektID = " + Conversions.ToString(ProjektID);

                        using (OleDbCommand Cmd = new OleDbCommand(Sql, Conn))
                        {
                            Cmd.Parameters.Add("@Bez", OleDbType.VarChar).Value = c_left(Bez, 50);
                            Cmd.Parameters.Add("@Suchwort", OleDbType.VarChar).Value = c_left(Suchwort, 40);
                            Cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = Beschreibung;
                            OleDbCommand CmdRef = Cmd;
                            modDB.CmdPars_AddDate(ref CmdRef, "Datum", Datum);
                            Cmd.Parameters.Add("@KundenNr", OleDbType.Integer).Value = KundenNr;
                            Cmd.Parameters.Add("@Matchcode", OleDbType.VarChar).Value = c_left(Matchcode, 30);
                            Cmd.Parameters.Add("@Name1", OleDbType.VarChar).Value = c_left(Name1, 40);
                            Cmd.Parameters.Add("@Name2", OleDbType.VarChar).Value = c_left(Name2, 40);
                            Cmd.Parameters.Add("@Name3", OleDbType.VarChar).Value = c_left(Name3, 40);
                            Cmd.Parameters.Add("@Strasse", OleDbType.VarChar).Value = c_left(Strasse, 40);
                            Cmd.Parameters.Add("@SPLZ", OleDbType.VarChar).Value = c_left(SPLZ, 10);
                            Cmd.Parameters.Add("@SOrt", OleDbType.VarChar).Value = c_left(SOrt, 40);
                            Cmd.Parameters.Add("@Ansprechpartner", OleDbType.VarChar).Value = c_left(Ansprechpartner, 50);
                            Cmd.Parameters.Add("@ObjID", OleDbType.Integer).Value = ObjID;
                            Cmd.Parameters.Add("@Objekt", OleDbType.VarChar).Value = c_left(Objekt, 50);
                            Cmd.Parameters.Add("@ObjMatchcode", OleDbType.VarChar).Value = c_left(ObjMatchcode, 30);
                            Cmd.Parameters.Add("@ObjName1", OleDbType.VarChar).Value = c_left(ObjName1, 40);
                            Cmd.Parameters.Add("@ObjName2", OleDbType.VarChar).Value = c_left(ObjName2, 40);
                            Cmd.Parameters.Add("@ObjName3", OleDbType.VarChar).Value = c_left(ObjName3, 40);
                            Cmd.Parameters.Add("@ObjStrasse", OleDbType.VarChar).Value = c_left(ObjStrasse, 40);
                            Cmd.Parameters.Add("@ObjSPLZ", OleDbType.VarChar).Value = c_left(ObjSPLZ, 10);
                            Cmd.Parameters.Add("@ObjSOrt", OleDbType.VarChar).Value = c_left(ObjSOrt, 40);
                            Cmd.Parameters.Add("@ObjAnsprechpartner", OleDbType.VarChar).Value = c_left(ObjAnsprechpartner, 50);
                            Cmd.Parameters.Add("@Sachbearbeiter", OleDbType.VarChar).Value = c_left(Sachbearbeiter, 20);
                            Cmd.Parameters.Add("@MontageStelle", OleDbType.VarChar).Value = c_left(MontageStelle, 50);
                            Cmd.Parameters.Add("@Status", OleDbType.VarChar).Value = c_left(Status, 50);
                            Cmd.Parameters.Add("@Tel1", OleDbType.VarChar).Value = c_left(Tel1, 50);
                            Cmd.Parameters.Add("@ObjTel1", OleDbType.VarChar).Value = c_left(ObjTel1, 50);
                            Cmd.Parameters.Add("@Anrede", OleDbType.VarChar).Value = c_left(Anrede, 40);
                            Cmd.Parameters.Add("@ObjAnrede", OleDbType.VarChar).Value = c_left(ObjAnrede, 40);
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteScalar();
                                Conn.Close();
                                Rtn = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (Conn.State != ConnectionState.Closed) Conn.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }
        private bool UpdateMySQL()
        {
            string As = "Function Tab_Projekt.Update ";
            bool Rtn = false;
            try
            {
                MySqlConnection Conn = modGlobals.dbProjekt.getConnMySQL();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = "UPDATE " +
                            TableName +
                            " SET  `Bez`=@Bez, " +
                            "`Suchwort`=@Suchwort, " +
                            "`Beschreibung`=@Beschreibung, " +
                            "`Datum`=@Datum, " +
                            "`KundenNr`=@KundenNr, " +
                            "`Matchcode`=@Matchcode, " +
                            "`Name1`=@Name1, " +
                            "`Name2`=@Name2, " +
                            "`Name3`=@Name3, " +
                            "`Straße`=@Strasse, " +
                            "`S-PLZ`=@SPLZ, " +
                            "`S-Ort`=@SOrt, " +
                            "`Ansprechpartner`=@Ansprechpartner, " +
                            "`ObjID`=@ObjID, " +
                            "`Objekt`=@Objekt, " +
                            "`ObjMatchcode`=@ObjMatchcode, " +
                            "`ObjName1`=@ObjName1, " +
                            "`ObjName2`=@ObjName2, " +
                            "`ObjName3`=@ObjName3, " +
                            "`ObjStraße`=@ObjStrasse, " +
                            "`ObjS-PLZ`=@ObjSPLZ, " +
                            "`ObjS-Ort`=@ObjSOrt, " +
                            "`ObjAnsprechpartner`=@ObjAnsprechpartner, " +
                            "`Sachbearbeiter`=@Sachbearbeiter, " +
                            "`MontageStelle`=@MontageStelle, " +
                            "`Status`=@Status, " +
                            "`Tel1`=@Tel1, " +
                            "`ObjTel1`=@ObjTel1, " +
                            "`Anrede`=@Anrede, " +
                            "`ObjAnrede`=@ObjAnrede" +
                            "  WHERE ProjektID = " + Conversions.ToString(ProjektID);

                        using (MySqlCommand Cmd = new MySqlCommand(Sql, Conn))
                        {
                            Cmd.Parameters.AddWithValue("@Bez", c_left(Bez, 50));
                            Cmd.Parameters.AddWithValue("@Suchwort", c_left(Suchwort, 40));
                            Cmd.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            MySqlCommand CmdRef = Cmd;
                            modDB.CmdPars_AddDate(ref CmdRef, "Datum", Datum);
                            Cmd.Parameters.AddWithValue("@KundenNr", KundenNr);
                            Cmd.Parameters.AddWithValue("@Matchcode", c_left(Matchcode, 30));
                            Cmd.Parameters.AddWithValue("@Name1", c_left(Name1, 40));
                            Cmd.Parameters.AddWithValue("@Name2", c_left(Name2, 40));
                            Cmd.Parameters.AddWithValue("@Name3", c_left(Name3, 40));
                            Cmd.Parameters.AddWithValue("@Strasse", c_left(Strasse, 40));
                            Cmd.Parameters.AddWithValue("@SPLZ", c_left(SPLZ, 10));
                            Cmd.Parameters.AddWithValue("@SOrt", c_left(SOrt, 40));
                            Cmd.Parameters.AddWithValue("@Ansprechpartner", c_left(Ansprechpartner, 50));
                            Cmd.Parameters.AddWithValue("@ObjID", ObjID);
                            Cmd.Parameters.AddWithValue("@Objekt", c_left(Objekt, 50));
                            Cmd.Parameters.AddWithValue("@ObjMatchcode", c_left(ObjMatchcode, 30));
                            Cmd.Parameters.AddWithValue("@ObjName1", c_left(ObjName1, 40));
                            Cmd.Parameters.AddWithValue("@ObjName2", c_left(ObjName2, 40));
                            Cmd.Parameters.AddWithValue("@ObjName3", c_left(ObjName3, 40));
                            Cmd.Parameters.AddWithValue("@ObjStrasse", c_left(ObjStrasse, 40));
                            Cmd.Parameters.AddWithValue("@ObjSPLZ", c_left(ObjSPLZ, 10));
                            Cmd.Parameters.AddWithValue("@ObjSOrt", c_left(ObjSOrt, 40));
                            Cmd.Parameters.AddWithValue("@ObjAnsprechpartner", c_left(ObjAnsprechpartner, 50));
                            Cmd.Parameters.AddWithValue("@Sachbearbeiter", c_left(Sachbearbeiter, 20));
                            Cmd.Parameters.AddWithValue("@MontageStelle", c_left(MontageStelle, 50));
                            Cmd.Parameters.AddWithValue("@Status", c_left(Status, 50));
                            Cmd.Parameters.AddWithValue("@Tel1", c_left(Tel1, 50));
                            Cmd.Parameters.AddWithValue("@ObjTel1", c_left(ObjTel1, 50));
                            Cmd.Parameters.AddWithValue("@Anrede", c_left(Anrede, 40));
                            Cmd.Parameters.AddWithValue("@ObjAnrede", c_left(ObjAnrede, 40));
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteScalar();
                                Conn.Close();
                                Rtn = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (Conn.State != ConnectionState.Closed) Conn.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }
        public bool DeleteByFilter(string sFilter)
        {
            string As = "Function Tab_Projekt.DeleteByFilter ";
            bool Rtn = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    Rtn = DeleteByFilterMySQL(sFilter);
                else
                {
                    Rtn = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                modSonst.msgError(Ex);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string As = "Function Tab_Projekt.DeleteByFilterMySQL ";
            bool Rtn = false;
            try
            {
                OleDbConnection Conn = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (OleDbCommand Cmd = new OleDbCommand(Sql, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteScalar();
                                Conn.Close();
                                Rtn = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (Conn.State != ConnectionState.Closed) Conn.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string As = "Function Tab_Projekt.DeleteByFilterAccess ";
            bool Rtn = false;
            try
            {
                MySqlConnection Conn = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(Conn))
                {
                    using (Conn)
                    {
                        string Sql = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (MySqlCommand Cmd = new MySqlCommand(Sql, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                var dr = Cmd.ExecuteScalar();
                                Conn.Close();
                                Rtn = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (Conn.State != ConnectionState.Closed) Conn.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return Rtn;
        }

    }

}
