using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace IxneLia
{
    static partial class modDB
    {
        #region Helper: DB-Table Query Methods

        public static string Table_GetValue2(string Table, string Field, string Filter, string database)
        {
            string strFuncName = "Function modDB.Table_GetValue " + Table + " " + Field + " " + Filter;
            string retVal = "";
            try
            {
                MySql.Data.MySqlClient.MySqlConnection conn = null;
                MySql.Data.MySqlClient.MySqlCommand cmd = null;
                string sSQL = "Select " + Field + " FROM " + Table + " WHERE " + Filter;

                if (GetNewConnCMDMySQL(ref conn, ref cmd, database, sSQL))
                {
                    using (conn)
                    {
                        using (cmd)
                        {
                            try
                            {
                                conn.Open();
                                MySql.Data.MySqlClient.MySqlDataReader rdr = cmd.ExecuteReader();
                                while (rdr.Read())
                                {
                                    Field = Field.Replace("`", "");
                                    retVal = modAf.c_str(rdr[Field].ToString());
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
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return retVal;
        }



        public static string Table_GetValue(string Table, string Field, string Filter, string database)
        {
            string strFuncName = "Function modDB.Table_GetValue " + Table + " " + Field + " " + Filter;
            string retVal = "";
            try
            {
                MySql.Data.MySqlClient.MySqlConnection conn = GetNewConnectionMySQL(database);
                if (!(conn is null))
                {
                    using (conn)
                    {
                        string sSQL = "Select " + Field + " FROM " + Table + " WHERE " + Filter;
                        using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                MySql.Data.MySqlClient.MySqlDataReader rdr = cmd.ExecuteReader();
                                while (rdr.Read())
                                {
                                    Field = Field.Replace("`", "");
                                    retVal = modAf.c_str(rdr[Field].ToString());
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
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return retVal;
        }

        #endregion

        #region "Helper: DataReader Query Methods"

        public static bool DT_FromSQL_MySQL(ref MySql.Data.MySqlClient.MySqlConnection conn, ref DataTable DT, string SQL, string TableName, string ConnTable)
        {
            string strFuncName = "Function modDB.DS_AddTableFromSQL " + SQL;
            var bRetVal = default(bool);
            try
            {
                using (conn)
                {
                    var myAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, conn);
                    var ds = new DataSet("Dataset");
                    myAdapter.Fill(ds, TableName);
                    DT = ds.Tables[TableName];
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRetVal;
        }

        public static bool DT_FromSQL_Access(ref OleDbConnection conn, ref DataTable DT, string SQL, string TableName, string ConnTable)
        {
            string strFuncName = "Function modDB.DS_AddTableFromSQL " + SQL;
            var bRetVal = default(bool);
            try
            {
                using (conn)
                {
                    var myAdapter = new OleDbDataAdapter(SQL, conn);
                    var ds = new DataSet("Dataset");
                    myAdapter.Fill(ds, TableName);
                    DT = ds.Tables[TableName];
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRetVal;
        }

        public static bool DS_AddTableFromSQL(ref MySql.Data.MySqlClient.MySqlConnection conn, ref DataSet DS, string SQL, string TableName, string ConnTable)
        {
            string strFuncName = "Function modDB.DS_AddTableFromSQL " + SQL;
            var bRetVal = default(bool);
            try
            {
                using (conn)
                {
                    var myAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, conn);
                    myAdapter.Fill(DS, TableName);
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRetVal;
        }

        public static int Col_int(DataRow row, string sCol)
        {
            int retVal = 0;
            try
            {
                retVal = modAf.c_int(row[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static long Col_lng(DataRow row, string sCol)
        {
            int retVal = 0;
            try
            {
                retVal = checked((int)modAf.c_lng(row[sCol]));
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static bool Col_bool(DataRow row, string sCol)
        {
            var retVal = default(bool);
            try
            {
                retVal = modAf.c_bool(row[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static string Col_Str(DataRow row, string sCol)
        {
            string retVal = "";
            try
            {
                retVal = modAf.c_str(row[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static double Col_dbl(DataRow row, string sCol)
        {
            var retVal = 0.0;
            try
            {
                retVal = modAf.c_dbl(row[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static DateTime Col_date(DataRow row, string sCol)
        {
            DateTime retVal = default;
            try
            {
                retVal = modAf.c_Date(row[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static int Col_int(MySql.Data.MySqlClient.MySqlDataReader dr, string sCol)
        {
            int retVal = 0;
            try
            {
                retVal = modAf.c_int(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static int Col_int(OleDbDataReader dr, string sCol)
        {
            int retVal = 0;
            try
            {
                retVal = modAf.c_int(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static long Col_lng(MySql.Data.MySqlClient.MySqlDataReader dr, string sCol)
        {
            int retVal = 0;
            try
            {
                retVal = checked((int)modAf.c_lng(dr[sCol]));
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static long Col_lng(OleDbDataReader dr, string sCol)
        {
            int retVal = 0;
            try
            {
                retVal = checked((int)modAf.c_lng(dr[sCol]));
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static bool Col_bool(MySql.Data.MySqlClient.MySqlDataReader dr, string sCol)
        {
            var retVal = default(bool);
            try
            {
                retVal = modAf.c_bool(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static bool Col_bool(OleDbDataReader dr, string sCol)
        {
            var retVal = default(bool);
            try
            {
                retVal = modAf.c_bool(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static string Col_Str(MySql.Data.MySqlClient.MySqlDataReader dr, string sCol, int iLen = 0)
        {
            string retVal = "";
            try
            {
                retVal = modAf.c_str(dr[sCol]);
                if (iLen > 0)
                    retVal = Strings.Left(retVal, iLen);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static string Col_Str(OleDbDataReader dr, string sCol, int iLen = 0)
        {
            string retVal = "";
            try
            {
                retVal = modAf.c_str(dr[sCol]);
                if (iLen > 0)
                    retVal = Strings.Left(retVal, iLen);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static double Col_dbl(MySql.Data.MySqlClient.MySqlDataReader dr, string sCol)
        {
            var retVal = 0.0;
            try
            {
                retVal = modAf.c_dbl(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static double Col_dbl(OleDbDataReader dr, string sCol)
        {
            var retVal = 0.0;
            try
            {
                retVal = modAf.c_dbl(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static DateTime Col_date(MySql.Data.MySqlClient.MySqlDataReader dr, string sCol)
        {
            DateTime retVal = default;
            try
            {
                retVal = modAf.c_Date(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        public static DateTime Col_date(OleDbDataReader dr, string sCol)
        {
            DateTime retVal = default;
            try
            {
                retVal = modAf.c_Date(dr[sCol]);
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }
        #endregion

        #region "Helper: Datatable Query Methods

        public static bool DT_HasRows(ref DataTable dt)
        {
            bool retVal = false;
            try
            {
                if (dt is null)
                {
                    // nothing!
                }
                else
                {
                    if (dt.Rows.Count > 0)
                        retVal = true;
                }
            }
            catch (Exception ex)
            {
            }
            return retVal;
        }

        #endregion

        #region "Helper: INI/STDRDWERTE"

        private static bool SetTabINI(string sGrp, string sVar, string sWert)
        {
            var bRetVal = default(bool);
            try
            {
                var tabINI = new Tab_INI(sGrp, sVar);
                tabINI.Wert = sWert;
                if (tabINI.NoMatch)
                {
                    tabINI.Grp = sGrp;
                    tabINI.Wert = sWert;
                    tabINI.Insert();
                }
                else
                {
                    tabINI.Update();
                }

                bRetVal = true;
            }
            catch (Exception ex)
            {
            }
            return bRetVal;
        }

        public static bool SetStdWert(string sFld, string sWert)
        {
            var bRetVal = default(bool);
            try
            {
                var tabStdRdWert = new Tab_Stdrdwerte(sFld);
                tabStdRdWert.Wert = sWert;
                if (tabStdRdWert.NoMatch)
                    tabStdRdWert.Insert();
                else
                {
                    tabStdRdWert.Update();
                }

                bRetVal = true;
            }
            catch (Exception ex)
            {
            }
            return bRetVal;
        }

        #endregion

        #region "Helper: DB-Tools"


        public static string SQL_getSelectStr(string sTable, string sFilter, string sOrderBy = "", string sFelder = "", int iLimit = 0, int iOffset = 0)
        {
            string sRetVal = "";

            try
            {

                if (Strings.Len(sFelder) != 0L)
                    sRetVal = "SELECT " + sFelder + " FROM " + sTable;
                else
                {
                    sRetVal = "SELECT * FROM " + sTable;
                }

                if (Strings.Len(sFilter) != 0L)
                {
                    sFilter = Strings.Replace(sFilter, "*", "%");
                    sRetVal = sRetVal + " WHERE " + sFilter;
                }

                if (Strings.Len(sOrderBy) != 0L)
                    sRetVal = sRetVal + " ORDER BY " + sOrderBy;

                if (iLimit > 0)
                {
                    sRetVal = sRetVal + " Limit " + Conversions.ToString(iLimit);
                    if (iOffset > 0)
                        sRetVal = sRetVal + " Offset " + Conversions.ToString(iOffset);
                }
            }
            catch (Exception ex)
            {
            }
            return sRetVal;
        }

        public static string SQL_getCountStr(string sTable, string sIdxFeld, string sFilter)
        {
            string sRetVal = "";

            try
            {

                sRetVal = "SELECT COUNT(" + sIdxFeld + ") FROM " + sTable;

                if (Strings.Len(sFilter) != 0L)
                {
                    sFilter = Strings.Replace(sFilter, "*", "%");
                    sRetVal = sRetVal + " WHERE " + sFilter;
                }
            }
            catch (Exception ex)
            {
            }
            return sRetVal;
        }

        public static string SQL_GetDelStr(string sTable, string sFilter)
        {
            string SQL_GetDelStr = "";

            try
            {

                SQL_GetDelStr = "Delete FROM " + sTable;

                if (Strings.Len(sFilter) != 0L)
                {
                    sFilter = Strings.Replace(sFilter, "*", "%");
                    SQL_GetDelStr = SQL_GetDelStr + " WHERE " + sFilter;
                }
            }
            catch (Exception ex)
            {
            }
            return SQL_GetDelStr;
        }


        public static bool DT_FromSQL_MySQL(ref MySql.Data.MySqlClient.MySqlConnection conn, ref DataTable DT, string SQL, string TableName)
        {
            string strFuncName = "Function modDB.DT_FromSQL_MySQL " + SQL;
            var bRetVal = default(bool);
            try
            {
                using (conn)
                {
                    var myAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(SQL, conn);
                    var dt = new DataTable();
                    myAdapter.Fill(dt);
                    DT = dt;
                    DT.TableName = TableName;
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRetVal;
        }

        public static bool DT_FromSQL_Access(ref OleDbConnection conn, ref DataTable DT, string SQL, string TableName)
        {
            string strFuncName = "Function modDB.DT_FromSQL_Access " + SQL;
            var bRetVal = default(bool);
            try
            {
                using (conn)
                {
                    var myAdapter = new OleDbDataAdapter(SQL, conn);
                    var dt = new DataTable();
                    myAdapter.Fill(dt);
                    DT = dt;
                    DT.TableName = TableName;
                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return bRetVal;
        }

    }
    #endregion
}
