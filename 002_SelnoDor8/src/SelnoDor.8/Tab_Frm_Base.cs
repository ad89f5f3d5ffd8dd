using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace IxneLia
{
    public abstract class Tab_Frm_Base
    {

        public string DBGrp { get; set; }

        public string TableName { get; set; }

        public bool NoMatch { get; set; }

        public int ID { get; set; }
        public string FrmName { get; set; }
        public string Beschreibung { get; set; }
        public double PageLeftMargin { get; set; }
        public double PageRightMargin { get; set; }
        public double PageTopMargin { get; set; }
        public double PageBottomMargin { get; set; }
        public DateTime ErstelltDat { get; set; }
        public string ErstelltUser { get; set; }
        public string ErstelltWinUser { get; set; }
        public DateTime GeaendertDat { get; set; }
        public string GeaendertUser { get; set; }
        public string GeaendertWinUser { get; set; }
        public double PageHeight { get; set; }
        public double PageWidth { get; set; }
        public string PageFormat { get; set; }




        public Tab_Frm_Base()
        {

            DBGrp = "BRIEFE";
            TableName = "Frm";
            NoMatch = false;

            ID = 0;
            FrmName = "";
            Beschreibung = "";
            PageLeftMargin = 0;
            PageRightMargin = 0;
            PageTopMargin = 0;
            PageBottomMargin = 0;
            ErstelltUser = "";
            ErstelltWinUser = "";
            GeaendertUser = "";
            GeaendertWinUser = "";
            PageHeight = 0;
            PageWidth = 0;
            PageFormat = "";

            modDB.DB_Check_Init(DBGrp);

        }


        public Tab_Frm_Base(int _ID)
        {

            const string mId = "Sub Tab_Frm.new ";
            ID = 0;
            FrmName = "";
            Beschreibung = "";
            PageLeftMargin = 0;
            PageRightMargin = 0;
            PageTopMargin = 0;
            PageBottomMargin = 0;
            ErstelltUser = "";
            ErstelltWinUser = "";
            GeaendertUser = "";
            GeaendertWinUser = "";
            PageHeight = 0;
            PageWidth = 0;
            PageFormat = "";

            DBGrp = "BRIEFE";
            TableName = "Frm";
            NoMatch = false;
            try
            {

                modDB.DB_Check_Init(DBGrp);
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

        }


        public bool Read(int _ID)
        {
            const string mId = "Function Tab_Frm.Read ";
            try
            {
                this.ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(this.ID);
                ReadByFilter(sFilter);

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            const string mId = "Function Tab_Frm.ReadByFilter ";

            try
            {

                if (modGlobals.dbBriefe.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !this.NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            const string mId = "Function Tab_Frm.ReadByFilterAccess ";

            try
            {
                NoMatch = true;

                using (OleDbConnection cn = modGlobals.dbBriefe.getConnOleDB())
                {
                    if (!(cn is null))
                    {
                        string sSql = modDB.SQL_getSelectStr(this.TableName, sFilter, sOrderBy, "");

                        using (OleDbCommand cmd = new OleDbCommand(sSql, cn))
                        {
                            try
                            {
                                cn.Open();
                                OleDbDataReader dr = cmd.ExecuteReader();

                                ReadData(dr);
                                cn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }


        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            const string mId = "Function Tab_Frm.Read ";

            try
            {
                NoMatch = true;

                using (MySqlConnection cn = modGlobals.dbBriefe.getConnMySQL())
                {
                    if (!(cn is null))
                    {
                        string sSql = modDB.SQL_getSelectStr(this.TableName, sFilter, sOrderBy, "");

                        using (MySqlCommand cmd = new MySqlCommand(sSql, cn))
                        {
                            try
                            {
                                cn.Open();
                                MySqlDataReader dr = cmd.ExecuteReader();

                                ReadData(dr);
                                cn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool ReadData(OleDbDataReader dr)
        {
            const string mId = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if ((dr.Read()))
                {
                    ID = modDB.Col_int(dr, "ID");
                    FrmName = modDB.Col_Str(dr, "FrmName", 0);
                    Beschreibung = modDB.Col_Str(dr, "Beschreibung", 0);
                    PageLeftMargin = modDB.Col_dbl(dr, "PageLeftMargin");
                    PageRightMargin = modDB.Col_dbl(dr, "PageRightMargin");
                    PageTopMargin = modDB.Col_dbl(dr, "PageTopMargin");
                    PageBottomMargin = modDB.Col_dbl(dr, "PageBottomMargin");
                    ErstelltDat = (DateTime)modDB.Col_date(dr, "ErstelltDat");
                    ErstelltUser = modDB.Col_Str(dr, "ErstelltUser", 0);
                    ErstelltWinUser = modDB.Col_Str(dr, "ErstelltWinUser", 0);
                    GeaendertDat = (DateTime)modDB.Col_date(dr, "GeaendertDat");
                    GeaendertUser = modDB.Col_Str(dr, "GeaendertUser", 0);
                    GeaendertWinUser = modDB.Col_Str(dr, "GeaendertWinUser", 0);
                    PageHeight = modDB.Col_dbl(dr, "PageHeight");
                    PageWidth = modDB.Col_dbl(dr, "PageWidth");
                    PageFormat = modDB.Col_Str(dr, "PageFormat", 0);


                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool ReadData(MySql.Data.MySqlClient.MySqlDataReader dr)
        {
            const string mId = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if ((dr.Read()))
                {
                    ID = modDB.Col_int(dr, "ID");
                    FrmName = modDB.Col_Str(dr, "FrmName", 0);
                    Beschreibung = modDB.Col_Str(dr, "Beschreibung", 0);
                    PageLeftMargin = modDB.Col_dbl(dr, "PageLeftMargin");
                    PageRightMargin = modDB.Col_dbl(dr, "PageRightMargin");
                    PageTopMargin = modDB.Col_dbl(dr, "PageTopMargin");
                    PageBottomMargin = modDB.Col_dbl(dr, "PageBottomMargin");
                    ErstelltDat = (DateTime)modDB.Col_date(dr, "ErstelltDat");
                    ErstelltUser = modDB.Col_Str(dr, "ErstelltUser", 0);
                    ErstelltWinUser = modDB.Col_Str(dr, "ErstelltWinUser", 0);
                    GeaendertDat = (DateTime)modDB.Col_date(dr, "GeaendertDat");
                    GeaendertUser = modDB.Col_Str(dr, "GeaendertUser", 0);
                    GeaendertWinUser = modDB.Col_Str(dr, "GeaendertWinUser", 0);
                    PageHeight = modDB.Col_dbl(dr, "PageHeight");
                    PageWidth = modDB.Col_dbl(dr, "PageWidth");
                    PageFormat = modDB.Col_Str(dr, "PageFormat", 0);

                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !this.NoMatch;
        }

        public bool Insert()
        {
            const string mId = "Function Tab_Frm.Insert ";
            bool bRet = false;
            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                    bRet = InsertMySQL();
                else
                {
                    bRet = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        private bool InsertAccess()
        {
            const string mId = "Function Tab_Frm.InsertAccess ";
            bool bRet = false;
            try
            {

                using (OleDbConnection cn = modGlobals.dbBriefe.getConnOleDB())
                {
                    if (!(cn is null))
                    {
                        string sSql = "INSERT INTO " + this.TableName + " ([FrmName], [Beschreibung], [PageLeftMargin], [PageRightMargin], [PageTopMargin], [PageBottomMargin], [ErstelltDat], [ErstelltUser], [ErstelltWinUser], [GeaendertDat], [GeaendertUser], [GeaendertWinUser], [PageHeight], [PageWidth], [PageFormat]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand cmd = new OleDbCommand(sSql, cn))
                        {
                            cmd.Parameters.Add("@FrmName", OleDbType.VarChar).Value = modAf.c_left(this.FrmName, 50);
                            cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = this.Beschreibung;
                            cmd.Parameters.Add("@PageLeftMargin", OleDbType.Double).Value = this.PageLeftMargin;
                            cmd.Parameters.Add("@PageRightMargin", OleDbType.Double).Value = this.PageRightMargin;
                            cmd.Parameters.Add("@PageTopMargin", OleDbType.Double).Value = this.PageTopMargin;
                            cmd.Parameters.Add("@PageBottomMargin", OleDbType.Double).Value = this.PageBottomMargin;
                            var loopTo = cmd;
                            modDB.CmdPars_AddDate(ref loopTo, "ErstelltDat", this.ErstelltDat);
                            cmd.Parameters.Add("@ErstelltUser", OleDbType.VarChar).Value = modAf.c_left(this.ErstelltUser, 50);
                            cmd.Parameters.Add("@ErstelltWinUser", OleDbType.VarChar).Value = modAf.c_left(this.ErstelltWinUser, 50);
                            var loopTo1 = cmd;
                            modDB.CmdPars_AddDate(ref loopTo1, "GeaendertDat", this.GeaendertDat);
                            cmd.Parameters.Add("@GeaendertUser", OleDbType.VarChar).Value = modAf.c_left(this.GeaendertUser, 50);
                            cmd.Parameters.Add("@GeaendertWinUser", OleDbType.VarChar).Value = modAf.c_left(this.GeaendertWinUser, 50);
                            cmd.Parameters.Add("@PageHeight", OleDbType.Double).Value = this.PageHeight;
                            cmd.Parameters.Add("@PageWidth", OleDbType.Double).Value = this.PageWidth;
                            cmd.Parameters.Add("@PageFormat", OleDbType.VarChar).Value = modAf.c_left(this.PageFormat, 30);

                            try
                            {
                                cn.Open();
                                cmd.ExecuteScalar();
                                cn.Close();
                                bRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        private bool InsertMySQL()
        {
            const string mId = "Function Tab_Frm.InsertMySQL ";
            bool bRet = false;
            try
            {

                using (MySqlConnection cn = modGlobals.dbBriefe.getConnMySQL())
                {
                    if (!(cn is null))
                    {
                        string sSql = "INSERT INTO " + this.TableName + " (`FrmName`, `Beschreibung`, `PageLeftMargin`, `PageRightMargin`, `PageTopMargin`, `PageBottomMargin`, `ErstelltDat`, `ErstelltUser`, `ErstelltWinUser`, `GeaendertDat`, `GeaendertUser`, `GeaendertWinUser`, `PageHeight`, `PageWidth`, `PageFormat`) VALUES (@FrmName, @Beschreibung, @PageLeftMargin, @PageRightMargin, @PageTopMargin, @PageBottomMargin, @ErstelltDat, @ErstelltUser, @ErstelltWinUser, @GeaendertDat, @GeaendertUser, @GeaendertWinUser, @PageHeight, @PageWidth, @PageFormat)";
                        using (MySqlCommand cmd = new MySqlCommand(sSql, cn))
                        {
                            cmd.Parameters.AddWithValue("@FrmName", modAf.c_left(this.FrmName, 50));
                            cmd.Parameters.AddWithValue("@Beschreibung", this.Beschreibung);
                            cmd.Parameters.AddWithValue("@PageLeftMargin", this.PageLeftMargin);
                            cmd.Parameters.AddWithValue("@PageRightMargin", this.PageRightMargin);
                            cmd.Parameters.AddWithValue("@PageTopMargin", this.PageTopMargin);
                            cmd.Parameters.AddWithValue("@PageBottomMargin", this.PageBottomMargin);
                            var loopTo = cmd;
                            modDB.CmdPars_AddDate(ref loopTo, "ErstelltDat", this.ErstelltDat);
                            cmd.Parameters.AddWithValue("@ErstelltUser", modAf.c_left(this.ErstelltUser, 50));
                            cmd.Parameters.AddWithValue("@ErstelltWinUser", modAf.c_left(this.ErstelltWinUser, 50));
                            var loopTo1 = cmd;
                            modDB.CmdPars_AddDate(ref loopTo1, "GeaendertDat", this.GeaendertDat);
                            cmd.Parameters.AddWithValue("@GeaendertUser", modAf.c_left(this.GeaendertUser, 50));
                            cmd.Parameters.AddWithValue("@GeaendertWinUser", modAf.c_left(this.GeaendertWinUser, 50));
                            cmd.Parameters.AddWithValue("@PageHeight", this.PageHeight);
                            cmd.Parameters.AddWithValue("@PageWidth", this.PageWidth);
                            cmd.Parameters.AddWithValue("@PageFormat", modAf.c_left(this.PageFormat, 30));

                            try
                            {
                                cn.Open();
                                cmd.ExecuteScalar();
                                cn.Close();
                                bRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        public bool Update()
        {
            const string mId = "Function Tab_Frm.Update ";
            bool bRet = false;
            try
            {
                if (modGlobals.dbBriefe.IsMySQL)
                    bRet = UpdateMySQL();
                else
                {
                    bRet = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        public bool UpdateAccess()
        {
            const string mId = "Function Tab_Frm.Update ";
            bool bRet = false;
            try
            {

                using (OleDbConnection cn = modGlobals.dbBriefe.getConnOleDB())
                {
                    if (!(cn is null))
                    {
                        string sSql = "UPDATE " + this.TableName + " SET " + " [ID] = ?, [Beschreibung] = ? " + " WHERE ID = " + Conversions.ToString(this.ID);
                        using (OleDbCommand cmd = new OleDbCommand(sSql, cn))
                        {
                            cmd.Parameters.Add("@ID", OleDbType.Integer).Value = this.ID;
                            cmd.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = this.Beschreibung;
                            try
                            {
                                cn.Open();
                                cmd.ExecuteScalar();
                                cn.Close();
                                bRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        private bool UpdateMySQL()
        {
            const string mId = "Function Tab_Frm.Update ";
            bool bRet = false;
            try
            {

                using (MySqlConnection cn = modGlobals.dbBriefe.getConnMySQL())
                {
                    if (!(cn is null))
                    {
                        string sSql = "UPDATE " + this.TableName + " SET " + " `ID`=@ID, `Beschreibung`=@Beschreibung " + " WHERE ID = " + Conversions.ToString(this.ID);
                        using (MySqlCommand cmd = new MySqlCommand(sSql, cn))
                        {
                            cmd.Parameters.AddWithValue("@ID", this.ID);
                            cmd.Parameters.AddWithValue("@Beschreibung", this.Beschreibung);
                            try
                            {
                                cn.Open();
                                cmd.ExecuteScalar();
                                cn.Close();
                                bRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        public bool DeleteByFilter(string sFilter)
        {

            const string mId = "Function Tab_Frm.DeleteByFilter ";
            bool bRet = false;

            try
            {

                if (modGlobals.dbBriefe.IsMySQL)
                    bRet = DeleteByFilterMySQL(sFilter);
                else
                {
                    bRet = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            const string mId = "Function Tab_Frm.DeleteByFilterMySQL ";
            bool bRet = false;
            try
            {

                using (OleDbConnection cn = modGlobals.dbBriefe.getConnOleDB())
                {
                    if (!(cn is null))
                    {
                        string sSql = modDB.SQL_GetDelStr(this.TableName, sFilter);
                        using (OleDbCommand cmd = new OleDbCommand(sSql, cn))
                        {
                            try
                            {
                                cn.Open();
                                cmd.ExecuteScalar();
                                cn.Close();
                                bRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            const string mId = "Function Tab_Frm.DeleteByFilterAccess ";
            bool bRet = false;
            try
            {

                using (MySqlConnection cn = modGlobals.dbBriefe.getConnMySQL())
                {
                    if (!(cn is null))
                    {
                        string sSql = modDB.SQL_GetDelStr(this.TableName, sFilter);
                        using (MySqlCommand cmd = new MySqlCommand(sSql, cn))
                        {
                            try
                            {
                                cn.Open();
                                cmd.ExecuteScalar();
                                cn.Close();
                                bRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (cn.State != ConnectionState.Closed)
                                    cn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRet;
        }
    }
}
