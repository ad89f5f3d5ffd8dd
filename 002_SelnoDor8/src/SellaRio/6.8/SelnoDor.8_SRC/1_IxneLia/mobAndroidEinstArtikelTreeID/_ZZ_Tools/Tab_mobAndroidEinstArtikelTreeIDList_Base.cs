using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using IxneLia;



namespace IxneLia
{
    public abstract class Tab_mobAndroidEinstArtikelTreeIDList_Base
    {
        // Parameters
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _DBGrp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool _OK;

        // Felder
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        List<Tab_mobAndroidEinstArtikelTreeID> _Items;


        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public bool OK { get => _OK; set => _OK = value; }
        public List<Tab_mobAndroidEinstArtikelTreeID> Items { get => _Items; set => _Items = value; }

        public Tab_mobAndroidEinstArtikelTreeIDList_Base(string sFilter, string sOrderBy ="")
        {
            DBGrp = "Projekt";
            OK = false;
            Items = new List<Tab_mobAndroidEinstArtikelTreeID>();
            string sSub = "Sub Tab_mobAndroidEinstArtikelTreeIDList.new " + sFilter;
            
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
        }
    
        // Dieses Projekt
        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeIDList.Fill ";
            bool functionReturnValue = false;

            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    functionReturnValue = Fill_MySQL(sFilter, sOrderBy);
                else
                    functionReturnValue = Fill_Access(sFilter, sOrderBy);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);

            }
            return functionReturnValue;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeIDList.Fill " + sFilter;
            bool functionReturnValue = false;

            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT `ID`, `ArtikelTreeID`  FROM mobAndroidEinstArtikelTreeID ";

                if (modAf.c_len(sFilter) != 0)
                    SQL = SQL + " WHERE " + sFilter;

                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;

                this.Fill_MySQL_U(SQL);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeIDList.Fill_U ";
            bool functionReturnValue = false;

            try
            {
                DataTable dt = new DataTable();
                MySqlConnection c = modGlobals.dbProjekt.getConnMySQL();

                if ((c!= null))
                {
                    if (modDB.DT_FromSQL_MySQL(ref c, ref dt, SQL, "mobAndroidEinstArtikelTreeID", "mobAndroidEinstArtikelTreeID"))
                    {
                        foreach (DataRow dbRec in dt.Rows)
                        {
                            Tab_mobAndroidEinstArtikelTreeID tRec = new Tab_mobAndroidEinstArtikelTreeID();
                            tRec.ID = modAf.c_int(dbRec["ID"]);
                            tRec.ArtikelTreeID = modAf.c_int(dbRec["ArtikelTreeID"]);
                            Items.Add(tRec);
                        }

                        functionReturnValue = true;
                    }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeIDList.Fill_Access " + sFilter;
            bool functionReturnValue = false;

            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT [ID], [ArtikelTreeID]  FROM mobAndroidEinstArtikelTreeID ";

                if (modAf.c_len(sFilter) != 0)
                    SQL = SQL + " WHERE " + sFilter;

                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;

                this.Fill_Access_U(SQL);
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

        public bool Fill_Access_U(string SQL)
        {
            string sFct = "Function Tab_mobAndroidEinstArtikelTreeIDList.Fill_Access_U ";
            bool functionReturnValue = false;

            try
            {
                DataTable dt = new DataTable();
                OleDbConnection c = modGlobals.dbProjekt.getConnOleDB();

                if ((c!= null))
                {
                    if (modDB.DT_FromSQL_Access(ref c, ref dt, SQL, "mobAndroidEinstArtikelTreeID", "mobAndroidEinstArtikelTreeID"))
                    {
                        foreach (DataRow dbRec in dt.Rows)
                        {
                            Tab_mobAndroidEinstArtikelTreeID tRec = new Tab_mobAndroidEinstArtikelTreeID();
                            tRec.ID = modAf.c_int(dbRec["ID"]);
                            tRec.ArtikelTreeID = modAf.c_int(dbRec["ArtikelTreeID"]);
                            Items.Add(tRec);
                        }

                        functionReturnValue = true;
                    }
                }
            }
            catch(Exception ex)
            {
                modSonst.msgError(ex);
            }
            return functionReturnValue;
        }

    }
}
