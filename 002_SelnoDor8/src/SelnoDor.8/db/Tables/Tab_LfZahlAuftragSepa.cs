using System;
using System.Data;
using System.Data.OleDb;
using MySqlConn = MySql.Data.MySqlClient.MySqlConnection;
using MySqlData = MySql.Data.MySqlClient.MySqlDataAdapter;
using MySqlCmd = MySql.Data.MySqlClient.MySqlCommand;
using MySqlPar = MySql.Data.MySqlClient.MySqlParameter;
using MySqlDR = MySql.Data.MySqlClient.MySqlDataReader;
using System.Windows.Forms;
namespace IxneLia
{
    public class Tab_LfZahlAuftragSepa
    {
        // - -- --- Class instance public Variables

        public string DBGrp { get; set; }

        public string TableName { get; set; }

        public bool NoMatch { get; set; }
        public int ID { get; set; }
        public string AG_IBAN { get; set; }
        public string AG_BIC { get; set; }
        public string PmtInfId { get; set; }
        public int LcCode { get; set; }
        public int SeqType { get; set; }
        public string CdtrId { get; set; }
        public string Art { get; set; }
        public DateTime Datum { get; set; }
        public DateTime DatAusfuehrung { get; set; }
        public string AG_Name_1 { get; set; }
        public string AG_Name_2 { get; set; }
        public string AG_Strasse { get; set; }
        public string AG_PLZ { get; set; }
        public string AG_Ort { get; set; }
        public string AG_Bank { get; set; }
        public string Waehrung { get; set; }
        public Double Summe_EUR { get; set; }
        public string Begleitzettel_Pfad { get; set; }

