using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;

namespace IxneLia {
    public abstract class Tab_ArtikelOMDDocuments_Base {
        //Table: ArtikelOMDDocuments
        private string _DBGrp;
        private string _TableName;
        private bool _NoMatch;
        private string _GUID;
        private string _IdentNr;
        private string _url;
        private string _urlThumbnail;
        private string _type;
        private bool _substituteId;
        private string _description;
        private int _sortOrder;
        private int _size;
        private string _filename;
        private System.DateTime _OMDTime;
        private string _DateiName;
        private System.DateTime _DownloadTime;
        private string _Beschreibung;
        private string _DateiEndung;
        private string _DateiNr;
        public string DBGrp { get { return _DBGrp; } set { _DBGrp = value; } }
        public string TableName { get { return _TableName; } set { _TableName = value; } }
        public bool NoMatch { get { return _NoMatch; } set { _NoMatch = value; } }
        public string GUID { get { return _GUID; } set { _GUID = value; } }
        public string IdentNr { get { return _IdentNr; } set { _IdentNr = value; } }
        public string url { get { return _url; } set { _url = value; } }
        public string urlThumbnail { get { return _urlThumbnail; } set { _urlThumbnail = value; } }
        public string type { get { return _type; } set { _type = value; } }
        public bool substituteId { get { return _substituteId; } set { _substituteId = value; } }
        public string description { get { return _description; } set { _description = value; } }
        public int sortOrder { get { return _sortOrder; } set { _sortOrder = value; } }
        public int size { get { return _size; } set { _size = value; } }
        public string filename { get { return _filename; } set { _filename = value; } }
        public System.DateTime OMDTime { get { return _OMDTime; } set { _OMDTime = value; } }
        public string DateiName { get { return _DateiName; } set { _DateiName = value; } }
        public System.DateTime DownloadTime { get { return _DownloadTime; } set { _DownloadTime = value; } }
        public string Beschreibung { get { return _Beschreibung; } set { _Beschreibung = value; } }
        public string DateiEndung { get { return _DateiEndung; } set { _DateiEndung = value; } }
        public string DateiNr { get { return _DateiNr; } set { _DateiNr = value; } }

