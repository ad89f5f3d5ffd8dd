using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_Kdn_Base
    {

    public string DBGrp { get; set; }

    public string TableName { get; set; }

    public bool NoMatch { get; set; }

    public int Nr { get; set; }

    public string Matchcode { get; set; }

    public string Anrede { get; set; }

    public string Name1 { get; set; }

    public string Name2 { get; set; }

    public string Name3 { get; set; }

    public string Strasse { get; set; }

    public string SPLZ { get; set; }

    public string SOrt { get; set; }

    public string Ansprechpartner { get; set; }

    public string Briefanrede { get; set; }

    public string Tel1 { get; set; }

    public string Tel2 { get; set; }

    public string Tel3 { get; set; }

    public string Tel4 { get; set; }

    public string Fax { get; set; }

    public string Bemerkungen { get; set; }

    public string Hinweis { get; set; }

    public double MwSt { get; set; }

    public bool KzMwStAnwenden { get; set; }

    public int ArtikelTreeID { get; set; }


    // Constructor
    public Tab_Kdn_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "Kdn";
            NoMatch = false;
            Nr = 0;
            Matchcode = "";
            Anrede = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Ansprechpartner = "";
            Briefanrede = "";
            Tel1 = "";
            Tel2 = "";
            Tel3 = "";
            Tel4 = "";
            Fax = "";
            Bemerkungen = "";
            Hinweis = "";
            MwSt = default;
            KzMwStAnwenden = false;
            ArtikelTreeID = 0;

            modDB.DB_Check_Init(DBGrp);
        }

        // Consstructor
        public Tab_Kdn_Base(int _Nr)
        {
            DBGrp = "ADRESSEN";
            TableName = "Kdn";
            NoMatch = false;
            Nr = 0;
            Matchcode = "";
            Anrede = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Ansprechpartner = "";
            Briefanrede = "";
            Tel1 = "";
            Tel2 = "";
            Tel3 = "";
            Tel4 = "";
            Fax = "";
            Bemerkungen = "";
            Hinweis = "";
            MwSt = default;
            KzMwStAnwenden = false;
            ArtikelTreeID = 0;

            string sFilter;

            const string rName = "Sub Tab_Kdn.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Nr = _Nr;

                sFilter = "Nr = " + Conversions.ToString(_Nr);
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // Entry
        public bool Read(int _Nr)
        {
            string sFilter;

            const string rName = "Function Tab_Kdn.Read ";
            try
            {
                Nr = _Nr;
                sFilter = "Nr = " + Conversions.ToString(Nr);
                ReadByFilter(sFilter);
            }

            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        // Entry
        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string rName = "Function Tab_Kdn.ReadByFilter " + sFilter;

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
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;        // Return True, if read successfuly
        }

        // Entry
        bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string rName = "Function Tab_Kdn.ReadByFilterAccess " + sFilter;

            try
            {
                string sql;

                NoMatch = true;

                using (OleDbConnection Cnn = modGlobals.dbAdressen.getConnOleDB())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (OleDbCommand dbCmd = new OleDbCommand(sql, Cnn))
                        {
                            try
                            {
                                Cnn.Open();
                                OleDbDataReader dr = dbCmd.ExecuteReader();
                                ReadData(dr);
                                Cnn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;        // Return True, if read successfuly
        }

        // Entry
        bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            const string rName = "Function Tab_Kdn.Read ";

            try
            {
                string sql;

                NoMatch = true;

                using (MySqlConnection Cnn = modGlobals.dbAdressen.getConnMySQL())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (MySqlCommand dbCmd = new MySqlCommand(sql, Cnn))
                        {
                            try
                            {
                                Cnn.Open();
                                MySqlDataReader dr = dbCmd.ExecuteReader();
                                ReadData(dr);
                                Cnn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;        // Return True, if read successfuly
        }

        // Read-Data Funktion
        public bool ReadData(OleDbDataReader dr)
        {
            const string rName = "Function Tab_ArtikelTree.ReadData ";

            try
            {
                if (dr.Read())
                {
                    Nr = modDB.Col_int(dr, "Nr");
                    Matchcode = modDB.Col_Str(dr, "Matchcode");
                    Anrede = modDB.Col_Str(dr, "Anrede");
                    Name1 = modDB.Col_Str(dr, "Name1");
                    Name2 = modDB.Col_Str(dr, "Name2");
                    Name3 = modDB.Col_Str(dr, "Name3");
                    Strasse = modDB.Col_Str(dr, "Straße");
                    SPLZ = modDB.Col_Str(dr, "S-PLZ");
                    SOrt = modDB.Col_Str(dr, "S-Ort");
                    Ansprechpartner = modDB.Col_Str(dr, "Ansprechpartner");
                    Briefanrede = modDB.Col_Str(dr, "Briefanrede");
                    Tel1 = modDB.Col_Str(dr, "Tel1");
                    Tel2 = modDB.Col_Str(dr, "Tel2");
                    Tel3 = modDB.Col_Str(dr, "Tel3");
                    Tel4 = modDB.Col_Str(dr, "Tel4");
                    Fax = modDB.Col_Str(dr, "Fax");
                    Bemerkungen = modDB.Col_Str(dr, "Bemerkungen");
                    Hinweis = modDB.Col_Str(dr, "Hinweis");
                    MwSt = modDB.Col_dbl(dr, "MwSt");
                    KzMwStAnwenden = modDB.Col_bool(dr, "KzMwStAnwenden");
                    ArtikelTreeID = modDB.Col_int(dr, "ArtikelTreeID");

                    NoMatch = false;        // MATCH !
                }
                else
                {
                    NoMatch = true;         // NO MATCH !
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;        // Return True, if read successfuly
        }

        // Read-Data Funktion
        public bool ReadData(MySqlDataReader dr)
        {
            const string rName = "Function Tab_ArtikelTree.ReadData ";

            try
            {
                if (dr.Read())
                {
                    Nr = modDB.Col_int(dr, "Nr");
                    Matchcode = modDB.Col_Str(dr, "Matchcode");
                    Anrede = modDB.Col_Str(dr, "Anrede");
                    Name1 = modDB.Col_Str(dr, "Name1");
                    Name2 = modDB.Col_Str(dr, "Name2");
                    Name3 = modDB.Col_Str(dr, "Name3");
                    Strasse = modDB.Col_Str(dr, "Straße");
                    SPLZ = modDB.Col_Str(dr, "S-PLZ");
                    SOrt = modDB.Col_Str(dr, "S-Ort");
                    Ansprechpartner = modDB.Col_Str(dr, "Ansprechpartner");
                    Briefanrede = modDB.Col_Str(dr, "Briefanrede");
                    Tel1 = modDB.Col_Str(dr, "Tel1");
                    Tel2 = modDB.Col_Str(dr, "Tel2");
                    Tel3 = modDB.Col_Str(dr, "Tel3");
                    Tel4 = modDB.Col_Str(dr, "Tel4");
                    Fax = modDB.Col_Str(dr, "Fax");
                    Bemerkungen = modDB.Col_Str(dr, "Bemerkungen");
                    Hinweis = modDB.Col_Str(dr, "Hinweis");
                    MwSt = modDB.Col_dbl(dr, "MwSt");
                    KzMwStAnwenden = modDB.Col_bool(dr, "KzMwStAnwenden");
                    ArtikelTreeID = modDB.Col_int(dr, "ArtikelTreeID");

                    NoMatch = false;        // MATCH !
                }
                else
                {
                    NoMatch = true;         // NO MATCH !
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return !NoMatch;        // Return True, if read successfuly
        }

        // Entry
        public bool Insert()
        {
            const string rName = "Function Tab_Kdn.Insert ";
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
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return b;
        }

        // Entry
        bool InsertAccess()
        {
            const string rName = "Function Tab_Kdn.InsertAccess ";
            bool b = false;

            try
            {
                string sql;
                using (OleDbConnection Cnn = modGlobals.dbAdressen.getConnOleDB())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = "INSERT INTO " + TableName + " ([Nr], [Matchcode], [Anrede], [Name1], [Name2], [Name3], [Straße], [S-PLZ], [S-Ort], [Ansprechpartner], [Briefanrede], [Tel1], [Tel2], [Tel3], [Tel4], [Fax], [Bemerkungen], [Hinweis], [MwSt], [KzMwStAnwenden], [ArtikelTreeID]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand dbCmd = new OleDbCommand(sql, Cnn))
                        {
                            dbCmd.Parameters.Add("@Nr", OleDbType.Integer).Value = Nr;
                            dbCmd.Parameters.Add("@Matchcode", OleDbType.VarChar).Value = modAf.c_left(Matchcode, 30);
                            dbCmd.Parameters.Add("@Anrede", OleDbType.VarChar).Value = modAf.c_left(Anrede, 40);
                            dbCmd.Parameters.Add("@Name1", OleDbType.VarChar).Value = modAf.c_left(Name1, 40);
                            dbCmd.Parameters.Add("@Name2", OleDbType.VarChar).Value = modAf.c_left(Name2, 40);
                            dbCmd.Parameters.Add("@Name3", OleDbType.VarChar).Value = modAf.c_left(Name3, 40);
                            dbCmd.Parameters.Add("@Strasse", OleDbType.VarChar).Value = modAf.c_left(Strasse, 40);
                            dbCmd.Parameters.Add("@SPLZ", OleDbType.VarChar).Value = modAf.c_left(SPLZ, 10);
                            dbCmd.Parameters.Add("@SOrt", OleDbType.VarChar).Value = modAf.c_left(SOrt, 40);
                            dbCmd.Parameters.Add("@Ansprechpartner", OleDbType.VarChar).Value = modAf.c_left(Ansprechpartner, 40);
                            dbCmd.Parameters.Add("@Briefanrede", OleDbType.VarChar).Value = modAf.c_left(Briefanrede, 80);
                            dbCmd.Parameters.Add("@Tel1", OleDbType.VarChar).Value = modAf.c_left(Tel1, 50);
                            dbCmd.Parameters.Add("@Tel2", OleDbType.VarChar).Value = modAf.c_left(Tel2, 50);
                            dbCmd.Parameters.Add("@Tel3", OleDbType.VarChar).Value = modAf.c_left(Tel3, 50);
                            dbCmd.Parameters.Add("@Tel4", OleDbType.VarChar).Value = modAf.c_left(Tel4, 50);
                            dbCmd.Parameters.Add("@Fax", OleDbType.VarChar).Value = modAf.c_left(Fax, 50);
                            dbCmd.Parameters.Add("@Bemerkungen", OleDbType.LongVarChar).Value = Bemerkungen;
                            dbCmd.Parameters.Add("@Hinweis", OleDbType.LongVarChar).Value = Hinweis;
                            dbCmd.Parameters.Add("@MwSt", OleDbType.Double).Value = MwSt;
                            dbCmd.Parameters.Add("@KzMwStAnwenden", OleDbType.Boolean).Value = KzMwStAnwenden;
                            dbCmd.Parameters.Add("@ArtikelTreeID", OleDbType.Integer).Value = ArtikelTreeID;
                            try
                            {
                                Cnn.Open();
                                dbCmd.ExecuteScalar();
                                Cnn.Close();
                                b = true;
                            }
                            catch (Exception ex1)
                            {
                                ProjectData.SetProjectError(ex1);
                                var ex = ex1;
                                if (Cnn.State != ConnectionState.Closed)
                                    Cnn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return b;
        }

        // Entry
        bool InsertMySQL()
        {
            const string rName = "Function Tab_Kdn.InsertMySQL ";
            bool b = false;

            try
            {
                string sql;
                using (MySqlConnection Cnn = modGlobals.dbAdressen.getConnMySQL())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = "INSERT INTO " + TableName + " (`Nr`, `Matchcode`, `Anrede`, `Name1`, `Name2`, `Name3`, `Straße`, `S-PLZ`, `S-Ort`, `Ansprechpartner`, `Briefanrede`, `Tel1`, `Tel2`, `Tel3`, `Tel4`, `Fax`, `Bemerkungen`, `Hinweis`, `MwSt`, `KzMwStAnwenden`, `ArtikelTreeID`) VALUES (@Nr, @Matchcode, @Anrede, @Name1, @Name2, @Name3, @Strasse, @SPLZ, @SOrt, @Ansprechpartner, @Briefanrede, @Tel1, @Tel2, @Tel3, @Tel4, @Fax, @Bemerkungen, @Hinweis, @MwSt, @KzMwStAnwenden, @ArtikelTreeID)";
                        using (MySqlCommand dbCmd = new MySqlCommand(sql, Cnn))
                        {
                            dbCmd.Parameters.AddWithValue("@Nr", Nr);
                            dbCmd.Parameters.AddWithValue("@Matchcode", modAf.c_left(Matchcode, 30));
                            dbCmd.Parameters.AddWithValue("@Anrede", modAf.c_left(Anrede, 40));
                            dbCmd.Parameters.AddWithValue("@Name1", modAf.c_left(Name1, 40));
                            dbCmd.Parameters.AddWithValue("@Name2", modAf.c_left(Name2, 40));
                            dbCmd.Parameters.AddWithValue("@Name3", modAf.c_left(Name3, 40));
                            dbCmd.Parameters.AddWithValue("@Strasse", modAf.c_left(Strasse, 40));
                            dbCmd.Parameters.AddWithValue("@SPLZ", modAf.c_left(SPLZ, 10));
                            dbCmd.Parameters.AddWithValue("@SOrt", modAf.c_left(SOrt, 40));
                            dbCmd.Parameters.AddWithValue("@Ansprechpartner", modAf.c_left(Ansprechpartner, 40));
                            dbCmd.Parameters.AddWithValue("@Briefanrede", modAf.c_left(Briefanrede, 80));
                            dbCmd.Parameters.AddWithValue("@Tel1", modAf.c_left(Tel1, 50));
                            dbCmd.Parameters.AddWithValue("@Tel2", modAf.c_left(Tel2, 50));
                            dbCmd.Parameters.AddWithValue("@Tel3", modAf.c_left(Tel3, 50));
                            dbCmd.Parameters.AddWithValue("@Tel4", modAf.c_left(Tel4, 50));
                            dbCmd.Parameters.AddWithValue("@Fax", modAf.c_left(Fax, 50));
                            dbCmd.Parameters.AddWithValue("@Bemerkungen", Bemerkungen);
                            dbCmd.Parameters.AddWithValue("@Hinweis", Hinweis);
                            dbCmd.Parameters.AddWithValue("@MwSt", MwSt);
                            dbCmd.Parameters.AddWithValue("@KzMwStAnwenden", KzMwStAnwenden);
                            dbCmd.Parameters.AddWithValue("@ArtikelTreeID", ArtikelTreeID);
                            try
                            {
                                Cnn.Open();
                                dbCmd.ExecuteScalar();
                                Cnn.Close();
                                b = true;
                            }
                            catch (Exception ex1)
                            {
                                ProjectData.SetProjectError(ex1);
                                var ex = ex1;
                                if (Cnn.State != ConnectionState.Closed)
                                    Cnn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return b;
        }

        // Entry
        public bool Update()
        {
            const string rName = "Function Tab_Kdn.Update ";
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
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return b;
        }

        // Entry
        public bool UpdateAccess()
        {
            const string rName = "Function Tab_Kdn.Update ";
            bool b = false;

            try
            {
                string sql;
                using (OleDbConnection Cnn = modGlobals.dbAdressen.getConnOleDB())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = "UPDATE " + TableName + " SET "
                            + " [Nr] = ?, "
                            + " [Matchcode] = ?, "
                            + " [Anrede] = ?, "
                            + " [Name1] = ?, "
                            + " [Name2] = ?, "
                            + " [Name3] = ?, "
                            + " [Straße] = ?, "
                            + " [S-PLZ] = ?, "
                            + " [S-Ort] = ?, "
                            + " [Ansprechpartner] = ?, "
                            + " [Briefanrede] = ?, "
                            + " [Tel1] = ?, "
                            + " [Tel2] = ?, "
                            + " [Tel3] = ?, "
                            + " [Tel4] = ?, "
                            + " [Bemerkungen] = ?, "
                            + " [Hinweis] = ? "
                            + " WHERE Nr = " + Conversions.ToString(Nr);

                        using (OleDbCommand dbCmd = new OleDbCommand(sql, Cnn))
                        {
                            dbCmd.Parameters.Add("@Nr", OleDbType.Integer).Value = Nr;
                            dbCmd.Parameters.Add("@Matchcode", OleDbType.VarChar).Value = modAf.c_left(Matchcode, 30);
                            dbCmd.Parameters.Add("@Anrede", OleDbType.VarChar).Value = modAf.c_left(Anrede, 40);
                            dbCmd.Parameters.Add("@Name1", OleDbType.VarChar).Value = modAf.c_left(Name1, 40);
                            dbCmd.Parameters.Add("@Name2", OleDbType.VarChar).Value = modAf.c_left(Name2, 40);
                            dbCmd.Parameters.Add("@Name3", OleDbType.VarChar).Value = modAf.c_left(Name3, 40);
                            dbCmd.Parameters.Add("@Strasse", OleDbType.VarChar).Value = modAf.c_left(Strasse, 40);
                            dbCmd.Parameters.Add("@SPLZ", OleDbType.VarChar).Value = modAf.c_left(SPLZ, 10);
                            dbCmd.Parameters.Add("@SOrt", OleDbType.VarChar).Value = modAf.c_left(SOrt, 40);
                            dbCmd.Parameters.Add("@Ansprechpartner", OleDbType.VarChar).Value = modAf.c_left(Ansprechpartner, 40);
                            dbCmd.Parameters.Add("@Briefanrede", OleDbType.VarChar).Value = modAf.c_left(Briefanrede, 80);
                            dbCmd.Parameters.Add("@Tel1", OleDbType.VarChar).Value = modAf.c_left(Tel1, 50);
                            dbCmd.Parameters.Add("@Tel2", OleDbType.VarChar).Value = modAf.c_left(Tel2, 50);
                            dbCmd.Parameters.Add("@Tel3", OleDbType.VarChar).Value = modAf.c_left(Tel3, 50);
                            dbCmd.Parameters.Add("@Tel4", OleDbType.VarChar).Value = modAf.c_left(Tel4, 50);
                            dbCmd.Parameters.Add("@Bemerkungen", OleDbType.LongVarChar).Value = Bemerkungen;
                            dbCmd.Parameters.Add("@Hinweis", OleDbType.LongVarChar).Value = Hinweis;
                            try
                            {
                                Cnn.Open();
                                dbCmd.ExecuteScalar();
                                Cnn.Close();
                                b = true;
                            }
                            catch (Exception ex1)
                            {
                                ProjectData.SetProjectError(ex1);
                                var ex = ex1;
                                if (Cnn.State != ConnectionState.Closed)
                                    Cnn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return b;
        }

        // Entry
        bool UpdateMySQL()
        {
            const string rName = "Function Tab_Kdn.Update ";
            bool b = false;

            try
            {
                string sql;
                using (MySqlConnection Cnn = modGlobals.dbAdressen.getConnMySQL())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = "UPDATE " + TableName + " SET "
                            + " `Nr`=@Nr, "
                            + " `Matchcode`=@Matchcode, "
                            + " `Anrede`=@Anrede, "
                            + " `Name1`=@Name1, "
                            + " `Name2`=@Name2, "
                            + " `Name3`=@Name3, "
                            + " `Straße`=@Strasse, "
                            + " `S-PLZ`=@SPLZ, "
                            + " `S-Ort`=@SOrt, "
                            + " `Ansprechpartner`=@Ansprechpartner, "
                            + " `Briefanrede`=@Briefanrede, "
                            + " `Tel1`=@Tel1, "
                            + " `Tel2`=@Tel2, "
                            + " `Tel3`=@Tel3, "
                            + " `Tel4`=@Tel4, "
                            + " `Bemerkungen`=@Bemerkungen, "
                            + " `Hinweis`=@Hinweis "
                            + " WHERE Nr = " + Conversions.ToString(Nr);

                        using (MySqlCommand dbCmd = new MySqlCommand(sql, Cnn))
                        {
                            dbCmd.Parameters.AddWithValue("@Nr", Nr);
                            dbCmd.Parameters.AddWithValue("@Matchcode", modAf.c_left(Matchcode, 30));
                            dbCmd.Parameters.AddWithValue("@Anrede", modAf.c_left(Anrede, 40));
                            dbCmd.Parameters.AddWithValue("@Name1", modAf.c_left(Name1, 40));
                            dbCmd.Parameters.AddWithValue("@Name2", modAf.c_left(Name2, 40));
                            dbCmd.Parameters.AddWithValue("@Name3", modAf.c_left(Name3, 40));
                            dbCmd.Parameters.AddWithValue("@Strasse", modAf.c_left(Strasse, 40));
                            dbCmd.Parameters.AddWithValue("@SPLZ", modAf.c_left(SPLZ, 10));
                            dbCmd.Parameters.AddWithValue("@SOrt", modAf.c_left(SOrt, 40));
                            dbCmd.Parameters.AddWithValue("@Ansprechpartner", modAf.c_left(Ansprechpartner, 40));
                            dbCmd.Parameters.AddWithValue("@Briefanrede", modAf.c_left(Briefanrede, 80));
                            dbCmd.Parameters.AddWithValue("@Tel1", modAf.c_left(Tel1, 50));
                            dbCmd.Parameters.AddWithValue("@Tel2", modAf.c_left(Tel2, 50));
                            dbCmd.Parameters.AddWithValue("@Tel3", modAf.c_left(Tel3, 50));
                            dbCmd.Parameters.AddWithValue("@Tel4", modAf.c_left(Tel4, 50));
                            dbCmd.Parameters.AddWithValue("@Bemerkungen", Bemerkungen);
                            dbCmd.Parameters.AddWithValue("@Hinweis", Hinweis);
                            try
                            {
                                Cnn.Open();
                                dbCmd.ExecuteScalar();
                                Cnn.Close();
                                b = true;
                            }
                            catch (Exception ex1)
                            {
                                ProjectData.SetProjectError(ex1);
                                var ex = ex1;
                                if (Cnn.State != ConnectionState.Closed)
                                    Cnn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return b;
        }

        // Entry
        public bool DeleteByFilter(string sFilter)
        {
            const string rName = "Function Tab_Kdn.DeleteByFilter ";
            bool b = false;

            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    b = DeleteByFilterMySQL(sFilter);
                else
                {
                    b = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return b;
        }

        // Entry
        bool DeleteByFilterAccess(string sFilter)
        {
            const string rName = "Function Tab_Kdn.DeleteByFilterMySQL ";
            bool b = false;

            try
            {
                string sql;

                using (OleDbConnection Cnn = modGlobals.dbAdressen.getConnOleDB())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (OleDbCommand dbCmd = new OleDbCommand(sql, Cnn))
                        {
                            try
                            {
                                Cnn.Open();
                                dbCmd.ExecuteScalar();
                                Cnn.Close();
                                b = true;
                            }
                            catch (Exception ex1)
                            {
                                ProjectData.SetProjectError(ex1);
                                var ex = ex1;
                                if (Cnn.State != ConnectionState.Closed)
                                    Cnn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return b;
        }

        // Entry
        bool DeleteByFilterMySQL(string sFilter)
        {
            const string rName = "Function Tab_Kdn.DeleteByFilterAccess ";
            bool b = false;

            try
            {
                string sql;
                using (MySqlConnection Cnn = modGlobals.dbAdressen.getConnMySQL())
                {
                    if (!Information.IsNothing(Cnn))
                    {
                        sql = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (MySqlCommand dbCmd = new MySqlCommand(sql, Cnn))
                        {
                            try
                            {
                                Cnn.Open();
                                dbCmd.ExecuteScalar();
                                Cnn.Close();
                                b = true;
                            }
                            catch (Exception ex1)
                            {
                                ProjectData.SetProjectError(ex1);
                                var ex = ex1;
                                if (Cnn.State != ConnectionState.Closed)
                                    Cnn.Close();
                                modSonst.msgError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }

            return b;
        }
    }
}
