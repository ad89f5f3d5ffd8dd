using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Data.OleDb;
using System.Data.SQLite;
using static IxneLia.modDB;

namespace IxneLia
{
    /// <summary>
    /// SQLite-DB für mobile Apps. z.B. Android
    /// </summary>
    public class Cmd13_Exp_SQLite
    {
        public Cmd13_Exp_SQLite(string sSQLiteDBName)
        {
            mFileDBName = sSQLiteDBName;
        }

        const string ARTIKEL_EXP_FELDER = @"IdentNr, LfKennz, ArtikelNr, Matchcode, PosArt, Kurztext1, Kurztext2, Langtext, VPE, ME, EAN, EK, Aufschlag, VK2, FormelID, KzKasse";

        string mFileDBName;
        string mFilter = "";

        bool mTreeThumbnails = false;

        string mZipFileThumbnails = "";
        string mPathThumbnails = "";

        public static ixneLiaResult Exp_SQLite_Adressen(string sFilter)
        {
            ixneLiaResult result = new ixneLiaResult();

            try {
                modDB.DB_Check_Init("ADRESSEN");

                if (modGlobals.dbAdressen.IsMySQL) { sFilter = Strings.Replace(sFilter, "[", "`", 1, -1, CompareMethod.Text); sFilter = Strings.Replace(sFilter, "]", "`", 1, -1, CompareMethod.Text); }

                Cmd13_Exp_SQLite cmd = new Cmd13_Exp_SQLite(modGlobals.cEinst.PathTemp + @"adressen.db");
                cmd.mFilter = sFilter;

                result = cmd.ExpAdr();


                cmd.InfoMsg("Export abgeschlossen ", 4);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }

            return result;
        }

        public static ixneLiaResult Exp_SQLite_Material(string sFilter, bool bTreeThumbnails)
        {
            ixneLiaResult result = new ixneLiaResult();

            try {
                modDB.DB_Check_Init("MATERIAL");

                if (modGlobals.dbMaterial.IsMySQL) { sFilter = Strings.Replace(sFilter, "[", "`", 1, -1, CompareMethod.Text); sFilter = Strings.Replace(sFilter, "]", "`", 1, -1, CompareMethod.Text); }

                Cmd13_Exp_SQLite cmd = new Cmd13_Exp_SQLite(modGlobals.cEinst.PathTemp + @"material.db");
                cmd.InfoMsg("Export Beginn ", 0);
                cmd.mFilter = sFilter;

                result = cmd.ExpMat(bTreeThumbnails);

                cmd.InfoMsg("Export abgeschlossen ", 4);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }

            return result;
        }

        int[] mInfoCount = new int[5];
        string[] mInfo = new string[5];
        
        /// <summary>
        /// iEbene=0..4 -> Anzahl wird dem Text vorangestellt
        /// </summary>        
        public void InfoMsg(string sText, int iEbene, int iAddCount = 0)
        {
            try
            {
                string[] strText = new string[5];

                mInfoCount[iEbene] += iAddCount;

                mInfo[iEbene] = sText;
                for (int i = 0; i <= 4; i++)
                {
                    strText[i] = mInfo[i];
                    if (Strings.Len(strText[i]) != 0)
                    {
                        if (mInfoCount[i] != 0) strText[i] = Conversions.ToString(mInfoCount[i]) + " " + strText[i];
                    }
                }

                string strInfo = strText[0];
                strInfo = modAf.str_sNLs(strInfo, strText[1]);
                strInfo = modAf.str_sNLs(strInfo, strText[2]);
                strInfo = modAf.str_sNLs(strInfo, strText[3]);
                strInfo = modAf.str_sNLs(strInfo, strText[4]);

                modGlobals.Debug_InfoText = strInfo;
            }
            catch (Exception ex)
            {
            }
        }

        #region ExpAdr

        public ixneLiaResult ExpAdr()
        {
            ixneLiaResult result = new ixneLiaResult();

            try {

                int iProBar = 5;

                bool bCreated = false;
                SQLiteConnection connLite = null;

                modAf.File_Delete(mFileDBName);
                if (modAf.File_isExist(mFileDBName))
                {
                    result.ErrorMsg = "Datei " + mFileDBName + " ist bereits vorhanden und kann nicht gelöscht werden!";
                    modSonst.msgError(result.ErrorMsg);
                }
                else
                {
                    modSQLite.CreateDataBase(mFileDBName);
                    if (modAf.File_isExist(mFileDBName)) { if (modSQLite.Conn_Open(ref connLite, mFileDBName)) bCreated = true; }
                }

                if (bCreated)
                {

                    // Gesamtanzahl ermitteln für ProBar
                    int iCount = Tab_Kdn.GetCount(mFilter);

                    // Tabellen erzeugen
                    Mob_Kdn.createTable(connLite);
                    Mob_KdnObj.createTable(connLite);
                    Mob_Anlagen.createTable(connLite);
                    Mob_AnlagenMesswerte.createTable(connLite);
                    Mob_AnlagenTypen.createTable(connLite);

                    if (modGlobals.dbAdressen.IsMySQL)
                    {

                        // MySQL Tabellen fuellen
                        modGlobals.ProBar1_set("Kunden export ... ", 1, iProBar);
                        ExpAdr_Kdn_MySQL(connLite, mFilter, iCount);

                        modGlobals.ProBar1_set("AnlagenTypen ... ", 2, iProBar);
                        ExpAdr_AnlagenTypen_MySQL(connLite);
                    }
                    else
                    {
                        // Access Tabellen fuellen
                        modGlobals.ProBar1_set("Kunden export ... ", 1, iProBar);
                        ExpAdr_Kdn_Access(connLite, mFilter, iCount);

                        modGlobals.ProBar1_set("AnlagenTypen export ... ", 2, iProBar);
                        ExpAdr_AnlagenTypen_Access(connLite);
                    }

                }

                // Datenbank schliessen
                modSQLite.Conn_Close(ref connLite);

                if (bCreated)
                {
                    // Zip erzeugen und Upload-Wcs
                    modGlobals.ProBar1_set("Zippen und Upload ... ", 4, iProBar);
                    this.ZipAndUpload(mFileDBName);
                    result.isOK = true;
                }

                modGlobals.ProBar1_set("Kunden export ... abgeschlossen", 0, 0);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }

            return result;
        }

