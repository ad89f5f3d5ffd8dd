using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;

namespace IxneLia
{
    public abstract class Tab_ArtikelTreeList_Base
    {
        private string _DBGrp;
        public string DBGrp
        {
            get { return _DBGrp; }
            set { _DBGrp = value; }
        }

        private bool _OK;
        public bool OK
        {
            get { return _OK; }
            set { _OK = value; }
        }

        private List<Tab_ArtikelTree> _Items;
        public List<Tab_ArtikelTree> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        public Tab_ArtikelTreeList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "MATERIAL";
            OK = false;
            Items = new List<Tab_ArtikelTree>();

            string fNam = "Sub Tab_ArtikelTreeList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string fNam = "Function Tab_ArtikelTreeList.Fill ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    return Fill_MySQL(sFilter, sOrderBy);
                else
                    return Fill_Access(sFilter, sOrderBy);                
                
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var eX = ex;
                modSonst.msgError(eX);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string fNam = "Function Tab_ArtikelTreeList.Fill " + sFilter;
            bool functionReturnValue = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT `ID`, `Nr`, `ParentID`, `Text`, `BildName`, `ParentNr`  FROM ArtikelTree ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                Fill_MySQL_U(SQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var eX = ex;
                modSonst.msgError(eX);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string fNam = "Function Tab_ArtikelTreeList.Fill_U ";
            bool functionReturnValue = false;
            try
            {
                var DT = new DataTable();
                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref DT, SQL, "ArtikelTree", "ArtikelTree"))
                    {
                        {
                            foreach (DataRow DR in DT.Rows)
                            {
                                var X = new Tab_ArtikelTree();

                                X.ID = modAf.c_int(DR["ID"]);
                                X.Nr = modAf.c_str(DR["Nr"]);
                                X.ParentID = modAf.c_int(DR["ParentID"]);
                                X.Text = modAf.c_str(DR["Text"]);
                                X.BildName = modAf.c_str(DR["BildName"]);
                                X.ParentNr = modAf.c_str(DR["ParentNr"]);
                                Items.Add(X);
                            }

                            functionReturnValue = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var eX = ex;
                modSonst.msgError(eX);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string fNam = "Function Tab_ArtikelTreeList.Fill_Access " + sFilter;
            bool functionReturnValue = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT [ID], [Nr], [ParentID], [Text], [BildName], [ParentNr]  FROM ArtikelTree ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                Fill_Access_U(SQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var eX = ex;
                modSonst.msgError(eX);
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        public bool Fill_Access_U(string SQL)
        {
            string fNam = "Function Tab_ArtikelTreeList.Fill_Access_U ";
            bool functionReturnValue = false;
            try
            {
                var DT = new DataTable();
                OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    if (modDB.DT_FromSQL_Access(ref conn, ref DT, SQL, "ArtikelTree", "ArtikelTree"))
                    {
                        {
                            foreach (DataRow DR in DT.Rows)
                            {
                                var X = new Tab_ArtikelTree();

                                X.ID = modAf.c_int(DR["ID"]);
                                X.Nr = modAf.c_str(DR["Nr"]);
                                X.ParentID = modAf.c_int(DR["ParentID"]);
                                X.Text = modAf.c_str(DR["Text"]);
                                X.BildName = modAf.c_str(DR["BildName"]);
                                X.ParentNr = modAf.c_str(DR["ParentNr"]);
                                Items.Add(X);
                            }

                            functionReturnValue = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var eX = ex;
                modSonst.msgError(eX);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;

        }
    }
}