        /// <summary>
        /// Initialisierung ohne ID
        /// </summary>
        public Tab_LfZahlAuftragSepa()
        {
           DBGrp = "BESTELL";
           TableName = "LfZahlAuftragSepa";

           NoMatch = false;
           ID = 0;
           AG_IBAN = "";
           AG_BIC = "";
           PmtInfId = "";
           LcCode = 0;
           SeqType = 0;
           CdtrId = "";
           Art = "";
           AG_Name_1 = "";
           AG_Name_2 = "";
           AG_Strasse = "";
           AG_PLZ = "";
           AG_Ort = "";
           AG_Bank = "";
           Waehrung = "";
           Summe_EUR = 0.0;
           Begleitzettel_Pfad = "";

            modDB.DB_Check_Init(DBGrp);

        }
        /// <summary>
        /// Initialisierung mit ID, die geladen wird.
        /// </summary>
        /// <param name="_ID"></param>
        public Tab_LfZahlAuftragSepa(int _ID)
        {
           DBGrp = "BESTELL";
           TableName = "LfZahlAuftragSepa";

           NoMatch = false;
           ID = 0;
           AG_IBAN = "";
           AG_BIC = "";
           PmtInfId = "";
           LcCode = 0;
           SeqType = 0;
           CdtrId = "";
           Art = "";
           AG_Name_1 = "";
           AG_Name_2 = "";
           AG_Strasse = "";
           AG_PLZ = "";
           AG_Ort = "";
           AG_Bank = "";
           Waehrung = "";
           Summe_EUR = 0.0;
           Begleitzettel_Pfad = "";

           string subLoc = "Sub Tab_LfZahlAuftragSepa.new " + _ID;
            
            try
            {
                modDB.DB_Check_Init(DBGrp);

                ID = _ID;
                Read(ID);
                return;
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
        }

        /// <summary>
        /// Liest den Datensatz mit angegebener ID 
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns>true wenn gefunden 
        /// </returns>
        public bool Read(int _ID)
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.Read " + _ID;

            try
            {
                ID = _ID;
                String sFilter;

                sFilter = ("ID = " + ID);
                ReadByFilter(sFilter);
                return (!NoMatch);
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (!NoMatch);
        }

        /// <summary>
        /// Read by filter string.
        /// Filters are like: var = value (and maybe with wildcards *)
        ///     Use AND to construct complex filters like:
        ///     var1 = value1 AND va2 = value2
        ///     
        /// Attention: For String filters take single quotes around the value: in = 'VG'
        ///            In mysql a field name can be get rid of biggies: ``, 
        ///            but the name is changed to ? in msAccess: [MengenProBestell] = 1  
        /// </summary>
        /// <param name="sFilter"></param>
        /// <returns>true wenn gefunden 
        /// </returns>
        public bool ReadByFilter(string sFilter)
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.ReadByFilter " + sFilter;

            try
            {
                if (modGlobals.dbBestell.IsMySQL)
                    ReadByFilterMySQL(sFilter);
                else
                    ReadByFilterAccess(sFilter);
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (!NoMatch);
        }

        private bool ReadByFilterAccess(string sFilter)
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.ReadByFilterAccess " + sFilter;

            try
            {
                NoMatch = true;

                using (OleDbConnection conn = modGlobals.dbBestell.getConnOleDB())
                {
                    if (conn != null)
                    {
                        string strsql = "SELECT * FROM " + this.TableName;

                        if (!string.IsNullOrEmpty(sFilter))
                        {
                            // wegen MySql format - hier Kompatibilitaet einbauen
                            sFilter = sFilter.Replace("*", "%");
                            strsql = strsql + " WHERE " + sFilter;
                        }
                        using (OleDbCommand cmd = new OleDbCommand(strsql))
                        {
                            cmd.Connection = conn;

                            try
                            {
                                conn.Open();
                                using (OleDbDataReader reader = cmd.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        ID = modDB.Col_int(reader, "ID");
                                        AG_IBAN = modDB.Col_Str(reader, "AG_IBAN", 0);
                                        AG_BIC = modDB.Col_Str(reader, "AG_BIC", 0);
                                        PmtInfId = modDB.Col_Str(reader, "PmtInfId", 0);
                                        LcCode = modDB.Col_int(reader, "LcCode");
                                        SeqType = modDB.Col_int(reader, "SeqType");
                                        CdtrId = modDB.Col_Str(reader, "CdtrId", 0);
                                        Art = modDB.Col_Str(reader, "Art", 0);
                                        Datum = modDB.Col_date(reader, "Datum");
                                        DatAusfuehrung = modDB.Col_date(reader, "DatAusführung");
                                        AG_Name_1 = modDB.Col_Str(reader, "AG_Name_1", 0);
                                        AG_Name_2 = modDB.Col_Str(reader, "AG_Name_2", 0);
                                        AG_Strasse = modDB.Col_Str(reader, "AG_Strasse", 0);
                                        AG_PLZ = modDB.Col_Str(reader, "AG_PLZ", 0);
                                        AG_Ort = modDB.Col_Str(reader, "AG_Ort", 0);
                                        AG_Bank = modDB.Col_Str(reader, "AG_Bank", 0);
                                        Waehrung = modDB.Col_Str(reader, "Währung", 0);
                                        Summe_EUR = modDB.Col_dbl(reader, "Summe_EUR");
                                        Begleitzettel_Pfad = modDB.Col_Str(reader, "Begleitzettel_Pfad", 0);
                                        NoMatch = false;
                                        break;
                                    }
                                }
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                System.Exception e = ex;
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (!NoMatch);
        }

        private bool ReadByFilterMySQL(string sFilter)
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.Read " + ID;
            
            try
            {
                NoMatch = true;

                using (MySqlConn conn = modGlobals.dbBestell.getConnMySQL())
                {

                    if (conn != null)
                    {
                        string strsql = "SELECT * FROM " + this.TableName;

                        if (!string.IsNullOrEmpty(sFilter))
                        {
                            // wegen MySql format - hier Kompatibilitaet einbauen
                            sFilter = sFilter.Replace("*", "%");
                            strsql = strsql + " WHERE " + sFilter;
                        }

                        using (MySqlCmd cmd = new MySqlCmd(strsql, conn))
                        {
                            try
                            {
                                conn.Open();
                                using (MySqlDR reader = cmd.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        ID = modDB.Col_int(reader, "ID");
                                        AG_IBAN = modDB.Col_Str(reader, "AG_IBAN", 0);
                                        AG_BIC = modDB.Col_Str(reader, "AG_BIC", 0);
                                        PmtInfId = modDB.Col_Str(reader, "PmtInfId", 0);
                                        LcCode = modDB.Col_int(reader, "LcCode");
                                        SeqType = modDB.Col_int(reader, "SeqType");
                                        CdtrId = modDB.Col_Str(reader, "CdtrId", 0);
                                        Art = modDB.Col_Str(reader, "Art", 0);
                                        Datum = modDB.Col_date(reader, "Datum");
                                        DatAusfuehrung = modDB.Col_date(reader, "DatAusführung");
                                        AG_Name_1 = modDB.Col_Str(reader, "AG_Name_1", 0);
                                        AG_Name_2 = modDB.Col_Str(reader, "AG_Name_2", 0);
                                        AG_Strasse = modDB.Col_Str(reader, "AG_Strasse", 0);
                                        AG_PLZ = modDB.Col_Str(reader, "AG_PLZ", 0);
                                        AG_Ort = modDB.Col_Str(reader, "AG_Ort", 0);
                                        AG_Bank = modDB.Col_Str(reader, "AG_Bank", 0);
                                        Waehrung = modDB.Col_Str(reader, "Währung", 0);
                                        Summe_EUR = modDB.Col_dbl(reader, "Summe_EUR");
                                        Begleitzettel_Pfad = modDB.Col_Str(reader, "Begleitzettel_Pfad", 0);
                                        NoMatch = false;
                                        break;
                                    }
                                }

                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                System.Exception e = ex;
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (!NoMatch);
        }

        
        /// <summary>
        /// Datensatz anlegen
        /// </summary>
        public bool Insert()
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.Insert ";
            bool bInserted = false;

            try
            {
                if (modGlobals.dbBestell.IsMySQL)
                    bInserted = InsertMySQL();
                else
                    bInserted = InsertAccess();
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (bInserted);
        }

        private bool InsertAccess()
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.InsertAccess ";
            bool bInserted = false;

            try
            {
                using (OleDbConnection conn = modGlobals.dbBestell.getConnOleDB())
                {
                    if (conn != null)
                    {
                        // Parameter mit ? markiert
                        String strsql = "INSERT INTO " + this.TableName +
                                    " ([AG_IBAN], [AG_BIC], [PmtInfId], [LcCode], [SeqType], [CdtrId], [Art], [Datum], [DatAusführung], [AG_Name_1], [AG_Name_2], [AG_Strasse], [AG_PLZ], [AG_Ort], [AG_Bank], [Währung], [Summe_EUR], [Begleitzettel_Pfad]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        using (OleDbCommand cmd = new OleDbCommand(strsql, conn))
                        {
                            // Parametrisierte Query: Parameter nach ? in Reihenfolge in Query Zuweisen
                            // Parameter Zuweisungen
                            cmd.Parameters.Add("@AG_IBAN", OleDbType.VarChar).Value = modAf.c_left(AG_IBAN, 34);
                            cmd.Parameters.Add("@AG_BIC", OleDbType.VarChar).Value = modAf.c_left(AG_BIC, 15);
                            cmd.Parameters.Add("@PmtInfId", OleDbType.VarChar).Value = modAf.c_left(PmtInfId, 35);
                            cmd.Parameters.Add("@LcCode", OleDbType.Integer).Value = LcCode;
                            cmd.Parameters.Add("@SeqType", OleDbType.Integer).Value = SeqType;
                            cmd.Parameters.Add("@CdtrId", OleDbType.VarChar).Value = modAf.c_left(CdtrId, 50);
                            cmd.Parameters.Add("@Art", OleDbType.VarChar).Value = modAf.c_left(Art, 1);
                            OleDbCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "Datum", Datum);
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DatAusfuehrung", DatAusfuehrung);
                            cmd.Parameters.Add("@AG_Name_1", OleDbType.VarChar).Value = modAf.c_left(AG_Name_1, 70);
                            cmd.Parameters.Add("@AG_Name_2", OleDbType.VarChar).Value = modAf.c_left(AG_Name_2, 70);
                            cmd.Parameters.Add("@AG_Strasse", OleDbType.VarChar).Value = modAf.c_left(AG_Strasse, 50);
                            cmd.Parameters.Add("@AG_PLZ", OleDbType.VarChar).Value = modAf.c_left(AG_PLZ, 8);
                            cmd.Parameters.Add("@AG_Ort", OleDbType.VarChar).Value = modAf.c_left(AG_Ort, 50);
                            cmd.Parameters.Add("@AG_Bank", OleDbType.VarChar).Value = modAf.c_left(AG_Bank, 50);
                            cmd.Parameters.Add("@Waehrung", OleDbType.VarChar).Value = modAf.c_left(Waehrung, 3);
                            cmd.Parameters.Add("@Summe_EUR", OleDbType.Double).Value = Summe_EUR;
                            cmd.Parameters.Add("@Begleitzettel_Pfad", OleDbType.VarChar).Value = modAf.c_left(Begleitzettel_Pfad, 250);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bInserted = true;
                            }
                            catch (Exception ex)
                            {
                                System.Exception e = ex;
                                if (conn.State != ConnectionState.Closed) { conn.Close(); }
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (bInserted);
        }


        private bool InsertMySQL()
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.InsertMySQL ";
            bool bInserted = false;

            try
            {
                using (MySqlConn conn = modGlobals.dbBestell.getConnMySQL())
                {
                    if (conn != null)
                    {
                        // Parameter mit @ statt ? markiert

                        String strsql = "INSERT INTO " + this.TableName +
                                        " (`AG_IBAN`, `AG_BIC`, `PmtInfId`, `LcCode`, `SeqType`, `CdtrId`, `Art`, `Datum`, `DatAusführung`, `AG_Name_1`, `AG_Name_2`, `AG_Strasse`, `AG_PLZ`, `AG_Ort`, `AG_Bank`, `Währung`, `Summe_EUR`, `Begleitzettel_Pfad`) " +
                                        "VALUES (@AG_IBAN, @AG_BIC, @PmtInfId, @LcCode, @SeqType, @CdtrId, @Art, @Datum, @DatAusfuehrung, @AG_Name_1, @AG_Name_2, @AG_Strasse, @AG_PLZ, @AG_Ort, @AG_Bank, @Waehrung, @Summe_EUR, @Begleitzettel_Pfad)";

                        using (MySqlCmd cmd = new MySqlCmd(strsql, conn))
                        {
                            // Parametrisierte Query: Parameter in Query mit @ markiert, Zuweisung zum Query beliebig
                            // Parameter Zuweisungen
                            cmd.Parameters.AddWithValue("@AG_IBAN", (String)modAf.c_left(AG_IBAN, 34));
                            cmd.Parameters.AddWithValue("@AG_BIC", (String)modAf.c_left(AG_BIC, 15));
                            cmd.Parameters.AddWithValue("@PmtInfId", (String)modAf.c_left(PmtInfId, 35));
                            cmd.Parameters.AddWithValue("@LcCode", (int)LcCode);
                            cmd.Parameters.AddWithValue("@SeqType", (int)SeqType);
                            cmd.Parameters.AddWithValue("@CdtrId", (String)modAf.c_left(CdtrId, 50));
                            cmd.Parameters.AddWithValue("@Art", (String)modAf.c_left(Art, 1));
                            MySqlCmd cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "Datum", Datum);
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DatAusfuehrung", DatAusfuehrung);
                            cmd.Parameters.AddWithValue("@AG_Name_1", (String)modAf.c_left(AG_Name_1, 70));
                            cmd.Parameters.AddWithValue("@AG_Name_2", (String)modAf.c_left(AG_Name_2, 70));
                            cmd.Parameters.AddWithValue("@AG_Strasse", (String)modAf.c_left(AG_Strasse, 50));
                            cmd.Parameters.AddWithValue("@AG_PLZ", (String)modAf.c_left(AG_PLZ, 8));
                            cmd.Parameters.AddWithValue("@AG_Ort", (String)modAf.c_left(AG_Ort, 50));
                            cmd.Parameters.AddWithValue("@AG_Bank", (String)modAf.c_left(AG_Bank, 50));
                            cmd.Parameters.AddWithValue("@Waehrung", (String)modAf.c_left(Waehrung, 3));
                            cmd.Parameters.AddWithValue("@Summe_EUR", (Double)Summe_EUR);
                            cmd.Parameters.AddWithValue("@Begleitzettel_Pfad", (String)modAf.c_left(Begleitzettel_Pfad, 250));
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bInserted = true;
                            }
                            catch (Exception ex)
                            {
                                System.Exception e = ex;
                                if (conn.State != ConnectionState.Closed) { conn.Close(); }
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (bInserted);
        }

        /// <summary>
        /// Update 
        /// </summary>
        /// <returns></returns>

        public bool Update()
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.Update ";
            bool bUpdated = false;

            try
            {
                if (modGlobals.dbBestell.IsMySQL)
                    bUpdated = UpdateMySQL();
                else
                    bUpdated = UpdateAccess();
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (bUpdated);
        }

        public bool UpdateAccess()
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.Update ";
            bool bUpdated = false;
            
            try
            {
                using (OleDbConnection conn = modGlobals.dbBestell.getConnOleDB())
                {

                    if (conn != null)
                    {
                        // Parameter mit ? markiert
                        String strsql = "UPDATE " + this.TableName + " SET " + 
                                        " [DatAusführung] = ?, [Begleitzettel_Pfad] = ? ";

                        // wegen Where ID
                        strsql = strsql + " WHERE [ID] = ?";

                        using (OleDbCommand cmd = new OleDbCommand(strsql, conn))
                        {
                            // Parametrisierte Query: Parameter nach ? in Reihenfolge in Query Zuweisen
                            // Parameter Zuweisungen
                            OleDbCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DatAusfuehrung", DatAusfuehrung);
                            cmd.Parameters.Add("@Begleitzettel_Pfad", OleDbType.VarChar).Value = modAf.c_left(Begleitzettel_Pfad, 250);

                            cmd.Parameters.Add("@ID", OleDbType.Integer).Value = ID;
                            
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bUpdated = true;
                            }
                            catch (Exception ex)
                            {
                                System.Exception e = ex;
                                if (conn.State != ConnectionState.Closed) { conn.Close(); }
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (bUpdated);
        }

        private bool UpdateMySQL()
        {
            string funcLoc = "Function Tab_LfZahlAuftragSepa.Update ";
            bool bUpdated = false;

            try
            {
                using (MySqlConn conn = modGlobals.dbBestell.getConnMySQL())
                {

                    if (conn != null)
                    {
                        // Parameter mit @ statt ? markiert

                        String strsql = "UPDATE " + this.TableName +
                                    " SET  `DatAusführung`=@DatAusfuehrung, `Begleitzettel_Pfad`=@Begleitzettel_Pfad ";

                        // wegen Where ID
                        strsql = strsql + " WHERE ID = @ID";

                        using (MySqlCmd cmd = new MySqlCmd(strsql, conn))
                        {
                            // Parametrisierte Query: Parameter in Query mit @ markiert, Zuweisung zum Query beliebig
                            // Parameter Zuweisungen
                            MySqlCmd cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DatAusfuehrung", DatAusfuehrung);
                            cmd.Parameters.AddWithValue("@Begleitzettel_Pfad", (String)modAf.c_left(Begleitzettel_Pfad, 250));
                            cmd.Parameters.AddWithValue("@ID", (int)ID);

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bUpdated = true;
                            }
                            catch (Exception ex)
                            {
                                System.Exception e = ex;
                                if (conn.State != ConnectionState.Closed) { conn.Close(); }
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                modSonst.msgError(e);
            }
            return (bUpdated);
        }
    }
}
