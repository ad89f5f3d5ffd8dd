using System;
using System.Data.OleDb;

using MySql.Data.MySqlClient;

namespace IxneLia
{
    static partial class modDB
    {
       
        #region Table Constants

        // Tabellen Konstanten
        public const string TAB_NAME_INI = "ini";
        public const string TAB_NAME_StdrdWerte = "StdrdWerte";
        public const string TAB_NAME_TAPI_Anrufe = "TAPI_Anrufe";
        public const string TAB_NAME_TAPI_AnrufeServer = "TAPI_AnrufeServer";
        public const string TAB_NAME_TAPI_Events = "TAPI_Events";
        public const string TAB_NAME_TAPI_TelIdx = "TAPI_TelIdx";
        public const string TAB_NAME_Mitarb = "Mitarb";
        public const string TAB_NAME_LfZahlAuftragSepa = "LfZahlAuftragSepa";
        public const string TAB_NAME_LfZahlAuftragSepaPos = "LfZahlAuftragSepaPos";

        #endregion

        #region DB logic

        /// <summary>
        /// Initialisiert eine DB-Klasse anhand der Gruppe
        /// </summary>
        public static bool DB_Check_Init(string sDBGrp)
        {
            try
            {
                switch ((sDBGrp ?? "").ToUpper())
                {
                    case "ADRESSEN":
                        if (modGlobals.dbAdressen == null) modGlobals.dbAdressen = new DB("ADRESSEN");
                        break;
                    case "DATEN":
                        if (modGlobals.dbDaten == null) modGlobals.dbDaten = new DB("DATEN");
                        break;
                    case "MATERIAL":
                        if (modGlobals.dbMaterial == null) modGlobals.dbMaterial = new DB("MATERIAL");
                        break;
                    case "WARTUNG":
                        if (modGlobals.dbWartung == null) modGlobals.dbWartung = new DB("WARTUNG");
                        break;
                    case "LAGER":
                        if (modGlobals.dbLager == null) modGlobals.dbLager = new DB("LAGER");
                        break;
                    case "ANGEBOT":
                        if (modGlobals.dbAngebot == null) modGlobals.dbAngebot = new DB("ANGEBOT");
                        break;
                    case "ARBEIT":
                        if (modGlobals.dbArbeit == null) modGlobals.dbArbeit = new DB("ARBEIT");
                        break;
                    case "AUFTRAG":
                        if (modGlobals.dbAuftrag == null) modGlobals.dbAuftrag = new DB("AUFTRAG");
                        break;
                    case "BARVERK":
                        if (modGlobals.dbBarverk == null) modGlobals.dbBarverk = new DB("BARVERK");
                        break;
                    case "BESTELL":
                        if (modGlobals.dbBestell == null) modGlobals.dbBestell = new DB("BESTELL");
                        break;
                    case "BLGEINST":
                        if (modGlobals.dbBlgEinst == null) modGlobals.dbBlgEinst = new DB("BLGEINST");
                        break;
                    case "GAEB":
                        if (modGlobals.dbGAEB == null) modGlobals.dbGAEB = new DB("GAEB");
                        break;
                    case "GUTSCHR":
                        if (modGlobals.dbGutschr == null) modGlobals.dbGutschr = new DB("GUTSCHR");
                        break;
                    case "LIEFERS":
                        if (modGlobals.dbLiefers == null) modGlobals.dbLiefers = new DB("LIEFERS");
                        break;
                    case "PACKEN":
                        if (modGlobals.dbPacken == null) modGlobals.dbPacken = new DB("PACKEN");
                        break;
                    case "PROJEKT":
                        if (modGlobals.dbProjekt == null) modGlobals.dbProjekt = new DB("PROJEKT");
                        break;
                    case "RECHNUNG":
                        if (modGlobals.dbRechnung == null) modGlobals.dbRechnung = new DB("RECHNUNG");
                        break;
                    case "BRIEFE":
                        if (modGlobals.dbBriefe == null) modGlobals.dbBriefe = new DB("BRIEFE");
                        break;
                    case "SET":
                        if (modGlobals.dbSet == null) modGlobals.dbSet = new DB("SET");
                        break;
                    case "HWSYSTEM":
                        if (modGlobals.dbHWSystem == null) modGlobals.dbHWSystem = new DB("HWSYSTEM");
                        break;
                    case "HWINI":
                        if (modGlobals.dbHWINI == null) modGlobals.dbHWINI = new DB("HWINI");
                        break;
                    case "STRUKTUR":
                        if (modGlobals.dbStruktur == null) modGlobals.dbStruktur = new DB("STRUKTUR");
                        break;
                    default:
                        break;
                }

                return true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return false;
        }

        #endregion

        #region Helper: CmdPars_AddDate

        /// <summary>
        /// Sonderbehandlung für das love Date (1.Jan.1900) in .net gilt Datetime.MinimumDate = 1.Jan.1753 als NULL.
        /// MySQL akzeptiert nur ab 1.Jan.1901 als zugelässiges Datum. Excel nur 29.Dec.1899 und .Net 31.Dec.1899.
        /// </summary>
        public static bool CmdPars_AddDate(ref MySqlCommand cmd, string sFldname, DateTime dateValue)
        {
            try
            {
                Boolean bWriteNull = false;
                if (DateTime.Compare(dateValue, modAf.c_Date("1901-01-01")) < 0)
                {
                    if (DateTime.Compare(dateValue, modAf.c_Date("1899-12-29")) > 0 & DateTime.Compare(dateValue, modAf.c_Date("1899-12-31")) < 0)
                    {
                        // nothing
                    }
                    else
                    {
                        bWriteNull = true;
                    }
                }
                if (bWriteNull)
                    cmd.Parameters.Add("@" + sFldname, MySqlDbType.Date).Value = System.DBNull.Value;
                else
                {
                    cmd.Parameters.AddWithValue("@" + sFldname, dateValue);
                }
                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }



        public static bool CmdPars_AddDate(ref OleDbCommand cmd, string sFldname, DateTime dateValue)
        {
            try
            {
                Boolean bWriteNull = false;
                if (DateTime.Compare(dateValue, modAf.c_Date("1901-01-01")) < 0)
                {
                    if (DateTime.Compare(dateValue, modAf.c_Date("1899-12-29")) > 0 & DateTime.Compare(dateValue, modAf.c_Date("1899-12-31")) < 0)
                    {
                        // nothing
                    }
                    else
                    {
                        bWriteNull = true;
                    }
                }
                if (bWriteNull)
                    cmd.Parameters.Add("@" + sFldname, OleDbType.Date).Value = System.DBNull.Value;
                else
                {
                    cmd.Parameters.Add("@" + sFldname, OleDbType.Date).Value = dateValue;
                }
                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        #endregion

        #region Helper: CmdPars_AddTime

        public static bool cmdPars_AddTime(ref MySqlCommand cmd, string sFldname, DateTime dateValue)
        {
            try
            {
                DateTime dtTime = modAf.c_Time(dateValue).Value;

                cmd.Parameters.AddWithValue("@" + sFldname, dateValue);

                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }


        public static bool cmdPars_AddTime(ref OleDbCommand cmd, string sFldname, DateTime dateValue)
        {
            try
            {
                DateTime dtTime = modAf.c_Time(dateValue).Value;

                cmd.Parameters.AddWithValue("@" + sFldname, dateValue);

                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        #endregion

        #region Helper: GetNewConnCMD

        public static bool GetNewConnCMDMySQL(ref MySqlConnection retConn, ref MySqlCommand retCmd, string sDatabase, string sSQL)
        {
            try
            {
                string strConn = modGlobals.cIniFile.GetConnStrMySQL(sDatabase);
                retConn = new MySqlConnection(strConn);
                retCmd = new MySqlCommand(sSQL, retConn);

                return true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return false;
        }

        #endregion

        #region Helper: GetNewConnection

        public static MySqlConnection GetNewConnectionMySQL(string database)
        {
            string strFuncName = "Function modDB.GetNewConnection " + database;
            MySqlConnection retVal = null;
            try
            {
                string strConn = modGlobals.cIniFile.GetConnStrMySQL(database);
                retVal = new MySqlConnection(strConn);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return retVal;
        }

        #endregion
    }
}
