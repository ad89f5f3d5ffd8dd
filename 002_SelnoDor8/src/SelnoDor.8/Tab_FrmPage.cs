using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public class Tab_FrmPage : Tab_FrmPage_Base
    {
        public Tab_FrmPage() : base() { }
        public Tab_FrmPage(int _ID) : base(_ID) { }
    }

    public class Tab_FrmPageList : Tab_FrmPageList_Base
    {
        public Tab_FrmPageList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy) { }
    }

    public abstract class Tab_FrmPageList_Base
    {
        private string _DBGrp;
        private bool _OK;
        private List<Tab_FrmPage> _Items;

        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public bool OK { get => _OK; set => _OK = value; }
        public List<Tab_FrmPage> Items { get => _Items; set => _Items = value; }

        public Tab_FrmPageList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "BRIEFE";
            OK = false;
            Items = new List<Tab_FrmPage>();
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
            bool result = false;
            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                    result = Fill_MySQL(sFilter, sOrderBy);
                else
                    result = Fill_Access(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            bool result = false;
            try
            {
                OK = false;
                Items.Clear();

                string sql = "SELECT `ID`, `FrmID`, `Page`, `BerichtEinstID`, `UpdateKey`  FROM FrmPage ";
                if (modAf.c_len(sFilter) != 0) sql += " WHERE " + sFilter;
                if (string.IsNullOrEmpty(sOrderBy) == false) sql += " ORDER BY " + sOrderBy;

                result = Fill_MySQL_U(sql);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            bool result = false;
            try
            {
                DataTable dt = new DataTable();

                MySqlConnection cnMySQL = modGlobals.dbBriefe.getConnMySQL();
                if (cnMySQL != null)
                {
                    if (modDB.DT_FromSQL_MySQL(ref cnMySQL, ref dt, SQL, "FrmPage", "FrmPage"))
                    {
                        foreach (DataRow dtRow in dt.Rows)
                        {
                            Tab_FrmPage itemTmp = new Tab_FrmPage();
                            itemTmp.ID = modAf.c_int(dtRow["ID"]);
                            itemTmp.FrmID = modAf.c_int(dtRow["FrmID"]);
                            itemTmp.Page = modAf.c_int(dtRow["Page"]);
                            itemTmp.BerichtEinstID = modAf.c_int(dtRow["BerichtEinstID"]);
                            itemTmp.UpdateKey = modAf.c_str(dtRow["UpdateKey"]);
                            Items.Add(itemTmp);
                        }
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            bool result = false;
            try
            {
                OK = false;
                Items.Clear();

                string sql = "SELECT [ID], [FrmID], [Page], [BerichtEinstID], [UpdateKey]  FROM FrmPage ";
                if (modAf.c_len(sFilter) != 0) sql += " WHERE " + sFilter;
                if (string.IsNullOrEmpty(sOrderBy) == false) sql += " ORDER BY " + sOrderBy;

                result = Fill_Access_U(sql);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        public bool Fill_Access_U(string SQL)
        {
            bool result = false;
            try
            {
                DataTable dt = new DataTable();

                OleDbConnection cnOleDB = modGlobals.dbBriefe.getConnOleDB();
                if (cnOleDB != null)
                {
                    if (modDB.DT_FromSQL_Access(ref cnOleDB, ref dt, SQL, "FrmPage", "FrmPage"))
                    {
                        foreach (DataRow dtRow in dt.Rows)
                        {
                            Tab_FrmPage itemTmp = new Tab_FrmPage();
                            itemTmp.ID = modAf.c_int(dtRow["ID"]);
                            itemTmp.FrmID = modAf.c_int(dtRow["FrmID"]);
                            itemTmp.Page = modAf.c_int(dtRow["Page"]);
                            itemTmp.BerichtEinstID = modAf.c_int(dtRow["BerichtEinstID"]);
                            itemTmp.UpdateKey = modAf.c_str(dtRow["UpdateKey"]);
                            Items.Add(itemTmp);
                        }
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }
    }
}
