using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_AnlagenList_Base
    {
        // Properties
        public string DBGrp { get; set; }
        public bool OK { get; set; }
        public List<Tab_Anlagen> Items { get; set; }

        public Tab_AnlagenList_Base(string sFilter, string sOrderBy = "")
        {
            try
            {
                DBGrp = "ADRESSEN";
                OK = false;
                Items = new List<Tab_Anlagen>();

                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception Err)
            {
                modSonst.msgError(Err);
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            try
            {
                bool result = false;
                if (modGlobals.dbAdressen.IsMySQL)
                    result = Fill_MySQL(sFilter, sOrderBy);
                else
                    result = Fill_Access(sFilter, sOrderBy);

                return result;
            }
            catch (Exception Err)
            {
                modSonst.msgError(Err);
                return false;
            }
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            try
            {
                bool result = false;

                OK = false;
                Items.Clear();

                string SQL = "SELECT `AnlID`, `ObjID`, `GUID`, `AnlTypeID`, `Hinweis`, `LetzteWartung`, `Spezielles`, `Anl01`, `Anl02`, `Anl03`, `Anl04`, `Anl05`, `Anl06`, `Anl07`, `Anl08`, `Anl09`, `Anl10`, `Anl11`, `Anl12`, `Anl13`, `Anl14`, `Anl15`, `Anl16`, `Anl17`, `Anl18`, `Anl19`, `Anl20`, `Anl21`, `Anl22`, `Anl23`, `Anl24`, `Anl25`, `Anl26`, `Anl27`, `Anl28`, `Anl29`, `Anl30`, `Anl31`, `Anl32`, `Anl33`, `Anl34`, `Anl35`, `Anl36`, `Anl37`, `Anl38`, `Anl39`, `Anl40`, `Anl41`, `Anl42`, `Anl43`, `Anl44`, `Anl45`, `Anl46`, `Anl47`, `Anl48`, `Anl49`, `Anl50`, `Anl51`, `Anl52`, `Anl53`, `Anl54`, `Anl55`, `Anl56`, `Anl57`, `Anl58`, `Anl59`, `Anl60`  FROM Anlagen ";
                if (modAf.c_len(sFilter) != 0)
                    SQL += " WHERE " + sFilter;

                if (Strings.Len(sOrderBy) != 0)
                    SQL += " ORDER BY " + sOrderBy;

                result = Fill_MySQL_U(SQL);

                return result;
            }
            catch (Exception Err)
            {
                modSonst.msgError(Err);

                return false;
            }
        }

        public bool Fill_MySQL_U(string SQL)
        {
            try
            {
                bool result = false;

                DataTable dt = new DataTable();
                var conn = modGlobals.dbAdressen.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "Anlagen", "Anlagen"))
                    {
                        foreach (dynamic dr in dt.Rows)
                        {
                            Tab_Anlagen o = new Tab_Anlagen();
                            {
                                var withBlock = o;
                                withBlock.AnlID = modAf.c_int(dr["AnlID"]);
                                withBlock.ObjID = modAf.c_int(dr["ObjID"]);
                                withBlock.GUID = modAf.c_str(dr["GUID"]);
                                withBlock.AnlTypeID = modAf.c_int(dr["AnlTypeID"]);
                                withBlock.Hinweis = modAf.c_str(dr["Hinweis"]);
                                withBlock.LetzteWartung = modAf.c_Date(dr["LetzteWartung"]);
                                withBlock.Spezielles = modAf.c_str(dr["Spezielles"]);
                                withBlock.Anl01 = modAf.c_str(dr["Anl01"]);
                                withBlock.Anl02 = modAf.c_str(dr["Anl02"]);
                                withBlock.Anl03 = modAf.c_str(dr["Anl03"]);
                                withBlock.Anl04 = modAf.c_str(dr["Anl04"]);
                                withBlock.Anl05 = modAf.c_str(dr["Anl05"]);
                                withBlock.Anl06 = modAf.c_str(dr["Anl06"]);
                                withBlock.Anl07 = modAf.c_str(dr["Anl07"]);
                                withBlock.Anl08 = modAf.c_str(dr["Anl08"]);
                                withBlock.Anl09 = modAf.c_str(dr["Anl09"]);
                                withBlock.Anl10 = modAf.c_str(dr["Anl10"]);
                                withBlock.Anl11 = modAf.c_str(dr["Anl11"]);
                                withBlock.Anl12 = modAf.c_str(dr["Anl12"]);
                                withBlock.Anl13 = modAf.c_str(dr["Anl13"]);
                                withBlock.Anl14 = modAf.c_str(dr["Anl14"]);
                                withBlock.Anl15 = modAf.c_str(dr["Anl15"]);
                                withBlock.Anl16 = modAf.c_str(dr["Anl16"]);
                                withBlock.Anl17 = modAf.c_str(dr["Anl17"]);
                                withBlock.Anl18 = modAf.c_str(dr["Anl18"]);
                                withBlock.Anl19 = modAf.c_str(dr["Anl19"]);
                                withBlock.Anl20 = modAf.c_str(dr["Anl20"]);
                                withBlock.Anl21 = modAf.c_str(dr["Anl21"]);
                                withBlock.Anl22 = modAf.c_str(dr["Anl22"]);
                                withBlock.Anl23 = modAf.c_str(dr["Anl23"]);
                                withBlock.Anl24 = modAf.c_str(dr["Anl24"]);
                                withBlock.Anl25 = modAf.c_str(dr["Anl25"]);
                                withBlock.Anl26 = modAf.c_str(dr["Anl26"]);
                                withBlock.Anl27 = modAf.c_str(dr["Anl27"]);
                                withBlock.Anl28 = modAf.c_str(dr["Anl28"]);
                                withBlock.Anl29 = modAf.c_str(dr["Anl29"]);
                                withBlock.Anl30 = modAf.c_str(dr["Anl30"]);
                                withBlock.Anl31 = modAf.c_str(dr["Anl31"]);
                                withBlock.Anl32 = modAf.c_str(dr["Anl32"]);
                                withBlock.Anl33 = modAf.c_str(dr["Anl33"]);
                                withBlock.Anl34 = modAf.c_str(dr["Anl34"]);
                                withBlock.Anl35 = modAf.c_str(dr["Anl35"]);
                                withBlock.Anl36 = modAf.c_str(dr["Anl36"]);
                                withBlock.Anl37 = modAf.c_str(dr["Anl37"]);
                                withBlock.Anl38 = modAf.c_str(dr["Anl38"]);
                                withBlock.Anl39 = modAf.c_str(dr["Anl39"]);
                                withBlock.Anl40 = modAf.c_str(dr["Anl40"]);
                                withBlock.Anl41 = modAf.c_str(dr["Anl41"]);
                                withBlock.Anl42 = modAf.c_str(dr["Anl42"]);
                                withBlock.Anl43 = modAf.c_str(dr["Anl43"]);
                                withBlock.Anl44 = modAf.c_str(dr["Anl44"]);
                                withBlock.Anl45 = modAf.c_str(dr["Anl45"]);
                                withBlock.Anl46 = modAf.c_str(dr["Anl46"]);
                                withBlock.Anl47 = modAf.c_str(dr["Anl47"]);
                                withBlock.Anl48 = modAf.c_str(dr["Anl48"]);
                                withBlock.Anl49 = modAf.c_str(dr["Anl49"]);
                                withBlock.Anl50 = modAf.c_str(dr["Anl50"]);
                                withBlock.Anl51 = modAf.c_str(dr["Anl51"]);
                                withBlock.Anl52 = modAf.c_str(dr["Anl52"]);
                                withBlock.Anl53 = modAf.c_str(dr["Anl53"]);
                                withBlock.Anl54 = modAf.c_str(dr["Anl54"]);
                                withBlock.Anl55 = modAf.c_str(dr["Anl55"]);
                                withBlock.Anl56 = modAf.c_str(dr["Anl56"]);
                                withBlock.Anl57 = modAf.c_str(dr["Anl57"]);
                                withBlock.Anl58 = modAf.c_str(dr["Anl58"]);
                                withBlock.Anl59 = modAf.c_str(dr["Anl59"]);
                                withBlock.Anl60 = modAf.c_str(dr["Anl60"]);
                            }

                            Items.Add(o);
                        }

                        result = true;
                    }
                }

                return result;
            }
            catch (Exception Err)
            {
                modSonst.msgError(Err);

                return false;
            }
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            try
            {
                bool result = false;

                OK = false;
                Items.Clear();

                string SQL = "SELECT [AnlID], [ObjID], [GUID], [AnlTypeID], [Hinweis], [LetzteWartung], [Spezielles], [Anl01], [Anl02], [Anl03], [Anl04], [Anl05], [Anl06], [Anl07], [Anl08], [Anl09], [Anl10], [Anl11], [Anl12], [Anl13], [Anl14], [Anl15], [Anl16], [Anl17], [Anl18], [Anl19], [Anl20], [Anl21], [Anl22], [Anl23], [Anl24], [Anl25], [Anl26], [Anl27], [Anl28], [Anl29], [Anl30], [Anl31], [Anl32], [Anl33], [Anl34], [Anl35], [Anl36], [Anl37], [Anl38], [Anl39], [Anl40], [Anl41], [Anl42], [Anl43], [Anl44], [Anl45], [Anl46], [Anl47], [Anl48], [Anl49], [Anl50], [Anl51], [Anl52], [Anl53], [Anl54], [Anl55], [Anl56], [Anl57], [Anl58], [Anl59], [Anl60]  FROM Anlagen ";
                if (modAf.c_len(sFilter) != 0)
                    SQL += " WHERE " + sFilter;

                if (Strings.Len(sOrderBy) != 0)
                    SQL += " ORDER BY " + sOrderBy;

                result = Fill_Access_U(SQL);

                return result;
            }
            catch (Exception Err)
            {
                modSonst.msgError(Err);

                return false;
            }
        }

        public bool Fill_Access_U(string SQL)
        {
            try
            {
                bool result = false;

                DataTable dt = new DataTable();
                var conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn))
                {
                    if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "Anlagen", "Anlagen"))
                    {
                        foreach (dynamic dr in dt.Rows)
                        {
                            Tab_Anlagen o = new Tab_Anlagen();
                            {
                                var withBlock = o;
                                withBlock.AnlID = modAf.c_int(dr["AnlID"]);
                                withBlock.ObjID = modAf.c_int(dr["ObjID"]);
                                withBlock.GUID = modAf.c_str(dr["GUID"]);
                                withBlock.AnlTypeID = modAf.c_int(dr["AnlTypeID"]);
                                withBlock.Hinweis = modAf.c_str(dr["Hinweis"]);
                                withBlock.LetzteWartung = modAf.c_Date(dr["LetzteWartung"]);
                                withBlock.Spezielles = modAf.c_str(dr["Spezielles"]);
                                withBlock.Anl01 = modAf.c_str(dr["Anl01"]);
                                withBlock.Anl02 = modAf.c_str(dr["Anl02"]);
                                withBlock.Anl03 = modAf.c_str(dr["Anl03"]);
                                withBlock.Anl04 = modAf.c_str(dr["Anl04"]);
                                withBlock.Anl05 = modAf.c_str(dr["Anl05"]);
                                withBlock.Anl06 = modAf.c_str(dr["Anl06"]);
                                withBlock.Anl07 = modAf.c_str(dr["Anl07"]);
                                withBlock.Anl08 = modAf.c_str(dr["Anl08"]);
                                withBlock.Anl09 = modAf.c_str(dr["Anl09"]);
                                withBlock.Anl10 = modAf.c_str(dr["Anl10"]);
                                withBlock.Anl11 = modAf.c_str(dr["Anl11"]);
                                withBlock.Anl12 = modAf.c_str(dr["Anl12"]);
                                withBlock.Anl13 = modAf.c_str(dr["Anl13"]);
                                withBlock.Anl14 = modAf.c_str(dr["Anl14"]);
                                withBlock.Anl15 = modAf.c_str(dr["Anl15"]);
                                withBlock.Anl16 = modAf.c_str(dr["Anl16"]);
                                withBlock.Anl17 = modAf.c_str(dr["Anl17"]);
                                withBlock.Anl18 = modAf.c_str(dr["Anl18"]);
                                withBlock.Anl19 = modAf.c_str(dr["Anl19"]);
                                withBlock.Anl20 = modAf.c_str(dr["Anl20"]);
                                withBlock.Anl21 = modAf.c_str(dr["Anl21"]);
                                withBlock.Anl22 = modAf.c_str(dr["Anl22"]);
                                withBlock.Anl23 = modAf.c_str(dr["Anl23"]);
                                withBlock.Anl24 = modAf.c_str(dr["Anl24"]);
                                withBlock.Anl25 = modAf.c_str(dr["Anl25"]);
                                withBlock.Anl26 = modAf.c_str(dr["Anl26"]);
                                withBlock.Anl27 = modAf.c_str(dr["Anl27"]);
                                withBlock.Anl28 = modAf.c_str(dr["Anl28"]);
                                withBlock.Anl29 = modAf.c_str(dr["Anl29"]);
                                withBlock.Anl30 = modAf.c_str(dr["Anl30"]);
                                withBlock.Anl31 = modAf.c_str(dr["Anl31"]);
                                withBlock.Anl32 = modAf.c_str(dr["Anl32"]);
                                withBlock.Anl33 = modAf.c_str(dr["Anl33"]);
                                withBlock.Anl34 = modAf.c_str(dr["Anl34"]);
                                withBlock.Anl35 = modAf.c_str(dr["Anl35"]);
                                withBlock.Anl36 = modAf.c_str(dr["Anl36"]);
                                withBlock.Anl37 = modAf.c_str(dr["Anl37"]);
                                withBlock.Anl38 = modAf.c_str(dr["Anl38"]);
                                withBlock.Anl39 = modAf.c_str(dr["Anl39"]);
                                withBlock.Anl40 = modAf.c_str(dr["Anl40"]);
                                withBlock.Anl41 = modAf.c_str(dr["Anl41"]);
                                withBlock.Anl42 = modAf.c_str(dr["Anl42"]);
                                withBlock.Anl43 = modAf.c_str(dr["Anl43"]);
                                withBlock.Anl44 = modAf.c_str(dr["Anl44"]);
                                withBlock.Anl45 = modAf.c_str(dr["Anl45"]);
                                withBlock.Anl46 = modAf.c_str(dr["Anl46"]);
                                withBlock.Anl47 = modAf.c_str(dr["Anl47"]);
                                withBlock.Anl48 = modAf.c_str(dr["Anl48"]);
                                withBlock.Anl49 = modAf.c_str(dr["Anl49"]);
                                withBlock.Anl50 = modAf.c_str(dr["Anl50"]);
                                withBlock.Anl51 = modAf.c_str(dr["Anl51"]);
                                withBlock.Anl52 = modAf.c_str(dr["Anl52"]);
                                withBlock.Anl53 = modAf.c_str(dr["Anl53"]);
                                withBlock.Anl54 = modAf.c_str(dr["Anl54"]);
                                withBlock.Anl55 = modAf.c_str(dr["Anl55"]);
                                withBlock.Anl56 = modAf.c_str(dr["Anl56"]);
                                withBlock.Anl57 = modAf.c_str(dr["Anl57"]);
                                withBlock.Anl58 = modAf.c_str(dr["Anl58"]);
                                withBlock.Anl59 = modAf.c_str(dr["Anl59"]);
                                withBlock.Anl60 = modAf.c_str(dr["Anl60"]);
                            }

                            Items.Add(o);
                        }

                        result = true;
                    }
                }

                return result;
            }
            catch (Exception Err)
            {
                modSonst.msgError(Err);

                return false;
            }
        }
    }
}
