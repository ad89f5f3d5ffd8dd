using System;
using System.Linq;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;


namespace IxneLia
{
    public abstract class Tab_ArtikelOMDPictures_Base
    {

        private string _DBGrp;
        public string DBGrp
        {
            get { return this._DBGrp; }
            set { this._DBGrp = value; }
        }
        private string _TableName;
        public string TableName
        {
            get { return this._TableName; }
            set { this._TableName = value; }
        }
        private bool _NoMatch;
        public bool NoMatch
        {
            get { return _NoMatch; }
            set { _NoMatch = value; }
        }
        private string _GUID;
        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }
        private string _IdentNr;
        public string IdentNr
        {
            get { return this._IdentNr; }
            set { this._IdentNr = value; }
        }
        private string _url;
        public string url
        {
            get { return this._url; }
            set { this._url = value; }
        }
        private string _urlThumbnail;
        public string urlThumbnail
        {
            get { return this._urlThumbnail; }
            set { this._urlThumbnail = value; }
        }
        private string _type;
        public string type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private string _use;
        public string use
        {
            get { return this._use; }
            set { this._use = value; }
        }
        private bool _substituteId;
        public bool substituteId
        {
            get { return this._substituteId; }
            set { this._substituteId = value; }
        }
        private string _description;
        public string description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        private int _sortOrder;
        public int sortOrder
        {
            get { return this._sortOrder; }
            set { this._sortOrder = value; }
        }
        private int _size;
        public int size
        {
            get { return this._size; }
            set { this._size = value; }
        }
        private string _filename;
        public string filename
        {
            get { return this._filename; }
            set { this._filename = value; }
        }
        private DateTime _OMDTime;
        public DateTime OMDTime
        {
            get { return this._OMDTime; }
            set { this._OMDTime = value; }
        }
        private int _BildID;
        public int BildID
        {
            get { return this._BildID; }
            set { this._BildID = value; }
        }
        private DateTime _DownloadTime;
        public DateTime DownloadTime
        {
            get { return this._DownloadTime; }
            set { this._DownloadTime = value; }
        }
        private string _Beschreibung;
        public string Beschreibung
        {
            get { return this._Beschreibung; }
            set { this._Beschreibung = value; }
        }
        private string _DateiEndung;
        public string DateiEndung
        {
            get { return this._DateiEndung; }
            set { this._DateiEndung = value; }
        }

