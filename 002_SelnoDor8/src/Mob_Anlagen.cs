using System;
using System.Data.SQLite;

namespace IxneLia
{
    public class Mob_Anlagen
    { 
        private bool _FillOK;
        public bool FillOK { get => _FillOK; set => _FillOK = value; }
        private object _AnlCount;
        public string[] Anl;
        private string _AnlGUID; private string _AnlKdnNr; private string _AnlObjekt; private string _AnlTypeBez; private string _AnlHinweis; private string _AnlSpezielles;
        private DateTime _AnlLetzteWartung;
        public object AnlCount { get => _AnlCount; set => _AnlCount = value; }
        public string AnlGUID { get => _AnlGUID; set => _AnlGUID = value; }
        public string AnlKdnNr { get => _AnlKdnNr; set => _AnlKdnNr = value; }
        public string AnlObjekt { get => _AnlObjekt; set => _AnlObjekt = value; }
        public string AnlTypeBez { get => _AnlTypeBez; set => _AnlTypeBez = value; }
        public string AnlHinweis { get => _AnlHinweis; set => _AnlHinweis = value; }
        public string AnlSpezielles { get => _AnlSpezielles; set => _AnlSpezielles = value; }
        public DateTime AnlLetzteWartung { get => _AnlLetzteWartung; set => _AnlLetzteWartung = value; }

        public Mob_Anlagen()
        {
            FillOK = false;
            AnlCount = 60; // Maximale Datenfelder
            Anl = new string[Convert.ToInt32(AnlCount)+1];
            AnlGUID = ""; AnlKdnNr = ""; AnlObjekt = ""; AnlTypeBez = ""; AnlHinweis = ""; AnlSpezielles = "";
        }
        public bool insert(SQLiteConnection connSQLite)
        {
            string functionReturnValue = "Function Mob_anlagen.insertSQLite ";
            bool isOk = false; 
            string sSQL;
            sSQL = "INSERT INTO Anlagen (AnlGUID, AnlKdnNr, AnlObjekt, AnlTypeBez, AnlHinweis, AnlSpezielles, AnlLetzteWartung, Anl01, Anl02, Anl03, Anl04, Anl05, Anl06, Anl07, Anl08, Anl09, Anl10, Anl11, Anl12, Anl13, Anl14, Anl15, Anl16, Anl17, Anl18, Anl19, Anl20, Anl21, Anl22, Anl23, Anl24, Anl25, Anl26, Anl27, Anl28, Anl29, Anl30, Anl31, Anl32, Anl33, Anl34, Anl35, Anl36, Anl37, Anl38, Anl39, Anl40, Anl41, Anl42, Anl43, Anl44, Anl45, Anl46, Anl47, Anl48, Anl49, Anl50, Anl51, Anl52, Anl53, Anl54, Anl55, Anl56, Anl57, Anl58, Anl59, Anl60) VALUES (@AnlGUID, @AnlKdnNr, @AnlObjekt, @AnlTypeBez, @AnlHinweis, @AnlSpezielles, @AnlLetzteWartung, @Anl01, @Anl02, @Anl03, @Anl04, @Anl05, @Anl06, @Anl07, @Anl08, @Anl09, @Anl10, @Anl11, @Anl12, @Anl13, @Anl14, @Anl15, @Anl16, @Anl17, @Anl18, @Anl19, @Anl20, @Anl21, @Anl22, @Anl23, @Anl24, @Anl25, @Anl26, @Anl27, @Anl28, @Anl29, @Anl30, @Anl31, @Anl32, @Anl33, @Anl34, @Anl35, @Anl36, @Anl37, @Anl38, @Anl39, @Anl40, @Anl41, @Anl42, @Anl43, @Anl44, @Anl45, @Anl46, @Anl47, @Anl48, @Anl49, @Anl50, @Anl51, @Anl52, @Anl53, @Anl54, @Anl55, @Anl56, @Anl57, @Anl58, @Anl59, @Anl60)";
            try
            {
                using (SQLiteCommand myCommand = new SQLiteCommand(sSQL, connSQLite))
                {
                    myCommand.Parameters.AddWithValue("@AnlGUID",            AnlGUID);
                    myCommand.Parameters.AddWithValue("@AnlKdnNr",           AnlKdnNr);
                    myCommand.Parameters.AddWithValue("@AnlObjekt",          AnlObjekt);
                    myCommand.Parameters.AddWithValue("@AnlTypeBez",         AnlTypeBez);
                    myCommand.Parameters.AddWithValue("@AnlHinweis",         AnlHinweis);
                    myCommand.Parameters.AddWithValue("@AnlSpezielles",      AnlSpezielles);
                    myCommand.Parameters.AddWithValue("@AnlLetzteWartung",   AnlLetzteWartung);
                    for (var i = 1; i <= Convert.ToInt32(AnlCount); i++)
                    {
                        myCommand.Parameters.AddWithValue("@Anl" + Microsoft.VisualBasic.Strings.Format(i,"00"), modAf.c_left(this.Anl[Convert.ToInt32(i)],50));
                    }
                    try
                    {
                        var result = myCommand.ExecuteScalar();

                        isOk = true;
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return isOk;
        }
        public const string sqlCreate = "CREATE TABLE Anlagen (" +
            "AnlGUID TEXT PRIMARY KEY, " +
            "AnlKdnNr TEXT, " +
            "AnlObjekt TEXT COLLATE NOCASE, " +
            "AnlTypeBez TEXT COLLATE NOCASE, " +
            "AnlHinweis TEXT, " +
            "AnlSpezielles TEXT, " +
            "AnlLetzteWartung TEXT, " +
            "Anl01 TEXT, Anl02 TEXT, Anl03 TEXT, Anl04 TEXT, Anl05 TEXT, Anl06 TEXT, Anl07 TEXT, Anl08 TEXT, Anl09 TEXT, Anl10 TEXT, " +
            "Anl11 TEXT, Anl12 TEXT, Anl13 TEXT, Anl14 TEXT, Anl15 TEXT, Anl16 TEXT, Anl17 TEXT, Anl18 TEXT, Anl19 TEXT, Anl20 TEXT, " +
            "Anl21 TEXT, Anl22 TEXT, Anl23 TEXT, Anl24 TEXT, Anl25 TEXT, Anl26 TEXT, Anl27 TEXT, Anl28 TEXT, Anl29 TEXT, Anl30 TEXT, " +
            "Anl31 TEXT, Anl32 TEXT, Anl33 TEXT, Anl34 TEXT, Anl35 TEXT, Anl36 TEXT, Anl37 TEXT, Anl38 TEXT, Anl39 TEXT, Anl40 TEXT, " +
            "Anl41 TEXT, Anl42 TEXT, Anl43 TEXT, Anl44 TEXT, Anl45 TEXT, Anl46 TEXT, Anl47 TEXT, Anl48 TEXT, Anl49 TEXT, Anl50 TEXT, " +
            "Anl51 TEXT, Anl52 TEXT, Anl53 TEXT, Anl54 TEXT, Anl55 TEXT, Anl56 TEXT, Anl57 TEXT, Anl58 TEXT, Anl59 TEXT, Anl60 TEXT" +
            ")";
        public static bool createTable(SQLiteConnection connSQLite) 
        {
            bool isOk = false;
            try
            {
                isOk = modSQLite.ExecuteNonQuery(connSQLite, sqlCreate); ;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return isOk;
        }

    }
}
