using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_KdnObj_Base
    {
        //** properties
        //**
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _TableName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _NoMatch;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ObjID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _KundenNr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _GUID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Objekt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjAnrede;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjBriefanrede;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjMatchcode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjAnsprechpartner;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjName1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjName2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjName3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjStrasse;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjSPLZ;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjSOrt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjTel1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjTel2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjTel3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjTel4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjFax;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Objwww;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjBemerkungen;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjHinweis;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _MietvertragNr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SapPartner;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjLaengengrad;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ObjBreitengrad;

        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public string TableName { get => _TableName; set => _TableName = value; }
        public bool NoMatch { get => _NoMatch; set => _NoMatch = value; }

        public int ObjID { get => _ObjID; set => _ObjID = value; }
        public int KundenNr { get => _KundenNr; set => _KundenNr = value; }
        public string GUID { get => _GUID; set => _GUID = value; }
        public string Objekt { get => _Objekt; set => _Objekt = value; }
        public string ObjAnrede { get => _ObjAnrede; set => _ObjAnrede = value; }
        public string ObjBriefanrede { get => _ObjBriefanrede; set => _ObjBriefanrede = value; }
        public string ObjMatchcode { get => _ObjMatchcode; set => _ObjMatchcode = value; }
        public string ObjAnsprechpartner { get => _ObjAnsprechpartner; set => _ObjAnsprechpartner = value; }
        public string ObjName1 { get => _ObjName1; set => _ObjName1 = value; }
        public string ObjName2 { get => _ObjName2; set => _ObjName2 = value; }
        public string ObjName3 { get => _ObjName3; set => _ObjName3 = value; }
        public string ObjStrasse { get => _ObjStrasse; set => _ObjStrasse = value; }
        public string ObjSPLZ { get => _ObjSPLZ; set => _ObjSPLZ = value; }
        public string ObjSOrt { get => _ObjSOrt; set => _ObjSOrt = value; }
        public string ObjTel1 { get => _ObjTel1; set => _ObjTel1 = value; }
        public string ObjTel2 { get => _ObjTel2; set => _ObjTel2 = value; }
        public string ObjTel3 { get => _ObjTel3; set => _ObjTel3 = value; }
        public string ObjTel4 { get => _ObjTel4; set => _ObjTel4 = value; }
        public string ObjFax { get => _ObjFax; set => _ObjFax = value; }
        public string Objwww { get => _Objwww; set => _Objwww = value; }
        public string ObjBemerkungen { get => _ObjBemerkungen; set => _ObjBemerkungen = value; }
        public string ObjHinweis { get => _ObjHinweis; set => _ObjHinweis = value; }
        public string MietvertragNr { get => _MietvertragNr; set => _MietvertragNr = value; }
        public string SapPartner { get => _SapPartner; set => _SapPartner = value; }
        public string ObjLaengengrad { get => _ObjLaengengrad; set => _ObjLaengengrad = value; }
        public string ObjBreitengrad { get => _ObjBreitengrad; set => _ObjBreitengrad = value; }

        //** Object Ctor
        //**
        public Tab_KdnObj_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "KdnObj";
            NoMatch = false;
            ObjID = 0;
            KundenNr = 0;
            GUID = "";
            Objekt = "";
            ObjAnrede = "";
            ObjBriefanrede = "";
            ObjMatchcode = "";
            ObjAnsprechpartner = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjSPLZ = "";
            ObjSOrt = "";
            ObjTel1 = "";
            ObjTel2 = "";
            ObjTel3 = "";
            ObjTel4 = "";
            ObjFax = "";
            Objwww = "";
            ObjBemerkungen = "";
            ObjHinweis = "";
            MietvertragNr = "";
            SapPartner = "";
            ObjLaengengrad = "";
            ObjBreitengrad = "";
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_KdnObj_Base(int _ObjID)
        {
            DBGrp = "ADRESSEN";
            TableName = "KdnObj";
            NoMatch = false;
            ObjID = 0;
            KundenNr = 0;
            GUID = "";
            Objekt = "";
            ObjAnrede = "";
            ObjBriefanrede = "";
            ObjMatchcode = "";
            ObjAnsprechpartner = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjSPLZ = "";
            ObjSOrt = "";
            ObjTel1 = "";
            ObjTel2 = "";
            ObjTel3 = "";
            ObjTel4 = "";
            ObjFax = "";
            Objwww = "";
            ObjBemerkungen = "";
            ObjHinweis = "";
            MietvertragNr = "";
            SapPartner = "";
            ObjLaengengrad = "";
            ObjBreitengrad = "";

            string sSourceFkt = "Sub Tab_KdnObj.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                ObjID = _ObjID;
                String sFilter = "ObjID = " + ObjID;
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        //** Methods
        //**
        public bool Read(int _ObjID)
        {
            string sSourceFkt = "Function Tab_KdnObj.Read ";
            try
            {
                ObjID = _ObjID;
                String sFilter = "ObjID = " + ObjID;
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }


        public bool ReadByFilter(String sFilter, String sOrderBy="")
        {
            string sSourceFkt = "Function Tab_KdnObj.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(String sFilter, String sOrderBy = "")
        {
            string sSourceFkt = "Function Tab_KdnObj.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (OleDbCommand cmd = new OleDbCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                OleDbDataReader dr = cmd.ExecuteReader();
                                ReadData(dr);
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

        private bool ReadByFilterMySQL(String sFilter, String sOrderBy = "")
        {
            string sSourceFkt = "Function Tab_KdnObj.Read ";
            try
            {
                NoMatch = true;
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (MySqlCommand cmd = new MySqlCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                MySqlDataReader dr = cmd.ExecuteReader();
                                ReadData(dr);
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

        public bool ReadData(OleDbDataReader dr)
        {
            string sSourceFkt = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ObjID = modDB.Col_int(dr, "ObjID");
                    KundenNr = modDB.Col_int(dr, "KundenNr");
                    GUID = modDB.Col_Str(dr, "GUID");
                    Objekt = modDB.Col_Str(dr, "Objekt");
                    ObjAnrede = modDB.Col_Str(dr, "ObjAnrede");
                    ObjBriefanrede = modDB.Col_Str(dr, "ObjBriefanrede");
                    ObjMatchcode = modDB.Col_Str(dr, "ObjMatchcode");
                    ObjAnsprechpartner = modDB.Col_Str(dr, "ObjAnsprechpartner");
                    ObjName1 = modDB.Col_Str(dr, "ObjName1");
                    ObjName2 = modDB.Col_Str(dr, "ObjName2");
                    ObjName3 = modDB.Col_Str(dr, "ObjName3");
                    ObjStrasse = modDB.Col_Str(dr, "ObjStraße");
                    ObjSPLZ = modDB.Col_Str(dr, "ObjS-PLZ");
                    ObjSOrt = modDB.Col_Str(dr, "ObjS-Ort");
                    ObjTel1 = modDB.Col_Str(dr, "ObjTel1");
                    ObjTel2 = modDB.Col_Str(dr, "ObjTel2");
                    ObjTel3 = modDB.Col_Str(dr, "ObjTel3");
                    ObjTel4 = modDB.Col_Str(dr, "ObjTel4");
                    ObjFax = modDB.Col_Str(dr, "ObjFax");
                    Objwww = modDB.Col_Str(dr, "Objwww");
                    ObjBemerkungen = modDB.Col_Str(dr, "ObjBemerkungen");
                    ObjHinweis = modDB.Col_Str(dr, "ObjHinweis");
                    MietvertragNr = modDB.Col_Str(dr, "MietvertragNr");
                    SapPartner = modDB.Col_Str(dr, "SapPartner");
                    ObjLaengengrad = modDB.Col_Str(dr, "ObjLaengengrad");
                    ObjBreitengrad = modDB.Col_Str(dr, "ObjBreitengrad");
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

        public bool ReadData(MySqlDataReader dr)
        {
            string sSourceFkt = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ObjID = modDB.Col_int(dr, "ObjID");
                    KundenNr = modDB.Col_int(dr, "KundenNr");
                    GUID = modDB.Col_Str(dr, "GUID");
                    Objekt = modDB.Col_Str(dr, "Objekt");
                    ObjAnrede = modDB.Col_Str(dr, "ObjAnrede");
                    ObjBriefanrede = modDB.Col_Str(dr, "ObjBriefanrede");
                    ObjMatchcode = modDB.Col_Str(dr, "ObjMatchcode");
                    ObjAnsprechpartner = modDB.Col_Str(dr, "ObjAnsprechpartner");
                    ObjName1 = modDB.Col_Str(dr, "ObjName1");
                    ObjName2 = modDB.Col_Str(dr, "ObjName2");
                    ObjName3 = modDB.Col_Str(dr, "ObjName3");
                    ObjStrasse = modDB.Col_Str(dr, "ObjStraße");
                    ObjSPLZ = modDB.Col_Str(dr, "ObjS-PLZ");
                    ObjSOrt = modDB.Col_Str(dr, "ObjS-Ort");
                    ObjTel1 = modDB.Col_Str(dr, "ObjTel1");
                    ObjTel2 = modDB.Col_Str(dr, "ObjTel2");
                    ObjTel3 = modDB.Col_Str(dr, "ObjTel3");
                    ObjTel4 = modDB.Col_Str(dr, "ObjTel4");
                    ObjFax = modDB.Col_Str(dr, "ObjFax");
                    Objwww = modDB.Col_Str(dr, "Objwww");
                    ObjBemerkungen = modDB.Col_Str(dr, "ObjBemerkungen");
                    ObjHinweis = modDB.Col_Str(dr, "ObjHinweis");
                    MietvertragNr = modDB.Col_Str(dr, "MietvertragNr");
                    SapPartner = modDB.Col_Str(dr, "SapPartner");
                    ObjLaengengrad = modDB.Col_Str(dr, "ObjLaengengrad");
                    ObjBreitengrad = modDB.Col_Str(dr, "ObjBreitengrad");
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

        public bool Insert()
        {
            string sSourceFkt = "Function Tab_KdnObj.Insert ";
            bool ret = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    ret = InsertMySQL();
                else
                    ret = InsertAccess();
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return ret;
        }

        private bool InsertAccess()
        {
            string sSourceFkt = "Function Tab_KdnObj.InsertAccess ";
            bool ret = false;
            try
            {

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = "INSERT INTO " + TableName + " ([KundenNr], [GUID], [Objekt], [ObjAnrede], [ObjBriefanrede], [ObjMatchcode], [ObjAnsprechpartner], [ObjName1], [ObjName2], [ObjName3], [ObjStraße], [ObjS-PLZ], [ObjS-Ort], [ObjTel1], [ObjTel2], [ObjTel3], [ObjTel4], [ObjFax], [Objwww], [ObjBemerkungen], [ObjHinweis], [MietvertragNr], [SapPartner], [ObjLaengengrad], [ObjBreitengrad]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        using (OleDbCommand cmd = new OleDbCommand(sqlStr, conn))
                        {
                            cmd.Parameters.Add("@KundenNr", OleDbType.Integer).Value = KundenNr;
                            cmd.Parameters.Add("@GUID", OleDbType.Guid).Value = GUID;
                            cmd.Parameters.Add("@Objekt", OleDbType.VarChar).Value = modAf.c_left(Objekt, 50);
                            cmd.Parameters.Add("@ObjAnrede", OleDbType.VarChar).Value = modAf.c_left(ObjAnrede, 40);
                            cmd.Parameters.Add("@ObjBriefanrede", OleDbType.VarChar).Value = modAf.c_left(ObjBriefanrede, 80);
                            cmd.Parameters.Add("@ObjMatchcode", OleDbType.VarChar).Value = modAf.c_left(ObjMatchcode, 30);
                            cmd.Parameters.Add("@ObjAnsprechpartner", OleDbType.VarChar).Value = modAf.c_left(ObjAnsprechpartner, 40);
                            cmd.Parameters.Add("@ObjName1", OleDbType.VarChar).Value = modAf.c_left(ObjName1, 40);
                            cmd.Parameters.Add("@ObjName2", OleDbType.VarChar).Value = modAf.c_left(ObjName2, 40);
                            cmd.Parameters.Add("@ObjName3", OleDbType.VarChar).Value = modAf.c_left(ObjName3, 40);
                            cmd.Parameters.Add("@ObjStrasse", OleDbType.VarChar).Value = modAf.c_left(ObjStrasse, 40);
                            cmd.Parameters.Add("@ObjSPLZ", OleDbType.VarChar).Value = modAf.c_left(ObjSPLZ, 10);
                            cmd.Parameters.Add("@ObjSOrt", OleDbType.VarChar).Value = modAf.c_left(ObjSOrt, 40);
                            cmd.Parameters.Add("@ObjTel1", OleDbType.VarChar).Value = modAf.c_left(ObjTel1, 50);
                            cmd.Parameters.Add("@ObjTel2", OleDbType.VarChar).Value = modAf.c_left(ObjTel2, 50);
                            cmd.Parameters.Add("@ObjTel3", OleDbType.VarChar).Value = modAf.c_left(ObjTel3, 50);
                            cmd.Parameters.Add("@ObjTel4", OleDbType.VarChar).Value = modAf.c_left(ObjTel4, 50);
                            cmd.Parameters.Add("@ObjFax", OleDbType.VarChar).Value = modAf.c_left(ObjFax, 50);
                            cmd.Parameters.Add("@Objwww", OleDbType.LongVarChar).Value = Objwww;
                            cmd.Parameters.Add("@ObjBemerkungen", OleDbType.LongVarChar).Value = ObjBemerkungen;
                            cmd.Parameters.Add("@ObjHinweis", OleDbType.LongVarChar).Value = ObjHinweis;
                            cmd.Parameters.Add("@MietvertragNr", OleDbType.VarChar).Value = modAf.c_left(MietvertragNr, 40);
                            cmd.Parameters.Add("@SapPartner", OleDbType.VarChar).Value = modAf.c_left(SapPartner, 10);
                            cmd.Parameters.Add("@ObjLaengengrad", OleDbType.VarChar).Value = modAf.c_left(ObjLaengengrad, 32);
                            cmd.Parameters.Add("@ObjBreitengrad", OleDbType.VarChar).Value = modAf.c_left(ObjBreitengrad, 32);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed) conn.Close();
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
            return ret;
        }

        private bool InsertMySQL()
        {
            string sSourceFkt = "Function Tab_KdnObj.InsertMySQL ";
            bool ret = false;
            try
            {

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = "INSERT INTO " + TableName + " (`KundenNr`, `GUID`, `Objekt`, `ObjAnrede`, `ObjBriefanrede`, `ObjMatchcode`, `ObjAnsprechpartner`, `ObjName1`, `ObjName2`, `ObjName3`, `ObjStraße`, `ObjS-PLZ`, `ObjS-Ort`, `ObjTel1`, `ObjTel2`, `ObjTel3`, `ObjTel4`, `ObjFax`, `Objwww`, `ObjBemerkungen`, `ObjHinweis`, `MietvertragNr`, `SapPartner`, `ObjLaengengrad`, `ObjBreitengrad`) VALUES (@KundenNr, @GUID, @Objekt, @ObjAnrede, @ObjBriefanrede, @ObjMatchcode, @ObjAnsprechpartner, @ObjName1, @ObjName2, @ObjName3, @ObjStrasse, @ObjSPLZ, @ObjSOrt, @ObjTel1, @ObjTel2, @ObjTel3, @ObjTel4, @ObjFax, @Objwww, @ObjBemerkungen, @ObjHinweis, @MietvertragNr, @SapPartner, @ObjLaengengrad, @ObjBreitengrad)";

                        using (MySqlCommand cmd = new MySqlCommand(sqlStr, conn))
                        {
                            cmd.Parameters.AddWithValue("@KundenNr", KundenNr);
                            cmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 36));
                            cmd.Parameters.AddWithValue("@Objekt", modAf.c_left(Objekt, 50));
                            cmd.Parameters.AddWithValue("@ObjAnrede", modAf.c_left(ObjAnrede, 40));
                            cmd.Parameters.AddWithValue("@ObjBriefanrede", modAf.c_left(ObjBriefanrede, 80));
                            cmd.Parameters.AddWithValue("@ObjMatchcode", modAf.c_left(ObjMatchcode, 30));
                            cmd.Parameters.AddWithValue("@ObjAnsprechpartner", modAf.c_left(ObjAnsprechpartner, 40));
                            cmd.Parameters.AddWithValue("@ObjName1", modAf.c_left(ObjName1, 40));
                            cmd.Parameters.AddWithValue("@ObjName2", modAf.c_left(ObjName2, 40));
                            cmd.Parameters.AddWithValue("@ObjName3", modAf.c_left(ObjName3, 40));
                            cmd.Parameters.AddWithValue("@ObjStrasse", modAf.c_left(ObjStrasse, 40));
                            cmd.Parameters.AddWithValue("@ObjSPLZ", modAf.c_left(ObjSPLZ, 10));
                            cmd.Parameters.AddWithValue("@ObjSOrt", modAf.c_left(ObjSOrt, 40));
                            cmd.Parameters.AddWithValue("@ObjTel1", modAf.c_left(ObjTel1, 50));
                            cmd.Parameters.AddWithValue("@ObjTel2", modAf.c_left(ObjTel2, 50));
                            cmd.Parameters.AddWithValue("@ObjTel3", modAf.c_left(ObjTel3, 50));
                            cmd.Parameters.AddWithValue("@ObjTel4", modAf.c_left(ObjTel4, 50));
                            cmd.Parameters.AddWithValue("@ObjFax", modAf.c_left(ObjFax, 50));
                            cmd.Parameters.AddWithValue("@Objwww", Objwww);
                            cmd.Parameters.AddWithValue("@ObjBemerkungen", ObjBemerkungen);
                            cmd.Parameters.AddWithValue("@ObjHinweis", ObjHinweis);
                            cmd.Parameters.AddWithValue("@MietvertragNr", modAf.c_left(MietvertragNr, 40));
                            cmd.Parameters.AddWithValue("@SapPartner", modAf.c_left(SapPartner, 10));
                            cmd.Parameters.AddWithValue("@ObjLaengengrad", modAf.c_left(ObjLaengengrad, 32));
                            cmd.Parameters.AddWithValue("@ObjBreitengrad", modAf.c_left(ObjBreitengrad, 32));
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed) conn.Close();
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
            return ret;
        }

        public bool Update()
        {
            string sSourceFkt = "Function Tab_KdnObj.Update ";
            bool ret = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    ret = UpdateMySQL();
                else
                    ret = UpdateAccess();
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return ret;
        }

        public bool UpdateAccess()
        {
            string sSourceFkt = "Function Tab_KdnObj.Update ";
            bool ret = false;
            try
            {

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = "UPDATE " + TableName + " SET  [KundenNr] = ?, [GUID] = ?, [Objekt] = ?, [ObjAnrede] = ?, [ObjBriefanrede] = ?, [ObjMatchcode] = ?, [ObjAnsprechpartner] = ?, [ObjName1] = ?, [ObjName2] = ?, [ObjName3] = ?, [ObjStraße] = ?, [ObjS-PLZ] = ?, [ObjS-Ort] = ?, [ObjTel1] = ?, [ObjTel2] = ?, [ObjTel3] = ?, [ObjTel4] = ?, [ObjBemerkungen] = ?, [ObjHinweis] = ?, [MietvertragNr] = ?, [SapPartner] = ?, [ObjLaengengrad] = ?, [ObjBreitengrad] = ?  WHERE ObjID = " + ObjID;

                        using (OleDbCommand cmd = new OleDbCommand(sqlStr, conn))
                        {
                            cmd.Parameters.Add("@KundenNr", OleDbType.Integer).Value = KundenNr;
                            cmd.Parameters.Add("@GUID", OleDbType.Guid).Value = GUID;
                            cmd.Parameters.Add("@Objekt", OleDbType.VarChar).Value = modAf.c_left(Objekt, 50);
                            cmd.Parameters.Add("@ObjAnrede", OleDbType.VarChar).Value = modAf.c_left(ObjAnrede, 40);
                            cmd.Parameters.Add("@ObjBriefanrede", OleDbType.VarChar).Value = modAf.c_left(ObjBriefanrede, 80);
                            cmd.Parameters.Add("@ObjMatchcode", OleDbType.VarChar).Value = modAf.c_left(ObjMatchcode, 30);
                            cmd.Parameters.Add("@ObjAnsprechpartner", OleDbType.VarChar).Value = modAf.c_left(ObjAnsprechpartner, 40);
                            cmd.Parameters.Add("@ObjName1", OleDbType.VarChar).Value = modAf.c_left(ObjName1, 40);
                            cmd.Parameters.Add("@ObjName2", OleDbType.VarChar).Value = modAf.c_left(ObjName2, 40);
                            cmd.Parameters.Add("@ObjName3", OleDbType.VarChar).Value = modAf.c_left(ObjName3, 40);
                            cmd.Parameters.Add("@ObjStrasse", OleDbType.VarChar).Value = modAf.c_left(ObjStrasse, 40);
                            cmd.Parameters.Add("@ObjSPLZ", OleDbType.VarChar).Value = modAf.c_left(ObjSPLZ, 10);
                            cmd.Parameters.Add("@ObjSOrt", OleDbType.VarChar).Value = modAf.c_left(ObjSOrt, 40);
                            cmd.Parameters.Add("@ObjTel1", OleDbType.VarChar).Value = modAf.c_left(ObjTel1, 50);
                            cmd.Parameters.Add("@ObjTel2", OleDbType.VarChar).Value = modAf.c_left(ObjTel2, 50);
                            cmd.Parameters.Add("@ObjTel3", OleDbType.VarChar).Value = modAf.c_left(ObjTel3, 50);
                            cmd.Parameters.Add("@ObjTel4", OleDbType.VarChar).Value = modAf.c_left(ObjTel4, 50);
                            cmd.Parameters.Add("@ObjBemerkungen", OleDbType.LongVarChar).Value = ObjBemerkungen;
                            cmd.Parameters.Add("@ObjHinweis", OleDbType.LongVarChar).Value = ObjHinweis;
                            cmd.Parameters.Add("@MietvertragNr", OleDbType.VarChar).Value = modAf.c_left(MietvertragNr, 40);
                            cmd.Parameters.Add("@SapPartner", OleDbType.VarChar).Value = modAf.c_left(SapPartner, 10);
                            cmd.Parameters.Add("@ObjLaengengrad", OleDbType.VarChar).Value = modAf.c_left(ObjLaengengrad, 32);
                            cmd.Parameters.Add("@ObjBreitengrad", OleDbType.VarChar).Value = modAf.c_left(ObjBreitengrad, 32);

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed) conn.Close();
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
            return ret;
        }

        private bool UpdateMySQL()
        {
            string sSourceFkt = "Function Tab_KdnObj.Update ";
            bool ret = false;
            try
            {

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = "UPDATE " + TableName + " SET  `KundenNr`=@KundenNr, `GUID`=@GUID, `Objekt`=@Objekt, `ObjAnrede`=@ObjAnrede, `ObjBriefanrede`=@ObjBriefanrede, `ObjMatchcode`=@ObjMatchcode, `ObjAnsprechpartner`=@ObjAnsprechpartner, `ObjName1`=@ObjName1, `ObjName2`=@ObjName2, `ObjName3`=@ObjName3, `ObjStraße`=@ObjStrasse, `ObjS-PLZ`=@ObjSPLZ, `ObjS-Ort`=@ObjSOrt, `ObjTel1`=@ObjTel1, `ObjTel2`=@ObjTel2, `ObjTel3`=@ObjTel3, `ObjTel4`=@ObjTel4, `ObjBemerkungen`=@ObjBemerkungen, `ObjHinweis`=@ObjHinweis, `MietvertragNr`=@MietvertragNr, `SapPartner`=@SapPartner, `ObjLaengengrad`=@ObjLaengengrad, `ObjBreitengrad`=@ObjBreitengrad  WHERE ObjID = " + ObjID;

                        using (MySqlCommand cmd = new MySqlCommand(sqlStr, conn))
                        {
                            cmd.Parameters.AddWithValue("@KundenNr", KundenNr);
                            cmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 36));
                            cmd.Parameters.AddWithValue("@Objekt", modAf.c_left(Objekt, 50));
                            cmd.Parameters.AddWithValue("@ObjAnrede", modAf.c_left(ObjAnrede, 40));
                            cmd.Parameters.AddWithValue("@ObjBriefanrede", modAf.c_left(ObjBriefanrede, 80));
                            cmd.Parameters.AddWithValue("@ObjMatchcode", modAf.c_left(ObjMatchcode, 30));
                            cmd.Parameters.AddWithValue("@ObjAnsprechpartner", modAf.c_left(ObjAnsprechpartner, 40));
                            cmd.Parameters.AddWithValue("@ObjName1", modAf.c_left(ObjName1, 40));
                            cmd.Parameters.AddWithValue("@ObjName2", modAf.c_left(ObjName2, 40));
                            cmd.Parameters.AddWithValue("@ObjName3", modAf.c_left(ObjName3, 40));
                            cmd.Parameters.AddWithValue("@ObjStrasse", modAf.c_left(ObjStrasse, 40));
                            cmd.Parameters.AddWithValue("@ObjSPLZ", modAf.c_left(ObjSPLZ, 10));
                            cmd.Parameters.AddWithValue("@ObjSOrt", modAf.c_left(ObjSOrt, 40));
                            cmd.Parameters.AddWithValue("@ObjTel1", modAf.c_left(ObjTel1, 50));
                            cmd.Parameters.AddWithValue("@ObjTel2", modAf.c_left(ObjTel2, 50));
                            cmd.Parameters.AddWithValue("@ObjTel3", modAf.c_left(ObjTel3, 50));
                            cmd.Parameters.AddWithValue("@ObjTel4", modAf.c_left(ObjTel4, 50));
                            cmd.Parameters.AddWithValue("@ObjBemerkungen", ObjBemerkungen);
                            cmd.Parameters.AddWithValue("@ObjHinweis", ObjHinweis);
                            cmd.Parameters.AddWithValue("@MietvertragNr", modAf.c_left(MietvertragNr, 40));
                            cmd.Parameters.AddWithValue("@SapPartner", modAf.c_left(SapPartner, 10));
                            cmd.Parameters.AddWithValue("@ObjLaengengrad", modAf.c_left(ObjLaengengrad, 32));
                            cmd.Parameters.AddWithValue("@ObjBreitengrad", modAf.c_left(ObjBreitengrad, 32));

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed) conn.Close();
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
            return ret;
        }

        public bool DeleteByFilter(String sFilter)
        {
            string sSourceFkt = "Function Tab_KdnObj.DeleteByFilter ";
            bool ret = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    ret= DeleteByFilterMySQL(sFilter);
                else
                    ret =DeleteByFilterAccess(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return ret;
        }

        private bool DeleteByFilterAccess(String sFilter)
        {
            string sSourceFkt = "Function Tab_KdnObj.DeleteByFilterMySQL ";
            bool ret = false;
            try
            {

                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (OleDbCommand cmd = new OleDbCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed) conn.Close();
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
            return ret;
        }

        private bool DeleteByFilterMySQL(String sFilter)
        {
            string sSourceFkt = "Function Tab_KdnObj.DeleteByFilterAccess ";
            bool ret = false;
            try
            {

                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        String sqlStr = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (MySqlCommand cmd = new MySqlCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed) conn.Close();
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
            return ret;
        }        
    }
}
