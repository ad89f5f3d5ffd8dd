using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Strings;

namespace IxneLia
{
    public abstract class Tab_KalenderTermineMitarbeiterList_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _OK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Tab_KalenderTermineMitarbeiter> _Items;

        public string DBGrp
        {
            get => _DBGrp;
            set => _DBGrp = value;
        }

        public bool OK
        {
            get => _OK;
            set => _OK = value;
        }

        public List<Tab_KalenderTermineMitarbeiter> Items
        {
            get => _Items;
            set => _Items = value;
        }

        public Tab_KalenderTermineMitarbeiterList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "ADRESSEN";
            OK = false;
            Items = new List<Tab_KalenderTermineMitarbeiter>();
            string myName = "Sub Tab_KalenderTermineMitarbeiterList.new " + sFilter;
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



        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string myName = "Function Tab_KalenderTermineMitarbeiterList.Fill ";

            bool b = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    b = Fill_MySQL(sFilter, sOrderBy);
                else
                {
                    b = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        /// <summary>
        /// Table KalenderTermineMitarbeiter in Items ablegen MySql
        /// Filter z.B. ID=4 and Kennung = "Alleinerziehend"
        /// </summary>
        /// <param name="sFilter">Mit And/oder verbindene Bedingungen z.B. ID = 4</param>
        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string myName = "Function Tab_KalenderTermineMitarbeiterList.Fill " + sFilter;

            bool b = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT `KalID`, `MitarbeiterNr` "
                          + " FROM KalenderTermineMitarbeiter ";
                if (modAf.c_len(sFilter) > 0)
                    SQL += " WHERE " + sFilter;
                if (Len(sOrderBy) > 0)
                    SQL += " ORDER BY " + sOrderBy;
                Fill_MySQL_U(SQL);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        /// <summary>
        /// Table KalenderTermineMitarbeiter in Items ablegen MySql
        /// SQL z.B. SELECT * FROM KalenderTermineMitarbeiter WHERE ...
        /// </summary>
        /// <param name="SQL">SQL Statement</param>
        public bool Fill_MySQL_U(string SQL)
        {
            string myName = "Function Tab_KalenderTermineMitarbeiterList.Fill_U ";

            bool b = false;
            try
            {
                var dt = new DataTable();
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (conn is object)
                {
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "KalenderTermineMitarbeiter", "KalenderTermineMitarbeiter"))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            Tab_KalenderTermineMitarbeiter o = new Tab_KalenderTermineMitarbeiter();
                            o.KalID = modAf.c_int(dr["KalID"]);
                            o.MitarbeiterNr = modAf.c_int(dr["MitarbeiterNr"]);
                            Items.Add(o);
                        }          // dr
                        b = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }


        /// <summary>
        /// Table KalenderTermineMitarbeiter in Items ablegen Access
        /// Filter z.B. ID=4 and Kennung = "Alleinerziehend"
        /// </summary>
        /// <param name="sFilter">Mit And/oder verbindene Bedingungen z.B. ID = 4</param>
        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string myName = "Function Tab_KalenderTermineMitarbeiterList.Fill_Access " + sFilter;

            bool b = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT [KalID], [MitarbeiterNr] "
                          + " FROM KalenderTermineMitarbeiter ";
                if (modAf.c_len(sFilter) > 0)
                    SQL += " WHERE " + sFilter;
                if (Len(sOrderBy) > 0)
                    SQL += " ORDER BY " + sOrderBy;
                Fill_Access_U(SQL);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }

        public bool Fill_Access_U(string SQL)
        {
            string myName = "Function Tab_KalenderTermineMitarbeiterList.Fill_Access_U ";

            bool b = false;
            try
            {
                var dt = new DataTable();
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (conn is object)
                {
                    if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "KalenderTermineMitarbeiter", "KalenderTermineMitarbeiter"))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            Tab_KalenderTermineMitarbeiter o = new Tab_KalenderTermineMitarbeiter();
                            o.KalID = modAf.c_int(dr["KalID"]);
                            o.MitarbeiterNr = modAf.c_int(dr["MitarbeiterNr"]);

                            Items.Add(o);
                        }          // dr
                        b = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return b;
        }
    }
}
