using System;
using System.Data;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data.OleDb;

namespace IxneLia
{
    public class Tab_StdrdwerteList : Tab_StdrdwerteList_Base
    {
        public Tab_StdrdwerteList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }

    public abstract class Tab_StdrdwerteList_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool _OK;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<Tab_Stdrdwerte> _Items;

        public string DBGrp
        {
            get { return _DBGrp; }

            set { _DBGrp = value; }
        }

        public bool OK
        {
            get { return _OK; }

            set { _OK = value; }
        }

        public List<Tab_Stdrdwerte> Items
        {
            get { return _Items; }

            set { _Items = value; }
        }




        public Tab_StdrdwerteList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "DATEN";  // Vorbelegung
            OK = false;
            Items = new List<Tab_Stdrdwerte>();
            var proz = "Sub Tab_StdrdwerteList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
        }

        // DataTable einlesen
        public bool Fill(string sFilter, string sOrderBy = "")
        {
            var proz = "Function Tab_StdrdwerteList.Fill ";
            bool retVal = false;
            try
            {
                if (modGlobals.dbDaten.IsMySQL)
                {
                    retVal = Fill_MySQL(sFilter, sOrderBy);
                }
                else
                {
                    retVal = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            var proz = "Function Tab_StdrdwerteList.Fill " + sFilter;
            bool retVal = false;
            try
            {
                OK = false;           // Vorbelegung
                Items.Clear();        // komplette Liste löschen

                string SQL = "SELECT `feld`, `typ`, `Wert`  FROM Stdrdwerte ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;

                Fill_MySQL_U(SQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            var proz = "Function Tab_StdrdwerteList.Fill_U ";
            bool retVal = false;
            try
            {
                var DT = new DataTable();
                MySqlConnection conn = modGlobals.dbDaten.getConnMySQL();
                if (conn is object)
                {
                    string DBNam = "Stdrdwerte";
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref DT, SQL, DBNam, DBNam))
                    {
                        foreach (DataRow row in DT.Rows)
                        {
                            var tmp = new Tab_Stdrdwerte();

                            tmp.feld = modAf.c_str(row["feld"]);
                            tmp.typ = modAf.c_str(row["typ"]);
                            tmp.Wert = modAf.c_str(row["Wert"]);

                            Items.Add(tmp);
                        }

                        retVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            var proz = "Function Tab_StdrdwerteList.Fill_Access " + sFilter;
            bool retVal = false;
            try
            {
                OK = false;           // Vorbelegung
                Items.Clear();        // komplette Liste löschen

                string SQL = "SELECT [feld], [typ], [Wert]  FROM Stdrdwerte ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;

                Fill_Access_U(SQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        public bool Fill_Access_U(string SQL)
        {
            var proz = "Function Tab_StdrdwerteList.Fill_Access_U ";
            bool retVal = false;
            try
            {
                var DT = new DataTable();
                OleDbConnection conn = modGlobals.dbDaten.getConnOleDB();
                if (conn is object)
                {
                    string DBNam = "Stdrdwerte";
                    if (modDB.DT_FromSQL_Access(ref conn, ref DT, SQL, DBNam, DBNam))
                    {
                        foreach (DataRow row in DT.Rows)
                        {
                            var tmp = new Tab_Stdrdwerte();

                            tmp.feld = modAf.c_str(row["feld"]);
                            tmp.typ = modAf.c_str(row["typ"]);
                            tmp.Wert = modAf.c_str(row["Wert"]);

                            Items.Add(tmp);
                        }

                        retVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }
    }
}