        public Tab_ArtikelOMDPictures_Base()
        {
            DBGrp = "SET";
            TableName = "ArtikelOMDPictures";
            NoMatch = false;
            GUID = "";
            IdentNr = "";
            url = "";
            urlThumbnail = "";
            type = "";
            use = "";
            substituteId = false;
            description = "";
            sortOrder = 0;
            size = 0;
            filename = "";
            BildID = 0;
            Beschreibung = "";
            DateiEndung = "";
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_ArtikelOMDPictures_Base(string _GUID)
        {
            DBGrp = "SET";
            TableName = "ArtikelOMDPictures";
            NoMatch = false;
            GUID = "";
            IdentNr = "";
            url = "";
            urlThumbnail = "";
            type = "";
            use = "";
            substituteId = false;
            description = "";
            sortOrder = 0;
            size = 0;
            filename = "";
            BildID = 0;
            Beschreibung = "";
            DateiEndung = "";

            string fn_return_value = "Sub Tab_ArtikelOMDPictures.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                GUID = _GUID;
                string sFilter = GuidFilter(GUID);
                ReadByFilter(sFilter);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
        }

        public bool Read(string _GUID)
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.Read ";
            try
            {
                GUID = _GUID;
                string sFilter = GuidFilter(GUID);
                ReadByFilter(sFilter);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }

        private static string GuidFilter(string guid)
        {
            string value = guid ?? "";
            if (modGlobals.dbSet.IsMySQL)
                value = MySqlHelper.EscapeString(value);
            else
                value = value.Replace("'", "''");
            return "GUID = '" + value + "'";
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    ReadByFilterMySQL(sFilter, sOrderBy);
                }
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }
        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                var conn = modGlobals.dbSet.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
                            SQL = SQL + " WHERE " + sFilter;
                        }

                        if (Strings.Len(sOrderBy) > 0)
                            SQL = SQL + " ORDER BY " + sOrderBy;

                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                OleDbDataReader reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    GUID = modDB.Col_Str(reader, "GUID");
                                    IdentNr = modDB.Col_Str(reader, "IdentNr");
                                    url = modDB.Col_Str(reader, "url");
                                    urlThumbnail = modDB.Col_Str(reader, "urlThumbnail");
                                    type = modDB.Col_Str(reader, "type");
                                    use = modDB.Col_Str(reader, "use");
                                    substituteId = modDB.Col_bool(reader, "substituteId");
                                    description = modDB.Col_Str(reader, "description");
                                    sortOrder = modDB.Col_int(reader, "sortOrder");
                                    size = modDB.Col_int(reader, "size");
                                    filename = modDB.Col_Str(reader, "filename");
                                    OMDTime = modDB.Col_date(reader, "OMDTime");
                                    BildID = modDB.Col_int(reader, "BildID");
                                    DownloadTime = modDB.Col_date(reader, "DownloadTime");
                                    Beschreibung = modDB.Col_Str(reader, "Beschreibung");
                                    DateiEndung = modDB.Col_Str(reader, "DateiEndung");
                                    NoMatch = false;
                                    break;
                                }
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
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.Read ";
            try
            {
                NoMatch = true;
                var conn = modGlobals.dbSet.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
                            SQL = SQL + " WHERE " + sFilter;
                        }

                        if (Strings.Len(sOrderBy) > 0)
                            SQL = SQL + " ORDER BY " + sOrderBy;

                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                MySqlDataReader reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    GUID = modDB.Col_Str(reader, "GUID");
                                    IdentNr = modDB.Col_Str(reader, "IdentNr");
                                    url = modDB.Col_Str(reader, "url");
                                    urlThumbnail = modDB.Col_Str(reader, "urlThumbnail");
                                    type = modDB.Col_Str(reader, "type");
                                    use = modDB.Col_Str(reader, "use");
                                    substituteId = modDB.Col_bool(reader, "substituteId");
                                    description = modDB.Col_Str(reader, "description");
                                    sortOrder = modDB.Col_int(reader, "sortOrder");
                                    size = modDB.Col_int(reader, "size");
                                    filename = modDB.Col_Str(reader, "filename");
                                    OMDTime = modDB.Col_date(reader, "OMDTime");
                                    BildID = modDB.Col_int(reader, "BildID");
                                    DownloadTime = modDB.Col_date(reader, "DownloadTime");
                                    Beschreibung = modDB.Col_Str(reader, "Beschreibung");
                                    DateiEndung = modDB.Col_Str(reader, "DateiEndung");
                                    NoMatch = false;
                                    break;
                                }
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
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }



        public bool Insert()
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.Insert ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    functionReturnValue = InsertMySQL();
                }
                else
                {
                    functionReturnValue = InsertAccess();
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }

        private bool InsertAccess()
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.InsertAccess ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "INSERT INTO " + TableName
                                                    + " ([GUID], [IdentNr], [url], [urlThumbnail], [type], [use], [substituteId], [description], [sortOrder], [size], [filename], [OMDTime], [BildID], [DownloadTime], [Beschreibung], [DateiEndung]) "
                                                    + "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            cmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = modAf.c_left(GUID, 36);
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            cmd.Parameters.Add("@url", OleDbType.LongVarChar).Value = url;
                            cmd.Parameters.Add("@urlThumbnail", OleDbType.LongVarChar).Value = urlThumbnail;
                            cmd.Parameters.Add("@type", OleDbType.VarChar).Value = modAf.c_left(type, 50);
                            cmd.Parameters.Add("@use", OleDbType.VarChar).Value = modAf.c_left(use, 50);
                            cmd.Parameters.Add("@substituteId", OleDbType.Boolean).Value = substituteId;
                            cmd.Parameters.Add("@description", OleDbType.VarChar).Value = modAf.c_left(description, 50);
                            cmd.Parameters.Add("@sortOrder", OleDbType.Integer).Value = sortOrder;
                            cmd.Parameters.Add("@size", OleDbType.Integer).Value = size;
                            cmd.Parameters.Add("@filename", OleDbType.VarChar).Value = modAf.c_left(filename, 50);
                            OleDbCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", OMDTime);
                            cmd.Parameters.Add("@BildID", OleDbType.Integer).Value = BildID;
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", DownloadTime);
                            cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = Beschreibung;
                            cmd.Parameters.Add("@DateiEndung", OleDbType.VarChar).Value = modAf.c_left(DateiEndung, 10);

                            try
                            {
                                conn.Open();
                                var result = cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != 0)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }

        private bool InsertMySQL()
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.InsertMySQL ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "INSERT INTO " + TableName
                                                    + " (`GUID`, `IdentNr`, `url`, `urlThumbnail`, `type`, `use`, `substituteId`, `description`, `sortOrder`, `size`, `filename`, `OMDTime`, `BildID`, `DownloadTime`, `Beschreibung`, `DateiEndung`) "
                                                    + "VALUES (@GUID, @IdentNr, @url, @urlThumbnail, @type, @use, @substituteId, @description, @sortOrder, @size, @filename, @OMDTime, @BildID, @DownloadTime, @Beschreibung, @DateiEndung)";

                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 36));
                            cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            cmd.Parameters.AddWithValue("@url", url);
                            cmd.Parameters.AddWithValue("@urlThumbnail", urlThumbnail);
                            cmd.Parameters.AddWithValue("@type", modAf.c_left(type, 50));
                            cmd.Parameters.AddWithValue("@use", modAf.c_left(use, 50));
                            cmd.Parameters.AddWithValue("@substituteId", substituteId);
                            cmd.Parameters.AddWithValue("@description", modAf.c_left(description, 50));
                            cmd.Parameters.AddWithValue("@sortOrder", sortOrder);
                            cmd.Parameters.AddWithValue("@size", size);
                            cmd.Parameters.AddWithValue("@filename", modAf.c_left(filename, 50));
                            MySqlCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", OMDTime);
                            cmd.Parameters.AddWithValue("@BildID", BildID);
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", DownloadTime);
                            cmd.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            cmd.Parameters.AddWithValue("@DateiEndung", modAf.c_left(DateiEndung, 10));

                            try
                            {
                                conn.Open();
                                var result = cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != 0)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }

        public bool Update()
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.Update ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    functionReturnValue = UpdateMySQL();
                }
                else
                {
                    functionReturnValue = UpdateAccess();
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }

        public bool UpdateAccess()
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.Update ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "UPDATE " + TableName + " SET "
                                                           + " [IdentNr] = ?, [url] = ?, [urlThumbnail] = ?, [type] = ?, [use] = ?, [substituteId] = ?, [description] = ?, [sortOrder] = ?, [size] = ?, [filename] = ?, [OMDTime] = ?, [BildID] = ?, [DownloadTime] = ?, [Beschreibung] = ?, [DateiEndung] = ? " 
                                                           + " WHERE GUID = ?";
                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            cmd.Parameters.Add("@url", OleDbType.LongVarChar).Value = url;
                            cmd.Parameters.Add("@urlThumbnail", OleDbType.LongVarChar).Value = urlThumbnail;
                            cmd.Parameters.Add("@type", OleDbType.VarChar).Value = modAf.c_left(type, 50);
                            cmd.Parameters.Add("@use", OleDbType.VarChar).Value = modAf.c_left(use, 50);
                            cmd.Parameters.Add("@substituteId", OleDbType.Boolean).Value = substituteId;
                            cmd.Parameters.Add("@description", OleDbType.VarChar).Value = modAf.c_left(description, 50);
                            cmd.Parameters.Add("@sortOrder", OleDbType.Integer).Value = sortOrder;
                            cmd.Parameters.Add("@size", OleDbType.Integer).Value = size;
                            cmd.Parameters.Add("@filename", OleDbType.VarChar).Value = modAf.c_left(filename, 50);
                            OleDbCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", OMDTime);
                            cmd.Parameters.Add("@BildID", OleDbType.Integer).Value = BildID;
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", DownloadTime);
                            cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = Beschreibung;
                            cmd.Parameters.Add("@DateiEndung", OleDbType.VarChar).Value = modAf.c_left(DateiEndung, 10);
                            cmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = GUID ?? "";

                            try
                            {
                                conn.Open();
                                var result = cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != 0)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }

        private bool UpdateMySQL()
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.Update ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "UPDATE " + TableName + " SET "
                                                           + " `IdentNr`=@IdentNr, `url`=@url, `urlThumbnail`=@urlThumbnail, `type`=@type, `use`=@use, `substituteId`=@substituteId, `description`=@description, `sortOrder`=@sortOrder, `size`=@size, `filename`=@filename, `OMDTime`=@OMDTime, `BildID`=@BildID, `DownloadTime`=@DownloadTime, `Beschreibung`=@Beschreibung, `DateiEndung`=@DateiEndung " 
                                                           + " WHERE GUID = @GUID";
                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            cmd.Parameters.AddWithValue("@url", url);
                            cmd.Parameters.AddWithValue("@urlThumbnail", urlThumbnail);
                            cmd.Parameters.AddWithValue("@type", modAf.c_left(type, 50));
                            cmd.Parameters.AddWithValue("@use", modAf.c_left(use, 50));
                            cmd.Parameters.AddWithValue("@substituteId", substituteId);
                            cmd.Parameters.AddWithValue("@description", modAf.c_left(description, 50));
                            cmd.Parameters.AddWithValue("@sortOrder", sortOrder);
                            cmd.Parameters.AddWithValue("@size", size);
                            cmd.Parameters.AddWithValue("@filename", modAf.c_left(filename, 50));
                            MySqlCommand cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "OMDTime", OMDTime);
                            cmd.Parameters.AddWithValue("@BildID", BildID);
                            cmdRef = cmd;
                            modDB.CmdPars_AddDate(ref cmdRef, "DownloadTime", DownloadTime);
                            cmd.Parameters.AddWithValue("@Beschreibung", Beschreibung);
                            cmd.Parameters.AddWithValue("@DateiEndung", modAf.c_left(DateiEndung, 10));
                            cmd.Parameters.AddWithValue("@GUID", GUID ?? "");

                            try
                            {
                                conn.Open();
                                var result = cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != 0)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }



        public bool DeleteByFilter(string sFilter)
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.DeleteByFilter ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    functionReturnValue = DeleteByFilterMySQL(sFilter);
                }
                else
                {
                    functionReturnValue = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }


        private bool DeleteByFilterAccess(string sFilter)
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.DeleteByFilterMySQL ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "Delete from " + TableName
                                                    + " where " + sFilter;

                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                var result = cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != 0)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }
        private bool DeleteByFilterMySQL(string sFilter)
        {
            string fn_return_value = "Function Tab_ArtikelOMDPictures.DeleteByFilterAccess ";
            bool functionReturnValue = false;
            try
            {
                var conn = modGlobals.dbSet.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = "Delete  from " + TableName
                                                    + " where " + sFilter;

                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                var result = cmd.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != 0)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return functionReturnValue;
        }

    }
}