        public Tab_ArtikelOMDDocuments_Base() {
            this.DBGrp = "SET";


            this.TableName = "ArtikelOMDDocuments";

            this.NoMatch = false;

            this.GUID = "";
            this.IdentNr = "";
            this.url = "";
            this.urlThumbnail = "";
            this.type = "";
            this.substituteId = false;
            this.description = "";
            this.sortOrder = 0;
            this.size = 0;
            this.filename = "";
            this.DateiName = "";
            this.Beschreibung = "";
            this.DateiEndung = "";
            this.DateiNr = "";

            modDB.DB_Check_Init(this.DBGrp);
        }
        public Tab_ArtikelOMDDocuments_Base(string _GUID) {
            this.DBGrp = "SET";

            this.TableName = "ArtikelOMDDocuments";

            this.NoMatch = false;

            this.GUID = "";
            this.IdentNr = "";
            this.url = "";
            this.urlThumbnail = "";
            this.type = "";
            this.substituteId = false;
            this.description = "";
            this.sortOrder = 0;
            this.size = 0;
            this.filename = "";
            this.DateiName = "";
            this.Beschreibung = "";
            this.DateiEndung = "";
            this.DateiNr = "";
            string myName = "Sub Tab_ArtikelOMDDocuments.new ";
            try {
                modDB.DB_Check_Init(this.DBGrp);

                this.GUID = _GUID;
                string sFilter = "GUID = '" + QuoteValue(this.GUID) + "'";
                ReadByFilter(sFilter);
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
        }

        private static string QuoteValue(string sValue) {
            string sResult = sValue ?? "";
            if (modGlobals.dbSet.IsMySQL == true)
                sResult = sResult.Replace("\\", "\\\\");
            return sResult.Replace("'", "''");
        }




        public bool Read(string _GUID) {
            string myName = "Function Tab_ArtikelOMDDocuments.Read ";
            try {
                this.GUID = _GUID;
                string sFilter = "GUID = '" + QuoteValue(this.GUID) + "'";
                ReadByFilter(sFilter);
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }




        public bool ReadByFilter(string sFilter, string sOrderBy = "") {
            string myName = "Function Tab_ArtikelOMDDocuments.ReadByFilter " + sFilter;
            try {
                if (modGlobals.dbSet.IsMySQL == true)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    ReadByFilterAccess(sFilter, sOrderBy);
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }
        //ReadByFilter
        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "") {
            string myName = "Function Tab_ArtikelOMDDocuments.ReadByFilterAccess " + sFilter;
            try {
                this.NoMatch = true;
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null) {
                    using (conn) {
                        string sSql = "SELECT * FROM " + this.TableName;
                        if ((Strings.Len(sFilter) != 0)) {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            sSql = sSql + " WHERE " + sFilter;
                        }
                        if ((Strings.Len(sOrderBy) != 0)) {
                            sSql = sSql + " ORDER BY " + sOrderBy;
                        }
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                OleDbDataReader reader = cmd.ExecuteReader();
                                while (reader.Read()) {
                                    this.GUID = modDB.Col_Str(reader, "GUID");
                                    this.IdentNr = modDB.Col_Str(reader, "IdentNr");
                                    this.url = modDB.Col_Str(reader, "url");
                                    this.urlThumbnail = modDB.Col_Str(reader, "urlThumbnail");
                                    this.type = modDB.Col_Str(reader, "type");
                                    this.substituteId = modDB.Col_bool(reader, "substituteId");
                                    this.description = modDB.Col_Str(reader, "description");
                                    this.sortOrder = modDB.Col_int(reader, "sortOrder");
                                    this.size = modDB.Col_int(reader, "size");
                                    this.filename = modDB.Col_Str(reader, "filename");
                                    this.OMDTime = modDB.Col_date(reader, "OMDTime");
                                    this.DateiName = modDB.Col_Str(reader, "DateiName");
                                    this.DownloadTime = modDB.Col_date(reader, "DownloadTime");
                                    this.Beschreibung = modDB.Col_Str(reader, "Beschreibung");
                                    this.DateiEndung = modDB.Col_Str(reader, "DateiEndung");
                                    this.DateiNr = modDB.Col_Str(reader, "DateiNr");
                                    this.NoMatch = false;
                                    //verlasse, Loop nach den ersten Satz
                                    break;
                                }
                                conn.Close();
                            } catch (Exception ex) {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }
        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "") {
            string myName = "Function Tab_ArtikelOMDDocuments.Read ";
            try {
                this.NoMatch = true;
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null) {
                    using (conn) {
                        string sSql = "SELECT * FROM " + this.TableName;
                        if ((Strings.Len(sFilter) != 0)) {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            sSql = sSql + " WHERE " + sFilter;
                        }
                        if ((Strings.Len(sOrderBy) != 0)) {
                            sSql = sSql + " ORDER BY " + sOrderBy;
                        }
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                MySqlDataReader reader = cmd.ExecuteReader();
                                while (reader.Read()) {
                                    this.GUID = modDB.Col_Str(reader, "GUID");
                                    this.IdentNr = modDB.Col_Str(reader, "IdentNr");
                                    this.url = modDB.Col_Str(reader, "url");
                                    this.urlThumbnail = modDB.Col_Str(reader, "urlThumbnail");
                                    this.type = modDB.Col_Str(reader, "type");
                                    this.substituteId = modDB.Col_bool(reader, "substituteId");
                                    this.description = modDB.Col_Str(reader, "description");
                                    this.sortOrder = modDB.Col_int(reader, "sortOrder");
                                    this.size = modDB.Col_int(reader, "size");
                                    this.filename = modDB.Col_Str(reader, "filename");
                                    this.OMDTime = modDB.Col_date(reader, "OMDTime");
                                    this.DateiName = modDB.Col_Str(reader, "DateiName");
                                    this.DownloadTime = modDB.Col_date(reader, "DownloadTime");
                                    this.Beschreibung = modDB.Col_Str(reader, "Beschreibung");
                                    this.DateiEndung = modDB.Col_Str(reader, "DateiEndung");
                                    this.DateiNr = modDB.Col_Str(reader, "DateiNr");
                                    this.NoMatch = false;
                                    //verlasse, Loop nach den ersten Satz
                                    break;
                                }
                                conn.Close();
                            } catch (Exception ex) {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }




        public bool Insert() {
            string myName = "Function Tab_ArtikelOMDDocuments.Insert ";
            bool bRetValue = false;
            try {
                if (modGlobals.dbSet.IsMySQL == true)
                    bRetValue = InsertMySQL();
                else
                    bRetValue = InsertAccess();
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//Insert
        //Insert
        private bool InsertAccess() {
            string myName = "Function Tab_ArtikelOMDDocuments.InsertAccess ";
            bool bRetValue = false;
            try {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null) {
                    using (conn) {
                        string sSql = "INSERT INTO " + this.TableName + " ([GUID], [IdentNr], [url], [urlThumbnail], [type], [substituteId], [description], [sortOrder], [size], [filename], [OMDTime], [DateiName], [DownloadTime], [Beschreibung], [DateiEndung], [DateiNr])";

                        sSql = sSql + " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn)) {
                            cmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = modAf.c_left(this.GUID, 36);
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(this.IdentNr, 20);
                            cmd.Parameters.Add("@url", OleDbType.LongVarChar).Value = this.url;
                            cmd.Parameters.Add("@urlThumbnail", OleDbType.LongVarChar).Value = this.urlThumbnail;
                            cmd.Parameters.Add("@type", OleDbType.VarChar).Value = modAf.c_left(this.type, 50);
                            cmd.Parameters.Add("@substituteId", OleDbType.Boolean).Value = this.substituteId;
                            cmd.Parameters.Add("@description", OleDbType.VarChar).Value = modAf.c_left(this.description, 50);
                            cmd.Parameters.Add("@sortOrder", OleDbType.Integer).Value = this.sortOrder;
                            cmd.Parameters.Add("@size", OleDbType.Integer).Value = this.size;
                            cmd.Parameters.Add("@filename", OleDbType.VarChar).Value = modAf.c_left(this.filename, 50);
                            OleDbCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", this.OMDTime);
                            cmd.Parameters.Add("@DateiName", OleDbType.VarChar).Value = modAf.c_left(this.DateiName, 255);
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", this.DownloadTime);
                            cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = this.Beschreibung;
                            cmd.Parameters.Add("@DateiEndung", OleDbType.VarChar).Value = modAf.c_left(this.DateiEndung, 10);
                            cmd.Parameters.Add("@DateiNr", OleDbType.VarChar).Value = modAf.c_left(this.DateiNr, 50);
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRetValue = true;
                            } catch (Exception ex) {
                                if ((conn.State != ConnectionState.Closed))
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//InsertAccess
        private bool InsertMySQL() {
            string myName = "Function Tab_ArtikelOMDDocuments.InsertMySQL ";
            bool bRetValue = false;
            try {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null) {
                    using (conn) {
                        string sSql = "INSERT INTO " + this.TableName + " (`GUID`, `IdentNr`, `url`, `urlThumbnail`, `type`, `substituteId`, `description`, `sortOrder`, `size`, `filename`, `OMDTime`, `DateiName`, `DownloadTime`, `Beschreibung`, `DateiEndung`, `DateiNr`)";

                        sSql = sSql + " VALUES (@GUID, @IdentNr, @url, @urlThumbnail, @type, @substituteId, @description, @sortOrder, @size, @filename, @OMDTime, @DateiName, @DownloadTime, @Beschreibung, @DateiEndung, @DateiNr)";
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn)) {
                            cmd.Parameters.AddWithValue("@GUID", modAf.c_left(this.GUID, 36));
                            cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(this.IdentNr, 20));
                            cmd.Parameters.AddWithValue("@url", this.url);
                            cmd.Parameters.AddWithValue("@urlThumbnail", this.urlThumbnail);
                            cmd.Parameters.AddWithValue("@type", modAf.c_left(this.type, 50));
                            cmd.Parameters.AddWithValue("@substituteId", this.substituteId);
                            cmd.Parameters.AddWithValue("@description", modAf.c_left(this.description, 50));
                            cmd.Parameters.AddWithValue("@sortOrder", this.sortOrder);
                            cmd.Parameters.AddWithValue("@size", this.size);
                            cmd.Parameters.AddWithValue("@filename", modAf.c_left(this.filename, 50));
                            MySqlCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", this.OMDTime);
                            cmd.Parameters.AddWithValue("@DateiName", modAf.c_left(this.DateiName, 255));
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", this.DownloadTime);
                            cmd.Parameters.AddWithValue("@Beschreibung", this.Beschreibung);
                            cmd.Parameters.AddWithValue("@DateiEndung", modAf.c_left(this.DateiEndung, 10));
                            cmd.Parameters.AddWithValue("@DateiNr", modAf.c_left(this.DateiNr, 50));
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRetValue = true;
                            } catch (Exception ex) {
                                if ((conn.State != ConnectionState.Closed))
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//InsertMySQL




        public bool Update() {
            string myName = "Function Tab_ArtikelOMDDocuments.Update ";
            bool bRetValue = false;
            try {
                if (modGlobals.dbSet.IsMySQL == true)
                    bRetValue = UpdateMySQL();
                else
                    bRetValue = UpdateAccess();
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//Update
        //Update
        public bool UpdateAccess() {
            string myName = "Function Tab_ArtikelOMDDocuments.Update ";
            bool bRetValue = false;
            try {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null) {
                    using (conn) {
                        string sSql = "UPDATE " + this.TableName + " SET ";

                        sSql = sSql + " [IdentNr] = ?, [url] = ?, [urlThumbnail] = ?, [type] = ?, [substituteId] = ?, [description] = ?, [sortOrder] = ?, [size] = ?, [filename] = ?, [OMDTime] = ?, [DateiName] = ?, [DownloadTime] = ?, [Beschreibung] = ?, [DateiEndung] = ?, [DateiNr] = ? ";
                        sSql = sSql + " WHERE GUID = ?";
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn)) {
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(this.IdentNr, 20);
                            cmd.Parameters.Add("@url", OleDbType.LongVarChar).Value = this.url;
                            cmd.Parameters.Add("@urlThumbnail", OleDbType.LongVarChar).Value = this.urlThumbnail;
                            cmd.Parameters.Add("@type", OleDbType.VarChar).Value = modAf.c_left(this.type, 50);
                            cmd.Parameters.Add("@substituteId", OleDbType.Boolean).Value = this.substituteId;
                            cmd.Parameters.Add("@description", OleDbType.VarChar).Value = modAf.c_left(this.description, 50);
                            cmd.Parameters.Add("@sortOrder", OleDbType.Integer).Value = this.sortOrder;
                            cmd.Parameters.Add("@size", OleDbType.Integer).Value = this.size;
                            cmd.Parameters.Add("@filename", OleDbType.VarChar).Value = modAf.c_left(this.filename, 50);
                            OleDbCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", this.OMDTime);
                            cmd.Parameters.Add("@DateiName", OleDbType.VarChar).Value = modAf.c_left(this.DateiName, 255);
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", this.DownloadTime);
                            cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = this.Beschreibung;
                            cmd.Parameters.Add("@DateiEndung", OleDbType.VarChar).Value = modAf.c_left(this.DateiEndung, 10);
                            cmd.Parameters.Add("@DateiNr", OleDbType.VarChar).Value = modAf.c_left(this.DateiNr, 50);
                            cmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = this.GUID ?? "";
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRetValue = true;
                            } catch (Exception ex) {
                                if ((conn.State != ConnectionState.Closed))
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//UpdateAccess
        private bool UpdateMySQL() {
            string myName = "Function Tab_ArtikelOMDDocuments.Update ";
            bool bRetValue = false;
            try {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null) {
                    using (conn) {
                        string sSql = "UPDATE " + this.TableName + " SET ";

                        sSql = sSql + " `IdentNr`=@IdentNr, `url`=@url, `urlThumbnail`=@urlThumbnail, `type`=@type, `substituteId`=@substituteId, `description`=@description, `sortOrder`=@sortOrder, `size`=@size, `filename`=@filename, `OMDTime`=@OMDTime, `DateiName`=@DateiName, `DownloadTime`=@DownloadTime, `Beschreibung`=@Beschreibung, `DateiEndung`=@DateiEndung, `DateiNr`=@DateiNr ";
                        sSql = sSql + " WHERE GUID = @GUID";
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn)) {
                            cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(this.IdentNr, 20));
                            cmd.Parameters.AddWithValue("@url", this.url);
                            cmd.Parameters.AddWithValue("@urlThumbnail", this.urlThumbnail);
                            cmd.Parameters.AddWithValue("@type", modAf.c_left(this.type, 50));
                            cmd.Parameters.AddWithValue("@substituteId", this.substituteId);
                            cmd.Parameters.AddWithValue("@description", modAf.c_left(this.description, 50));
                            cmd.Parameters.AddWithValue("@sortOrder", this.sortOrder);
                            cmd.Parameters.AddWithValue("@size", this.size);
                            cmd.Parameters.AddWithValue("@filename", modAf.c_left(this.filename, 50));
                            MySqlCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", this.OMDTime);
                            cmd.Parameters.AddWithValue("@DateiName", modAf.c_left(this.DateiName, 255));
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", this.DownloadTime);
                            cmd.Parameters.AddWithValue("@Beschreibung", this.Beschreibung);
                            cmd.Parameters.AddWithValue("@DateiEndung", modAf.c_left(this.DateiEndung, 10));
                            cmd.Parameters.AddWithValue("@DateiNr", modAf.c_left(this.DateiNr, 50));
                            cmd.Parameters.AddWithValue("@GUID", this.GUID ?? "");
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRetValue = true;
                            } catch (Exception ex) {
                                if ((conn.State != ConnectionState.Closed))
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//UpdateMySQL




        public bool DeleteByFilter(string sFilter) {
            string myName = "Function Tab_ArtikelOMDDocuments.DeleteByFilter ";
            bool bRetValue = false;
            try {
                if (modGlobals.dbSet.IsMySQL == true)
                    bRetValue = DeleteByFilterMySQL(sFilter);
                else
                    bRetValue = DeleteByFilterAccess(sFilter);
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//DeleteByFilter
        //DeleteByFilter
        private bool DeleteByFilterAccess(string sFilter) {
            string myName = "Function Tab_ArtikelOMDDocuments.DeleteByFilterMySQL ";
            bool bRetValue = false;
            try {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null) {
                    using (conn) {
                        string sSql = "Delete from " + this.TableName + " where " + sFilter;
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRetValue = true;
                            } catch (Exception ex) {
                                if ((conn.State != ConnectionState.Closed))
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//DeleteByFilterAccess
        private bool DeleteByFilterMySQL(string sFilter) {
            string myName = "Function Tab_ArtikelOMDDocuments.DeleteByFilterAccess ";
            bool bRetValue = false;
            try {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null) {
                    using (conn) {
                        string sSql = "Delete  from " + this.TableName + " where " + sFilter;
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRetValue = true;
                            } catch (Exception ex) {
                                if ((conn.State != ConnectionState.Closed))
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                modSonst.msgError(ex);
            }
            return bRetValue;
        }//DeleteByFilterMySQL

    }
}
