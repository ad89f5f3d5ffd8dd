using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IxneLia
{
    public abstract class Tab_KalenderTermineSerieExceptionsList_Base
    {
        #region properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _DBGrp = "";
        public string DBGrp
        {
            get { return _DBGrp; }
            set { _DBGrp = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] bool _OK = false;
        public bool OK
        {
            get { return _OK; }
            set { _OK = value; }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)] List<Tab_KalenderTermineSerieExceptions> _Items = null;
        public List<Tab_KalenderTermineSerieExceptions> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
        #endregion

        #region new/init
        public Tab_KalenderTermineSerieExceptionsList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "ADRESSEN";
            OK = false;

            Items = new List<Tab_KalenderTermineSerieExceptions>();
            string sSub = "Sub Tab_KalenderTermineSerieExceptionsList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);

                Fill(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }
        #endregion

        #region functions
        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string sFunc = "Function Tab_KalenderTermineSerieExceptionsList.Fill ";
            bool FillRet = false;

            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    FillRet = Fill_MySQL(sFilter, sOrderBy);
                else
                    FillRet = Fill_Access(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return FillRet;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string sFunc = "Function Tab_KalenderTermineSerieExceptionsList.Fill " + sFilter;
            bool FillRet = false;

            try
            {
                OK = false;
                Items.Clear();

                string SQL = "SELECT `ExID`, `KalGUID`, `StartTime`, `EndTime`, `StartDate`, `EndDate`, `LastUpdated`, `Deleted`, `GoogleInstanceID`, `OldStartDateTime`, `OldEndDateTime`, `EntryID`, `GUID`  FROM KalenderTermineSerieExceptions ";


                if (modAf.c_len(sFilter) != 0) SQL += " WHERE " + sFilter;
                if (!string.IsNullOrEmpty(sOrderBy)) SQL += " ORDER BY " + sOrderBy;


                Fill_MySQL_U(SQL);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return FillRet;
        }
        public bool Fill_MySQL_U(string SQL)
        {
            string sFunc = "Function Tab_KalenderTermineSerieExceptionsList.Fill_U ";
            bool Fill_MySQL_URet = false;

            try
            {
                var dt = new System.Data.DataTable();
                var conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn != null)
                {
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "KalenderTermineSerieExceptions", "KalenderTermineSerieExceptions"))
                    {
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            // ein Datensatz
                            var v = new Tab_KalenderTermineSerieExceptions()
                            {
                                // alle Felder
                                ExID = modAf.c_int(dr["ExID"]),
                                KalGUID = modAf.c_str(dr["KalGUID"]),
                                StartTime = modAf.c_Date(dr["StartTime"]),
                                EndTime = modAf.c_Date(dr["EndTime"]),
                                StartDate = modAf.c_Date(dr["StartDate"]),
                                EndDate = modAf.c_Date(dr["EndDate"]),
                                LastUpdated = modAf.c_Date(dr["LastUpdated"]),
                                Deleted = modAf.c_int(dr["Deleted"]),
                                GoogleInstanceID = modAf.c_str(dr["GoogleInstanceID"]),
                                OldStartDateTime = modAf.c_Date(dr["OldStartDateTime"]),
                                OldEndDateTime = modAf.c_Date(dr["OldEndDateTime"]),
                                EntryID = modAf.c_str(dr["EntryID"]),
                                GUID = modAf.c_str(dr["GUID"]),
                            };

                            Items.Add(v);
                        }
                        Fill_MySQL_URet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_MySQL_URet;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string sFunc = "Function Tab_KalenderTermineSerieExceptionsList.Fill_Access " + sFilter;
            bool FillRet = false;

            try
            {
                OK = false;
                Items.Clear();

                string SQL = "SELECT [ExID], [KalGUID], [StartTime], [EndTime], [StartDate], [EndDate], [LastUpdated], [Deleted], [GoogleInstanceID], [OldStartDateTime], [OldEndDateTime], [EntryID], [GUID]  FROM KalenderTermineSerieExceptions ";


                if (modAf.c_len(sFilter) != 0) SQL += " WHERE " + sFilter;
                if (!string.IsNullOrEmpty(sOrderBy)) SQL += " ORDER BY " + sOrderBy;


                Fill_Access_U(SQL);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return FillRet;
        }
        public bool Fill_Access_U(string SQL)
        {
            string sFunc = "Function Tab_KalenderTermineSerieExceptionsList.Fill_Access_U ";
            bool Fill_Access_URet = false;

            try
            {
                var dt =  new System.Data.DataTable();
                var conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn != null)
                {
                    if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "KalenderTermineSerieExceptions", "KalenderTermineSerieExceptions"))
                    {
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            // ein Datensatz
                            var v = new Tab_KalenderTermineSerieExceptions()
                            {
                                // alle Felder
                                ExID = modAf.c_int(dr["ExID"]),
                                KalGUID = modAf.c_str(dr["KalGUID"]),
                                StartTime = modAf.c_Date(dr["StartTime"]),
                                EndTime = modAf.c_Date(dr["EndTime"]),
                                StartDate = modAf.c_Date(dr["StartDate"]),
                                EndDate = modAf.c_Date(dr["EndDate"]),
                                LastUpdated = modAf.c_Date(dr["LastUpdated"]),
                                Deleted = modAf.c_int(dr["Deleted"]),
                                GoogleInstanceID = modAf.c_str(dr["GoogleInstanceID"]),
                                OldStartDateTime = modAf.c_Date(dr["OldStartDateTime"]),
                                OldEndDateTime = modAf.c_Date(dr["OldEndDateTime"]),
                                EntryID = modAf.c_str(dr["EntryID"]),
                                GUID = modAf.c_str(dr["GUID"]),
                            };

                            Items.Add(v);
                        }
                        Fill_Access_URet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_Access_URet;
        }
        #endregion
    }
}