        private bool ExpAdr_Kdn_Access(SQLiteConnection connLite, string sFilter, int iCount)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Kdn", sFilter, "");

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;
                            while (dr.Read())
                            {
                                Mob_Kdn kdn = new Mob_Kdn();

                                kdn.KdnNr = Conversions.ToString(modDB.Col_int(dr, "Nr"));
                                kdn.KdnSuchbegriff = modDB.Col_Str(dr, "Matchcode");
                                kdn.KdnAnrede = modDB.Col_Str(dr, "Anrede");
                                kdn.KdnName1 = modDB.Col_Str(dr, "Name1");
                                kdn.KdnName2 = modDB.Col_Str(dr, "Name2");
                                kdn.KdnName3 = modDB.Col_Str(dr, "Name3");
                                kdn.KdnStrasse = modDB.Col_Str(dr, "Straße");
                                kdn.KdnPLZ = modDB.Col_Str(dr, "S-PLZ");
                                kdn.KdnOrt = modDB.Col_Str(dr, "S-Ort");
                                kdn.KdnTel1 = modDB.Col_Str(dr, "Tel1");
                                kdn.KdnTel2 = modDB.Col_Str(dr, "Tel2");
                                kdn.KdnTel3 = modDB.Col_Str(dr, "Tel3");
                                kdn.KdnMail = modDB.Col_Str(dr, "Tel4");
                                kdn.KdnAnsprechpartner = modDB.Col_Str(dr, "Ansprechpartner");
                                kdn.KdnBemerkungen = modDB.Col_Str(dr, "Bemerkungen");
                                kdn.KdnHinweis = modDB.Col_Str(dr, "Hinweis");

                                kdn.insert(connLite);

                                iCountAct++;
                                modGlobals.Msg3_Set("{count} Kunden exportiert ...", 1);
                                modGlobals.ProBar1_set("Kunde " + kdn.KdnNr + " wird exportiert ...", iCountAct, iCount);

                                ExpAdr_KdnObj_Access(connLite, "KundenNr = " + kdn.KdnNr);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_Kdn_MySQL_altOhneLimit(SQLiteConnection connLite, string sFilter, int iCount)
        {
            bool result = false;
            int iLimit = 0;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Kdn", sFilter, "Nr");

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;
                            while (dr.Read())
                            {
                                ExpAdr_Kdn_MySQL_U(dr, connLite);

                                iCountAct++;
                                modGlobals.Msg3_Set("{count} Kunden exportiert ...", iCountAct);
                                modGlobals.ProBar1_set("Kunde " + modDB.Col_int(dr, "Nr").ToString() + " wird exportiert ...", iCountAct, iCount);

                                ExpAdr_KdnObj_MySQL(connLite, "KundenNr = " + modDB.Col_int(dr, "Nr").ToString());

                                result = true;
                            }

                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpAdr_Kdn_MySQL(SQLiteConnection connLite, string sFilter, int iCount)
        {
            bool result = false;

            try
            {
                int iLimit = 100;
                int iOffset = 0;

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    while (ExpAdr_Kdn_MySQL_Limit(conn, connLite, sFilter, iCount, iLimit, iOffset)) iOffset = iOffset + iLimit;
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_Kdn_MySQL_Limit(MySqlConnection conn, SQLiteConnection connLite, string sFilter, int iCount, int iLimit, int iOffSet)
        {
            /* result = true wenn zumindest 1 Datensatz vorhanden ist um Anforderung weiter auf Daten zu prüfen */
            bool result = true;
            int iLimitCount = 0;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Kdn", sFilter, "Nr", "", iLimit, iOffSet);

                using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                {
                    try {
                        conn.Open();

                        MySqlDataReader dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            ExpAdr_Kdn_MySQL_U(dr, connLite);

                            iLimitCount++;

                            modGlobals.ProBar1_set("Kunde " + modDB.Col_int(dr, "Nr").ToString() + " wird exportiert ...", iLimitCount + iOffSet, iCount);
                            ExpAdr_KdnObj_MySQL(connLite, "KundenNr = " + modDB.Col_int(dr, "Nr").ToString());
                            result = true;
                        }

                        modGlobals.Msg3_SetCount("{count} Kunden exportiert ...", iLimitCount + iOffSet);

                        // Datenbank schliessen
                        conn.Close();
                    }
                    catch (Exception ex)
                    {
                        modSonst.msgError(ex);
                    }
                }

                if (iLimitCount == 0) result = false;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_Kdn_MySQL_U(MySqlDataReader dr, SQLiteConnection connLite)
        {
            bool result = false;
            int iNr = 0;

            try
            {
                Mob_Kdn kdn = new Mob_Kdn();


                try
                {
                    iNr = modDB.Col_int(dr, "Nr");

                    kdn.KdnNr = Conversions.ToString(modDB.Col_int(dr, "Nr"));
                    kdn.KdnSuchbegriff = modDB.Col_Str(dr, "Matchcode");
                    kdn.KdnAnrede = modDB.Col_Str(dr, "Anrede");
                    kdn.KdnName1 = modDB.Col_Str(dr, "Name1");
                    kdn.KdnName2 = modDB.Col_Str(dr, "Name2");
                    kdn.KdnName3 = modDB.Col_Str(dr, "Name3");
                    kdn.KdnStrasse = modDB.Col_Str(dr, "Straße");
                    kdn.KdnPLZ = modDB.Col_Str(dr, "S-PLZ");
                    kdn.KdnOrt = modDB.Col_Str(dr, "S-Ort");
                    kdn.KdnTel1 = modDB.Col_Str(dr, "Tel1");
                    kdn.KdnTel2 = modDB.Col_Str(dr, "Tel2");
                    kdn.KdnTel3 = modDB.Col_Str(dr, "Tel3");
                    kdn.KdnMail = modDB.Col_Str(dr, "Tel4");
                    kdn.KdnAnsprechpartner = modDB.Col_Str(dr, "Ansprechpartner");
                    kdn.KdnBemerkungen = modDB.Col_Str(dr, "Bemerkungen");
                    kdn.KdnHinweis = modDB.Col_Str(dr, "Hinweis");

                    kdn.insert(connLite);
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Exception ex1 = ex;
                    modSonst.msgError(ex1);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }


        private bool ExpAdr_KdnObj_Access(SQLiteConnection connLite, string sFilter)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("KdnObj", sFilter, "Objekt");

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;
                            int iCount = Tab_KdnObj.GetCount(sFilter);
                            while (dr.Read())
                            {
                                iCountAct++;

                                InfoMsg("Objekte exportiert ...", 2, 1);
                                modGlobals.ProBar2_set("Objekte werden exportiert ...", iCountAct, iCount);

                                Mob_KdnObj kdnObj = new Mob_KdnObj();

                                kdnObj.ObjKdnNr = Conversions.ToString(modDB.Col_int(dr, "KundenNr"));
                                kdnObj.Objekt = modDB.Col_Str(dr, "Objekt");
                                kdnObj.ObjSuchbegriff = modDB.Col_Str(dr, "ObjMatchcode");
                                kdnObj.ObjAnrede = modDB.Col_Str(dr, "ObjAnrede");
                                kdnObj.ObjName1 = modDB.Col_Str(dr, "ObjName1");
                                kdnObj.ObjName2 = modDB.Col_Str(dr, "ObjName2");
                                kdnObj.ObjName3 = modDB.Col_Str(dr, "ObjName3");
                                kdnObj.ObjStrasse = modDB.Col_Str(dr, "ObjStraße");
                                kdnObj.ObjPLZ = modDB.Col_Str(dr, "ObjS-PLZ");
                                kdnObj.ObjOrt = modDB.Col_Str(dr, "ObjS-Ort");
                                kdnObj.ObjAnsprechpartner = modDB.Col_Str(dr, "ObjAnsprechpartner");
                                kdnObj.ObjTel1 = modDB.Col_Str(dr, "ObjTel1");
                                kdnObj.ObjTel2 = modDB.Col_Str(dr, "ObjTel2");
                                kdnObj.ObjTel3 = modDB.Col_Str(dr, "ObjTel3");
                                kdnObj.ObjMail = modDB.Col_Str(dr, "ObjTel4");
                                kdnObj.ObjBemerkungen = modDB.Col_Str(dr, "ObjBemerkungen");
                                kdnObj.ObjHinweis = modDB.Col_Str(dr, "ObjHinweis");
                                kdnObj.ObjBreitengrad = modDB.Col_Str(dr, "ObjBreitengrad");
                                kdnObj.ObjLaengengrad = modDB.Col_Str(dr, "ObjLaengengrad");

                                kdnObj.insert(connLite);

                                int iObjID = modDB.Col_int(dr, "ObjID");

                                ExpAdr_Anlagen_Access(connLite, "ObjID = " + Conversions.ToString(iObjID), Conversions.ToInteger(kdnObj.ObjKdnNr), kdnObj.Objekt);

                                result = true;
                            }

                            modGlobals.ProBar2_set(" ", 0, 0);

                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_KdnObj_MySQL(SQLiteConnection connLite, string sFilter)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("KdnObj", sFilter, "Objekt");

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;
                            int iCount = Tab_KdnObj.GetCount(sFilter);
                            while (dr.Read())
                            {
                                iCountAct++;

                                InfoMsg("Objekte exportiert ...", 2, 1);
                                modGlobals.ProBar2_set("Objekte werden exportiert ...", iCountAct, iCount);
                                Mob_KdnObj kdnObj = new Mob_KdnObj() { ObjKdnNr = Conversions.ToString(modDB.Col_int(dr, "KundenNr")), Objekt = modDB.Col_Str(dr, "Objekt"), ObjSuchbegriff = modDB.Col_Str(dr, "ObjMatchcode"), ObjAnrede = modDB.Col_Str(dr, "ObjAnrede"), ObjName1 = modDB.Col_Str(dr, "ObjName1"), ObjName2 = modDB.Col_Str(dr, "ObjName2"), ObjName3 = modDB.Col_Str(dr, "ObjName3"), ObjStrasse = modDB.Col_Str(dr, "ObjStraße"), ObjPLZ = modDB.Col_Str(dr, "ObjS-PLZ"), ObjOrt = modDB.Col_Str(dr, "ObjS-Ort"), ObjAnsprechpartner = modDB.Col_Str(dr, "ObjAnsprechpartner"), ObjTel1 = modDB.Col_Str(dr, "ObjTel1"), ObjTel2 = modDB.Col_Str(dr, "ObjTel2"), ObjTel3 = modDB.Col_Str(dr, "ObjTel3"), ObjMail = modDB.Col_Str(dr, "ObjTel4"), ObjBemerkungen = modDB.Col_Str(dr, "ObjBemerkungen"), ObjHinweis = modDB.Col_Str(dr, "ObjHinweis"), ObjBreitengrad = modDB.Col_Str(dr, "ObjBreitengrad"), ObjLaengengrad = modDB.Col_Str(dr, "ObjLaengengrad")
                                };

                                kdnObj.insert(connLite);

                                int iObjID = modDB.Col_int(dr, "ObjID");

                                ExpAdr_Anlagen_MySQL(connLite, "ObjID = " + Conversions.ToString(iObjID), Conversions.ToInteger(kdnObj.ObjKdnNr), kdnObj.Objekt);

                                result = true;
                            }

                            modGlobals.ProBar2_set(" ", 0, 0);

                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpAdr_Anlagen_Access(SQLiteConnection connLite, string sFilter, int iKdnNr, string sObjekt)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Anlagen", sFilter);

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;
                                int iAnlTypeID = modDB.Col_int(dr, "AnlTypeID");

                                Mob_Anlagen anl = new Mob_Anlagen();
                                anl.AnlTypeBez = Tab_AnlagenTypen.Read_AnlTypeBez(iAnlTypeID);
                                anl.AnlGUID = modDB.Col_Str(dr, "GUID");
                                anl.AnlKdnNr = Conversions.ToString(iKdnNr);
                                anl.AnlObjekt = sObjekt;
                                anl.AnlHinweis = modDB.Col_Str(dr, "Hinweis");
                                anl.AnlSpezielles = modDB.Col_Str(dr, "Spezielles");
                                anl.AnlLetzteWartung = modDB.Col_date(dr, "LetzteWartung");

                                iAnlTypeID = 1;
                                do
                                {
                                    anl.Anl[iAnlTypeID] = modDB.Col_Str(dr, "Anl" + Strings.Format(iAnlTypeID, "00"));
                                    iAnlTypeID += 1;
                                }
                                while (iAnlTypeID <= 60);

                                anl.insert(connLite);

                                int iAnlID = modDB.Col_int(dr, "AnlID");

                                ExpAdr_AnlagenMesswerte_Access(connLite, "AnlID = " + Conversions.ToString(iAnlID), anl.AnlGUID);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_Anlagen_MySQL(SQLiteConnection connLite, string sFilter, int iKdnNr, string sObjekt)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Anlagen", sFilter);

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;
                                int iAnlTypeID = modDB.Col_int(dr, "AnlTypeID");
                                Mob_Anlagen anl = new Mob_Anlagen() { AnlTypeBez = Tab_AnlagenTypen.Read_AnlTypeBez(iAnlTypeID), AnlGUID = modDB.Col_Str(dr, "GUID"), AnlKdnNr = Conversions.ToString(iKdnNr), AnlObjekt = sObjekt, AnlHinweis = modDB.Col_Str(dr, "Hinweis"), AnlSpezielles = modDB.Col_Str(dr, "Spezielles"), AnlLetzteWartung = modDB.Col_date(dr, "LetzteWartung") };

                                iAnlTypeID = 1;
                                do
                                {
                                    anl.Anl[iAnlTypeID] = modDB.Col_Str(dr, "Anl" + Strings.Format(iAnlTypeID, "00"));
                                    iAnlTypeID += 1;
                                }
                                while (iAnlTypeID <= 60);

                                anl.insert(connLite);

                                int iAnlID = modDB.Col_int(dr, "AnlID");

                                ExpAdr_AnlagenMesswerte_MySQL(connLite, "AnlID = " + Conversions.ToString(iAnlID), anl.AnlGUID);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpAdr_AnlagenMesswerte_Access(SQLiteConnection connLite, string sFilter, string sAnlGUID)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("AnlagenMesswerte", sFilter);

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;
                                Mob_AnlagenMesswerte messw = new Mob_AnlagenMesswerte();

                                messw.MesswGUID = modDB.Col_Str(dr, "GUID");
                                messw.MesswAnlGUID = sAnlGUID;
                                messw.MesswDatum = modDB.Col_date(dr, "Datum");
                                messw.MesswBemerkung = modDB.Col_Str(dr, "Bemerkung");
                                messw.MesswKurzBemerkung = modDB.Col_Str(dr, "KurzBemerkung");
                                messw.MesswMitarbeiterNr = modDB.Col_Str(dr, "MitarbeiterNr");

                                int iMesswNr = 1;
                                do
                                {
                                    messw.Messw[iMesswNr] = modDB.Col_Str(dr, "Messw" + Strings.Format(iMesswNr, "00"));
                                    iMesswNr += 1;
                                }
                                while (iMesswNr <= 60);

                                messw.insert(connLite);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_AnlagenMesswerte_MySQL(SQLiteConnection connLite, string sFilter, string sAnlGUID)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("AnlagenMesswerte", sFilter);

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;
                                Mob_AnlagenMesswerte messw = new Mob_AnlagenMesswerte();

                                messw.MesswGUID = modDB.Col_Str(dr, "GUID");
                                messw.MesswAnlGUID = sAnlGUID;
                                messw.MesswDatum = modDB.Col_date(dr, "Datum");
                                messw.MesswBemerkung = modDB.Col_Str(dr, "Bemerkung");
                                messw.MesswKurzBemerkung = modDB.Col_Str(dr, "KurzBemerkung");
                                messw.MesswMitarbeiterNr = modDB.Col_Str(dr, "MitarbeiterNr");

                                int iMesswNr = 1;
                                do
                                {
                                    messw.Messw[iMesswNr] = modDB.Col_Str(dr, "Messw" + Strings.Format(iMesswNr, "00"));
                                    iMesswNr += 1;
                                }
                                while (iMesswNr <= 60);

                                messw.insert(connLite);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpAdr_AnlagenTypen_Access(SQLiteConnection connLite)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("AnlagenTypen", "");

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;
                                Mob_AnlagenTypen anlTyp = new Mob_AnlagenTypen();

                                anlTyp.AnlTypeBez = modDB.Col_Str(dr, "AnlTypeBez");
                                int iNr = 1;
                                do
                                {
                                    anlTyp.AnlFld[iNr] = modDB.Col_Str(dr, "AnlFld" + Strings.Format(iNr, "00"));
                                    anlTyp.MesswFld[iNr] = modDB.Col_Str(dr, "MesswFld" + Strings.Format(iNr, "00"));
                                    iNr += 1;
                                }
                                while (iNr <= 60);

                                anlTyp.insert(connLite);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpAdr_AnlagenTypen_MySQL(SQLiteConnection connLite)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("AnlagenTypen", "");

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;
                                Mob_AnlagenTypen anlTyp = new Mob_AnlagenTypen();

                                anlTyp.AnlTypeBez = modDB.Col_Str(dr, "AnlTypeBez");
                                int iNr = 1;
                                do
                                {
                                    anlTyp.AnlFld[iNr] = modDB.Col_Str(dr, "AnlFld" + Strings.Format(iNr, "00"));
                                    anlTyp.MesswFld[iNr] = modDB.Col_Str(dr, "MesswFld" + Strings.Format(iNr, "00"));
                                    iNr += 1;
                                }
                                while (iNr <= 60);

                                anlTyp.insert(connLite);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        #endregion


        #region ExpMat

        public ixneLiaResult ExpMat(bool bTreeThumbnails)
        {

            ixneLiaResult result = new ixneLiaResult();

            try
            {

                int iProBar = 5;

                bool bCreated = false;
                SQLiteConnection connLite = null;

                mTreeThumbnails = bTreeThumbnails;
                if (mTreeThumbnails)
                {
                    modGlobals.ProBar1_set("Thumbnails vorbereiten ... ", 0, 0);
                    mZipFileThumbnails = modGlobals.cEinst.PathTemp + @"thumbnails.zip";
                    modAf.File_Delete(mZipFileThumbnails);
                    mPathThumbnails = modGlobals.cEinst.PathTemp + @"thumbnails" + System.IO.Path.DirectorySeparatorChar;
                    if (modAf.Path_isExist(mPathThumbnails)) modAf.Path_AllFilesDelete(mPathThumbnails);
                    else { modAf.Path_Create(mPathThumbnails); };
                }


                modAf.File_Delete(mFileDBName);
                if (modAf.File_isExist(mFileDBName))
                {
                    result.ErrorMsg = "Datei " + mFileDBName + " ist bereits vorhanden und kann nicht gelöscht werden!";
                    modSonst.msgError(result.ErrorMsg);
                }
                else
                {
                    modSQLite.CreateDataBase(mFileDBName);
                    if (modAf.File_isExist(mFileDBName)) { if (modSQLite.Conn_Open(ref connLite, mFileDBName)) bCreated = true; }
                }

                if (bCreated)
                {
                    // Gesamtanzahl ermitteln für ProBar
                    int iCount = Tab_Artikel.GetCount(mFilter);

                    // Tabellen erzeugen
                    Mob_Artikel.createTable(connLite);
                    Mob_Artikel.createTableFts(connLite);
                    Mob_ArtikelTree.createTable(connLite);
                    Mob_ArtikelTreeArtikel.createTable(connLite);

                    if (modGlobals.dbMaterial.IsMySQL)
                    {

                        // MySQL Tabellen fuellen
                        modGlobals.ProBar1_set("Artikel export ... ", 1, iProBar);
                        ExpMat_Artikel_MySQL(connLite, mFilter, iCount);
                        modGlobals.ProBar1_set("Artikel export ... ", 2, iProBar);
                        ExpMat_ArtikelTree_MySQL(connLite);
                    }
                    else
                    {
                        // Access Tabellen fuellen
                        modGlobals.ProBar1_set("Artikel export ... ", 1, iProBar);
                        ExpMat_Artikel_Access(connLite, mFilter, iCount);
                        modGlobals.ProBar1_set("Artikel export ... ", 2, iProBar);
                        ExpMat_ArtikelTree_Access(connLite);
                    }

                    modGlobals.Msg3_Init();

                    modGlobals.ProBar1_set("Artikel Volltextindex aufbauen ... ", 3, iProBar);
                    modSQLite.ExecuteNonQuery(connLite, "INSERT INTO fts_artikel(fts_artikel) VALUES('rebuild');");
                }

                // Datenbank schliessen
                modSQLite.Conn_Close(ref connLite);

                if (bCreated)
                {
                    // Zip erzeugen und Upload-Wcs
                    modGlobals.ProBar1_set("Zippen und Upload ... ", 4, iProBar);
                    this.ZipAndUpload(mFileDBName);
                    result.isOK = true;
                }

                modGlobals.ProBar1_set("Artikel export ... abgeschlossen", 0, 0);

            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }

            return result;
        }


        private bool ExpMat_Artikel_Access(SQLiteConnection connLite, string sFilter, int iCount)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Artikel", sFilter, "", ARTIKEL_EXP_FELDER);

                OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            SQLiteTransaction transaction = connLite.BeginTransaction();

                            while (dr.Read())
                            {
                                iCountAct++;

                                if (iCountAct % 10000 == 0) // CommitInterval of 10000
                                {
                                    transaction.Commit(); // Commit the transaction
                                    transaction = connLite.BeginTransaction(); // Start a new transaction
                                    InfoMsg("Artikel exportiert ...", 1, 10000);
                                    modGlobals.ProBar2_set("Artikel export ... ", iCountAct, iCount);
                                }

                                Mob_Artikel artikel = new Mob_Artikel();
                                var withBlock = artikel;
                                withBlock.IdentNr = modDB.Col_Str(dr, "IdentNr");
                                withBlock.LfKennz = modDB.Col_Str(dr, "LfKennz");
                                withBlock.ArtikelNr = modDB.Col_Str(dr, "ArtikelNr");
                                withBlock.Matchcode = modDB.Col_Str(dr, "Matchcode");
                                withBlock.PosArt = modDB.Col_Str(dr, "PosArt");
                                withBlock.Kurztext = modAf.str_sNLs(modDB.Col_Str(dr, "Kurztext1"), modDB.Col_Str(dr, "Kurztext2"));
                                withBlock.Langtext = modDB.Col_Str(dr, "Langtext");
                                withBlock.VPE = modDB.Col_dbl(dr, "VPE");
                                withBlock.pME = modDB.Col_Str(dr, "ME");
                                withBlock.EAN = modDB.Col_Str(dr, "EAN");
                                withBlock.EK = modDB.Col_dbl(dr, "EK");
                                withBlock.Aufschlag = modDB.Col_dbl(dr, "Aufschlag");
                                withBlock.VK = modDB.Col_dbl(dr, "VK2");
                                withBlock.FormelID = modDB.Col_int(dr, "FormelID");
                                withBlock.KzStandard = -1 * Convert.ToInt32(modDB.Col_bool(dr, "KzKasse") == true);

                                if (Strings.Len(artikel.Langtext) != 0)

                                    artikel.Langtext = modAf.plaintext(artikel.Langtext);

                                artikel.insert(connLite);

                                artikel = null;


                                result = true;
                            }

                            transaction.Commit(); // Commit the transaction
                            transaction.Dispose();


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpMat_Artikel_MySQL_altOhneLimit(SQLiteConnection connLite, string sFilter, int iCount)
        {
            bool result = false;

            try
            {
                string strSQL = modDB.SQL_getSelectStr("Artikel", sFilter, "", ARTIKEL_EXP_FELDER);

                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            SQLiteTransaction transaction = connLite.BeginTransaction();

                            while (dr.Read())
                            {
                                iCountAct++;

                                if (iCountAct % 10000 == 0) // CommitInterval of 10000
                                {
                                    transaction.Commit(); // Commit the transaction
                                    transaction = connLite.BeginTransaction(); // Start a new transaction
                                    InfoMsg(iCountAct.ToString() + " Artikel exportiert ...", 1, 10000);
                                    modGlobals.ProBar2_set("Artikel export ...", iCountAct, iCount);
                                }

                                Mob_Artikel artikel = new Mob_Artikel();
                                var withBlock = artikel;
                                withBlock.IdentNr = modDB.Col_Str(dr, "IdentNr");
                                withBlock.LfKennz = modDB.Col_Str(dr, "LfKennz");
                                withBlock.ArtikelNr = modDB.Col_Str(dr, "ArtikelNr");
                                withBlock.Matchcode = modDB.Col_Str(dr, "Matchcode");
                                withBlock.PosArt = modDB.Col_Str(dr, "PosArt");
                                withBlock.Kurztext = modAf.str_sNLs(modDB.Col_Str(dr, "Kurztext1"), modDB.Col_Str(dr, "Kurztext2"));
                                withBlock.Langtext = modDB.Col_Str(dr, "Langtext");
                                withBlock.VPE = modDB.Col_dbl(dr, "VPE");
                                withBlock.pME = modDB.Col_Str(dr, "ME");
                                withBlock.EAN = modDB.Col_Str(dr, "EAN");
                                withBlock.EK = modDB.Col_dbl(dr, "EK");
                                withBlock.Aufschlag = modDB.Col_dbl(dr, "Aufschlag");
                                withBlock.VK = modDB.Col_dbl(dr, "VK2");
                                withBlock.FormelID = modDB.Col_int(dr, "FormelID");
                                withBlock.KzStandard = -1 * Convert.ToInt32(modDB.Col_bool(dr, "KzKasse") == true);

                                if (Strings.Len(artikel.Langtext) != 0)

                                    artikel.Langtext = modAf.plaintext(artikel.Langtext);

                                artikel.insert(connLite);

                                artikel = null;


                                result = true;
                            }

                            transaction.Commit(); // Commit the transaction
                            transaction.Dispose();


                            // Datenbank schliessen
                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpMat_Artikel_MySQL(SQLiteConnection connLite, string sFilter, int iCount)
        {
            bool result = false;
            string strLastIdentNr = "";
            int iLimit = 10000;

            try
            {
                int iLimitCount = 0;
                int iOffset = 0;

                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    while (ExpMat_Artikel_MySQL_Limit(conn, connLite, ref strLastIdentNr, sFilter, iCount, iLimit))
                    {
                        InfoMsg(iOffset.ToString() + " Artikel exportiert ...", iOffset, iCount);
                        modGlobals.ProBar2_set("Artikel export ...", iOffset, iCount);
                        iOffset = iOffset + iLimit;
                    }
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpMat_Artikel_MySQL_Limit(MySqlConnection conn, SQLiteConnection connLite, ref string sLastIdentNr, string sFilter, int iCount, int iLimit)
        {
            bool result = false;

            try
            {
                string strFilter = "";
                if (Strings.Len(sLastIdentNr) != 0)
                {
                    strFilter = "(IdentNr > @LastIdentNr)";
                    if (Strings.Len(sFilter) != 0)
                        strFilter = strFilter + " and (" + sFilter + ")";
                }
                else
                {
                    strFilter = sFilter;
                }

                string strSQL = modDB.SQL_getSelectStr("Artikel", strFilter, "IdentNr", ARTIKEL_EXP_FELDER, iLimit);

                int iDSCount = 0;

                using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                {
                    if (Strings.Len(sLastIdentNr) != 0) cmd.Parameters.AddWithValue("@LastIdentNr", sLastIdentNr);

                    try {
                        conn.Open();

                        MySqlDataReader dr = cmd.ExecuteReader();

                        SQLiteTransaction transaction = connLite.BeginTransaction();

                        while (dr.Read())
                        {
                            iDSCount++;

                            Mob_Artikel artikel = new Mob_Artikel();
                            var withBlock = artikel;
                            withBlock.IdentNr = modDB.Col_Str(dr, "IdentNr");
                            withBlock.LfKennz = modDB.Col_Str(dr, "LfKennz");
                            withBlock.ArtikelNr = modDB.Col_Str(dr, "ArtikelNr");
                            withBlock.Matchcode = modDB.Col_Str(dr, "Matchcode");
                            withBlock.PosArt = modDB.Col_Str(dr, "PosArt");
                            withBlock.Kurztext = modAf.str_sNLs(modDB.Col_Str(dr, "Kurztext1"), modDB.Col_Str(dr, "Kurztext2"));
                            withBlock.Langtext = modDB.Col_Str(dr, "Langtext");
                            withBlock.VPE = modDB.Col_dbl(dr, "VPE");
                            withBlock.pME = modDB.Col_Str(dr, "ME");
                            withBlock.EAN = modDB.Col_Str(dr, "EAN");
                            withBlock.EK = modDB.Col_dbl(dr, "EK");
                            withBlock.Aufschlag = modDB.Col_dbl(dr, "Aufschlag");
                            withBlock.VK = modDB.Col_dbl(dr, "VK2");
                            withBlock.FormelID = modDB.Col_int(dr, "FormelID");
                            withBlock.KzStandard = -1 * Convert.ToInt32(modDB.Col_bool(dr, "KzKasse") == true);

                            if (Strings.Len(artikel.Langtext) != 0)

                                artikel.Langtext = modAf.plaintext(artikel.Langtext);

                            artikel.insert(connLite);

                            sLastIdentNr = artikel.IdentNr;

                            artikel = null;

                            result = true;
                        }

                        transaction.Commit();
                        transaction.Dispose();


                        // Datenbank schliessen
                        conn.Close();
                    }
                    catch (Exception ex)
                    {
                        modSonst.msgError(ex);
                    }
                }

                if (iDSCount == 0) result = false;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpMat_ArtikelTree_Access(SQLiteConnection connLite)
        {
            bool result = false;

            try
            {
                Tab_mobAndroidEinstArtikelTreeIDList list = new Tab_mobAndroidEinstArtikelTreeIDList("");

                if (list.Items.Count == 0)
                {
                    // Wurzelknoten nicht gegeben, Array besteht also völlig aus den Kindknoten
                    ExpMat_ArtikelTreeU_Access(connLite, "ParentID = 0", true);
                }
                else
                {
                    foreach (Tab_mobAndroidEinstArtikelTreeID mobArtTreeID in list.Items)
                        ExpMat_ArtikelTreeU_Access(connLite, "ID = " + Conversions.ToString(mobArtTreeID.ArtikelTreeID), true);

                    modGlobals.ProBar2_set("", 0, 0);
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpMat_ArtikelTree_MySQL(SQLiteConnection connLite)
        {

            bool result = false;

            try
            {
                Tab_mobAndroidEinstArtikelTreeIDList list = new Tab_mobAndroidEinstArtikelTreeIDList("");

                if (list.Items.Count == 0)
                {
                    // Wurzelknoten nicht gegeben, Array besteht also völlig aus den Kindknoten
                    ExpMat_ArtikelTreeU_MySQL(connLite, "ParentID = 0", true);
                }
                else
                {
                    int iCount = list.Items.Count;
                    int iCountAct = 0;
                    foreach (Tab_mobAndroidEinstArtikelTreeID mobArtTreeID in list.Items)
                    {
                        iCountAct++;
                        modGlobals.ProBar2_set("Artikelbaum exportieren ... ", iCountAct, iCount);
                        ExpMat_ArtikelTreeU_MySQL(connLite, "ID = " + Conversions.ToString(mobArtTreeID.ArtikelTreeID), true);
                    }

                    modGlobals.ProBar2_set("", 0, 0);
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpMat_ArtikelTreeU_Access(SQLiteConnection connLite, string sFilter, bool bWithProBar)
        {
            bool result = false;

            try
            {
                // Gesamtanzahl ermitteln für ProBar
                int iCount = Tab_ArtikelTree.GetCount(sFilter);

                string strSQL = modDB.SQL_getSelectStr("ArtikelTree", sFilter, "Text");

                OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                Mob_ArtikelTree artikelTree = new Mob_ArtikelTree() { ID = Conversions.ToInteger(modDB.Col_Str(dr, "ID")), ParentID = Conversions.ToInteger(modDB.Col_Str(dr, "ParentID")), Text = modDB.Col_Str(dr, "Text") };
                                artikelTree.insert(connLite);

                                iCountAct++;
                                if (bWithProBar)
                                {
                                    InfoMsg("ArtikelTree exportiert ...", 2, 1);
                                    modGlobals.ProBar2_set("ArtikelTree export ... " + artikelTree.Text, iCountAct, iCount);
                                }

                                ExpMat_ArtikelTreeU_Access(connLite, "ParentID = " + Conversions.ToString(artikelTree.ID), false);

                                ExpMat_ArtikelTreeArtikel_Access(connLite, artikelTree.ID);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();

                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpMat_ArtikelTreeU_MySQL(SQLiteConnection connLite, string sFilter, bool bWithProBar)
        {
            bool result = false;

            try
            {
                // Gesamtanzahl ermitteln für ProBar
                int iCount = Tab_ArtikelTree.GetCount(sFilter);

                string strSQL = modDB.SQL_getSelectStr("ArtikelTree", sFilter, "Text");

                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();
                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                Mob_ArtikelTree artikelTree = new Mob_ArtikelTree() { ID = Conversions.ToInteger(modDB.Col_Str(dr, "ID")), ParentID = Conversions.ToInteger(modDB.Col_Str(dr, "ParentID")), Text = modDB.Col_Str(dr, "Text") };
                                artikelTree.insert(connLite);

                                iCountAct++;
                                if (bWithProBar)
                                {
                                    InfoMsg("ArtikelTree exportiert ...", 2, 1);
                                    modGlobals.ProBar2_set("ArtikelTree export ... " + artikelTree.Text, iCountAct, iCount);
                                }

                                ExpMat_ArtikelTreeU_MySQL(connLite, "ParentID = " + Conversions.ToString(artikelTree.ID), false);

                                ExpMat_ArtikelTreeArtikel_MySQL(connLite, artikelTree.ID);

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();

                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpMat_ArtikelTreeArtikel_Access(SQLiteConnection connLite, int iNodeID)
        {
            bool result = false;

            try
            {

                string strSQL = "SELECT ArtikelTreeArtikel.NodeID, ArtikelTreeArtikel.Sort, ArtikelTreeArtikel.IdentNr AS Tree_IdentNr, Artikel.*   FROM ArtikelTreeArtikel INNER JOIN Artikel ON ArtikelTreeArtikel.IdentNr = Artikel.IdentNr  WHERE (((ArtikelTreeArtikel.NodeID)= " + Conversions.ToString(iNodeID) + ")) Order By Sort;";

                OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            OleDbDataReader dr = cmd.ExecuteReader();

                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;

                                modGlobals.Msg3_Set("{count} ArtikelTreeArtikel exportiert ...", 1);

                                Mob_ArtikelTreeArtikel artikelTreeArtikel = new Mob_ArtikelTreeArtikel();
                                var withBlock1 = artikelTreeArtikel;
                                withBlock1.ArtikelTreeID = modDB.Col_int(dr, "NodeID");
                                withBlock1.IdentNr = modDB.Col_Str(dr, "IdentNr");
                                withBlock1.Sort = modDB.Col_int(dr, "Sort");

                                artikelTreeArtikel.insert(connLite);

                                artikelTreeArtikel = null;

                                Mob_Artikel artikel = new Mob_Artikel();
                                var withBlock = artikel;
                                withBlock.IdentNr = modDB.Col_Str(dr, "IdentNr");
                                withBlock.LfKennz = modDB.Col_Str(dr, "LfKennz");
                                withBlock.ArtikelNr = modDB.Col_Str(dr, "ArtikelNr");
                                withBlock.Matchcode = modDB.Col_Str(dr, "Matchcode");
                                withBlock.PosArt = modDB.Col_Str(dr, "PosArt");
                                withBlock.Kurztext = modAf.str_sNLs(modDB.Col_Str(dr, "Kurztext1"), modDB.Col_Str(dr, "Kurztext2"));
                                withBlock.Langtext = modDB.Col_Str(dr, "Langtext");
                                withBlock.VPE = modDB.Col_dbl(dr, "VPE");
                                withBlock.pME = modDB.Col_Str(dr, "ME");
                                withBlock.EAN = modDB.Col_Str(dr, "EAN");
                                withBlock.EK = modDB.Col_dbl(dr, "EK");
                                withBlock.Aufschlag = modDB.Col_dbl(dr, "Aufschlag");
                                withBlock.VK = modDB.Col_dbl(dr, "VK2");
                                withBlock.FormelID = modDB.Col_int(dr, "FormelID");
                                withBlock.KzStandard = -1 * Convert.ToInt32(modDB.Col_bool(dr, "KzKasse") == true);


                                if (Strings.Len(artikel.Langtext) != 0)

                                    artikel.Langtext = modAf.plaintext(artikel.Langtext);

                                artikel.insert(connLite);

                                // Thumbnails erzeugen
                                if (mTreeThumbnails) ExpMat_ArtikelTreeArtikel_Thumbnails(artikel.IdentNr, modDB.Col_int(dr, "BildID"));

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();

                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
        private bool ExpMat_ArtikelTreeArtikel_MySQL(SQLiteConnection connLite, int iNodeID)
        {
            bool result = false;

            try
            {

                string strSQL = "SELECT ArtikelTreeArtikel.NodeID, ArtikelTreeArtikel.Sort, ArtikelTreeArtikel.IdentNr AS Tree_IdentNr, Artikel.*   FROM ArtikelTreeArtikel INNER JOIN Artikel ON ArtikelTreeArtikel.IdentNr = Artikel.IdentNr  WHERE (((ArtikelTreeArtikel.NodeID)= " + Conversions.ToString(iNodeID) + ")) Order By Sort;";

                if (iNodeID == 67390) System.Diagnostics.Debugger.Break();

                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, conn))
                    {
                        try {
                            conn.Open();

                            MySqlDataReader dr = cmd.ExecuteReader();

                            int iCountAct = 0;

                            while (dr.Read())
                            {
                                iCountAct++;

                                modGlobals.Msg3_Set("{count} ArtikelTreeArtikel exportiert ...", 1);

                                Mob_ArtikelTreeArtikel artikelTreeArtikel = new Mob_ArtikelTreeArtikel();
                                var withBlock1 = artikelTreeArtikel;
                                withBlock1.ArtikelTreeID = modDB.Col_int(dr, "NodeID");
                                withBlock1.IdentNr = modDB.Col_Str(dr, "IdentNr");
                                withBlock1.Sort = modDB.Col_int(dr, "Sort");

                                artikelTreeArtikel.insert(connLite);

                                artikelTreeArtikel = null;

                                Mob_Artikel artikel = new Mob_Artikel();
                                var withBlock = artikel;
                                withBlock.IdentNr = modDB.Col_Str(dr, "IdentNr");
                                withBlock.LfKennz = modDB.Col_Str(dr, "LfKennz");
                                withBlock.ArtikelNr = modDB.Col_Str(dr, "ArtikelNr");
                                withBlock.Matchcode = modDB.Col_Str(dr, "Matchcode");
                                withBlock.PosArt = modDB.Col_Str(dr, "PosArt");
                                withBlock.Kurztext = modAf.str_sNLs(modDB.Col_Str(dr, "Kurztext1"), modDB.Col_Str(dr, "Kurztext2"));
                                withBlock.Langtext = modDB.Col_Str(dr, "Langtext");
                                withBlock.VPE = modDB.Col_dbl(dr, "VPE");
                                withBlock.pME = modDB.Col_Str(dr, "ME");
                                withBlock.EAN = modDB.Col_Str(dr, "EAN");
                                withBlock.EK = modDB.Col_dbl(dr, "EK");
                                withBlock.Aufschlag = modDB.Col_dbl(dr, "Aufschlag");
                                withBlock.VK = modDB.Col_dbl(dr, "VK2");
                                withBlock.FormelID = modDB.Col_int(dr, "FormelID");
                                withBlock.KzStandard = -1 * Convert.ToInt32(modDB.Col_bool(dr, "KzKasse") == true);


                                if (Strings.Len(artikel.Langtext) != 0)

                                    artikel.Langtext = modAf.plaintext(artikel.Langtext);

                                artikel.insert(connLite);

                                // Thumbnails erzeugen
                                if (mTreeThumbnails) ExpMat_ArtikelTreeArtikel_Thumbnails(artikel.IdentNr, modDB.Col_int(dr, "BildID"));

                                result = true;
                            }


                            // Datenbank schliessen
                            conn.Close();

                        }
                        catch (Exception ex)
                        {
                            modSonst.msgError(ex);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool ExpMat_ArtikelTreeArtikel_Thumbnails(string sIdentNr, int iBildID)
        {
            bool result = false;

            try
            {
                string strFileTN = "";
                string strZielfile = "";

                Tab_Bilder tabBilder = new Tab_Bilder(iBildID);
                if (!tabBilder.NoMatch)
                {
                    strFileTN = tabBilder.FileFullNameTh;
                    strZielfile = mPathThumbnails + sIdentNr + "." + modAf.File_GetExt(strFileTN);

                    if (modAf.File_isExist(strFileTN)) modAf.File_Copy(strFileTN, strZielfile);
                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private void ZipAndUpload(string sFileDBName)
        {
            try
            {
                string strZipfile = Strings.Replace(sFileDBName, ".db", ".zip", 1, -1, CompareMethod.Text);
                if (modAf.zipCreate(strZipfile, sFileDBName))
                {
                    if (mTreeThumbnails) Cmd15_Zip.AddFilesFromFolder(mZipFileThumbnails, mPathThumbnails, "", true, true);

                    string strName = modAf.File_GetFileName(strZipfile);
                    string strUrl = Tab_Stdrdwerte.getWert("Android_WSURL");
                    string strPW = Tab_Stdrdwerte.getWert("Android_WSPasswort");
                    string strOwner = Tab_Stdrdwerte.getWert("Android_WSBenutzer");
                    Cmd03_UploadWCF cmd = new Cmd03_UploadWCF(strName, strUrl, strOwner, strPW, strZipfile);

                    if (mTreeThumbnails) cmd = new Cmd03_UploadWCF(modAf.File_GetFileName(mZipFileThumbnails), strUrl, strOwner, strPW, mZipFileThumbnails);

                }

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        #endregion

    }
}
