using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;

namespace IxneLia
{
    public abstract class Tab_ff_MEList_Base
    {
        private string _DBGrp;
        private bool _OK;
        private List<Tab_ff_ME> _Items;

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

        public List<Tab_ff_ME> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        public Tab_ff_MEList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "DATEN";
            OK = false;
            Items = new List<Tab_ff_ME>();

            string sFunktionsname = "Sub Tab_ff_MEList.new " + sFilter;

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
            string sFunktionsname = "Function Tab_ff_MEList.Fill ";
            bool FillRet = false;

            try
            {
                // Provider 
                if (modGlobals.dbDaten.IsMySQL) // MySQL
                    FillRet = Fill_MySQL(sFilter, sOrderBy);
                else // Access
                {
                    FillRet = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return FillRet;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string sFunktionsname = "Function Tab_ff_MEList.Fill " + sFilter;
            bool FillRet = false;

            try
            {
                OK = false;
                Items.Clear();

                string SQL = "SELECT `DN_ME`, `ME`  FROM ff_ME ";

                if (modAf.c_len(sFilter) > 0)
                    SQL += " WHERE " + sFilter;

                if (Strings.Len(sOrderBy) > 0)
                    SQL += " ORDER BY " + sOrderBy;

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
            string sFunktionsname = "Function Tab_ff_MEList.Fill_U ";
            bool Fill_UMySQLRet = false;

            try
            {
                DataTable DT = new DataTable();
                MySqlConnection Conn = modGlobals.dbDaten.getConnMySQL();

                if (Conn != null)
                    if (modDB.DT_FromSQL_MySQL(ref Conn, ref DT, SQL, "ff_ME", "ff_ME"))
                    {
                        foreach (DataRow Row in DT.Rows)
                        {
                            Tab_ff_ME I = new Tab_ff_ME();

                            I.DN_ME = modAf.c_str(Row["DN_ME"]);
                            I.pME = modAf.c_str(Row["ME"]);
                            Items.Add(I);
                        }

                        Fill_UMySQLRet = true;
                    }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_UMySQLRet;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string sFunktionsname = "Function Tab_ff_MEList.Fill_Access " + sFilter;
            bool Fill_AccessRet = false;

            try
            {
                OK = false;
                Items.Clear();

                string SQL = "SELECT [DN_ME], [ME]  FROM ff_ME ";

                if (modAf.c_len(sFilter) > 0)
                    SQL += " WHERE " + sFilter;

                if (Strings.Len(sOrderBy) > 0)
                    SQL += " ORDER BY " + sOrderBy;

                Fill_Access_U(SQL);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_AccessRet;
        }

        public bool Fill_Access_U(string SQL)
        {
            string sFunktionsname = "Function Tab_ff_MEList.Fill_Access_U ";
            bool Fill_U_AccessRet = false;

            try
            {
                DataTable DT = new DataTable();
                OleDbConnection Conn = modGlobals.dbDaten.getConnOleDB();

                if (Conn != null)
                    if (modDB.DT_FromSQL_Access(ref Conn, ref DT, SQL, "ff_ME", "ff_ME"))
                    {
                        foreach (DataRow Row in DT.Rows)
                        {
                            Tab_ff_ME I = new Tab_ff_ME();

                            I.DN_ME = modAf.c_str(Row["DN_ME"]);
                            I.pME = modAf.c_str(Row["ME"]);
                            Items.Add(I);
                        }

                        Fill_U_AccessRet = true;
                    }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_U_AccessRet;
        }
    }
}
