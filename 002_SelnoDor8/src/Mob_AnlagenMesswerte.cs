using System;
using System.Data.SQLite;

namespace IxneLia
{
    public class Mob_AnlagenMesswerte
    {
        private bool _FillOK;
        public bool FillOK { get => _FillOK; set => _FillOK = value; }
        private object _MesswCount;
        public string[] Messw;
        private string _MesswGUID; private string _MesswAnlGUID; 
        private DateTime _MesswDatum;
        private string _MesswBemerkung; private string _MesswKurzBemerkung; private string _MesswMitarbeiterNr;

        public object MesswCount { get => _MesswCount; set => _MesswCount = value; }
        public string MesswGUID { get => _MesswGUID; set => _MesswGUID = value; }
        public string MesswAnlGUID { get => _MesswAnlGUID; set => _MesswAnlGUID = value; }
        public DateTime MesswDatum { get => _MesswDatum; set => _MesswDatum = value; }
        public string MesswBemerkung { get => _MesswBemerkung; set => _MesswBemerkung = value; }
        public string MesswKurzBemerkung { get => _MesswKurzBemerkung; set => _MesswKurzBemerkung = value; }
        public string MesswMitarbeiterNr { get => _MesswMitarbeiterNr; set => _MesswMitarbeiterNr = value; }

        public Mob_AnlagenMesswerte()
        {
            FillOK = false;
            MesswCount = 60; // Maximale Datenfelder
            Messw = new string[Convert.ToInt32(MesswCount)+1];
            MesswGUID = ""; MesswAnlGUID = "";MesswBemerkung = ""; MesswKurzBemerkung = ""; MesswMitarbeiterNr = "";
        }
        public bool insert(SQLiteConnection connSQLite)
        {
            string functionReturnValue = "Function Mob_anlagenMesswerte.insertSQLite ";
            bool isOk = false; 
            string sSQL;
            sSQL = "INSERT INTO AnlagenMesswerte (MesswGUID, MesswAnlGUID, MesswDatum, MesswBemerkung, MesswKurzBemerkung, MesswMitarbeiterNr, Messw01, Messw02, Messw03, Messw04, Messw05, Messw06, Messw07, Messw08, Messw09, Messw10, Messw11, Messw12, Messw13, Messw14, Messw15, Messw16, Messw17, Messw18, Messw19, Messw20, Messw21, Messw22, Messw23, Messw24, Messw25, Messw26, Messw27, Messw28, Messw29, Messw30, Messw31, Messw32, Messw33, Messw34, Messw35, Messw36, Messw37, Messw38, Messw39, Messw40, Messw41, Messw42, Messw43, Messw44, Messw45, Messw46, Messw47, Messw48, Messw49, Messw50, Messw51, Messw52, Messw53, Messw54, Messw55, Messw56, Messw57, Messw58, Messw59, Messw60) VALUES (@MesswGUID, @MesswAnlGUID, @MesswDatum, @MesswBemerkung, @MesswKurzBemerkung, @MesswMitarbeiterNr, @Messw01, @Messw02, @Messw03, @Messw04, @Messw05, @Messw06, @Messw07, @Messw08, @Messw09, @Messw10, @Messw11, @Messw12, @Messw13, @Messw14, @Messw15, @Messw16, @Messw17, @Messw18, @Messw19, @Messw20, @Messw21, @Messw22, @Messw23, @Messw24, @Messw25, @Messw26, @Messw27, @Messw28, @Messw29, @Messw30, @Messw31, @Messw32, @Messw33, @Messw34, @Messw35, @Messw36, @Messw37, @Messw38, @Messw39, @Messw40, @Messw41, @Messw42, @Messw43, @Messw44, @Messw45, @Messw46, @Messw47, @Messw48, @Messw49, @Messw50, @Messw51, @Messw52, @Messw53, @Messw54, @Messw55, @Messw56, @Messw57, @Messw58, @Messw59, @Messw60)";
            try
            {
                using (SQLiteCommand myCommand = new SQLiteCommand(sSQL, connSQLite))
                {
                    myCommand.Parameters.AddWithValue("@MesswGUID",       MesswGUID);
                    myCommand.Parameters.AddWithValue("@MesswAnlGUID",    MesswAnlGUID);
                    myCommand.Parameters.AddWithValue("@MesswDatum",      MesswDatum);
                    myCommand.Parameters.AddWithValue("@MesswBemerkung",  MesswBemerkung);
                    myCommand.Parameters.AddWithValue("@MesswKurzBemerkung", MesswKurzBemerkung);
                    myCommand.Parameters.AddWithValue("@MesswMitarbeiterNr", MesswMitarbeiterNr);
                    for (var i = 1; i <= Convert.ToInt32(MesswCount); i++)
                    {
                        myCommand.Parameters.AddWithValue("@Messw" + Microsoft.VisualBasic.Strings.Format(i,"00"), modAf.c_left(this.Messw[Convert.ToInt32(i)],50));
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
        public const string sqlCreate = "CREATE TABLE AnlagenMesswerte (" +
            "MesswGUID TEXT PRIMARY KEY, " +
            "MesswAnlGUID TEXT, " +
            "MesswDatum TEXT, " +
            "MesswBemerkung TEXT, " +
            "MesswKurzBemerkung TEXT, " +
            "MesswMitarbeiterNr TEXT, " +
            "Messw01 TEXT, Messw02 TEXT, Messw03 TEXT, Messw04 TEXT, Messw05 TEXT, Messw06 TEXT, Messw07 TEXT, Messw08 TEXT, Messw09 TEXT, Messw10 TEXT, " +
            "Messw11 TEXT, Messw12 TEXT, Messw13 TEXT, Messw14 TEXT, Messw15 TEXT, Messw16 TEXT, Messw17 TEXT, Messw18 TEXT, Messw19 TEXT, Messw20 TEXT, " +
            "Messw21 TEXT, Messw22 TEXT, Messw23 TEXT, Messw24 TEXT, Messw25 TEXT, Messw26 TEXT, Messw27 TEXT, Messw28 TEXT, Messw29 TEXT, Messw30 TEXT, " +
            "Messw31 TEXT, Messw32 TEXT, Messw33 TEXT, Messw34 TEXT, Messw35 TEXT, Messw36 TEXT, Messw37 TEXT, Messw38 TEXT, Messw39 TEXT, Messw40 TEXT, " +
            "Messw41 TEXT, Messw42 TEXT, Messw43 TEXT, Messw44 TEXT, Messw45 TEXT, Messw46 TEXT, Messw47 TEXT, Messw48 TEXT, Messw49 TEXT, Messw50 TEXT, " +
            "Messw51 TEXT, Messw52 TEXT, Messw53 TEXT, Messw54 TEXT, Messw55 TEXT, Messw56 TEXT, Messw57 TEXT, Messw58 TEXT, Messw59 TEXT, Messw60 TEXT" + 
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
