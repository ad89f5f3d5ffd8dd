using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    /// <summary>
    /// Auto Generated Class:
    /// Tab_KdnObj
    /// 
    /// Diese Klasse beschreibt ein Record der Tabelle KdnObj.
    /// 
    /// </summary>
    public class Tab_KdnObj : Tab_KdnObj_Base
    {
        // Objekt ist Public und auf der Sub_Base Ebene wegen der Vererbung
        public Tab_KdnObj() : base()
        {
        }

        // Objekt ist Public und auf der Sub_Base Ebene wegen der Vererbung
        public Tab_KdnObj(int _ObjID) : base(_ObjID)
        {
        }

        public static int GetCount(object sFilter)
        {
            int GetCount = 0;
            try
            {
                Tab_KdnObj InstTab_KdnObj = new Tab_KdnObj();
                {
                    if (modGlobals.dbAdressen.IsMySQL)
                        GetCount = InstTab_KdnObj.GetCount_MySQL(Conversions.ToString(sFilter));
                    else
                        GetCount = InstTab_KdnObj.GetCount_Access(Conversions.ToString(sFilter));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                ProjectData.ClearProjectError();
            }
            return (int)GetCount;
        }

        public int GetCount_MySQL(string sFilter)
        {
            int GetCount = 0;
            try
            {
                MySqlConnection Conn = modGlobals.dbAdressen.getConnMySQL();
                if (!(Conn is null))
                {
                    using (Conn)
                    {
                        string SQL = modDB.SQL_getCountStr(TableName, "ObjID", sFilter);
                        using (var Cmd = new MySqlCommand(SQL, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                GetCount = Conversions.ToInteger(Cmd.ExecuteScalar());
                                Conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception e = ex;
                                modSonst.msgError(e);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception e = ex1;
                ProjectData.ClearProjectError();
            }
            return (int)GetCount;
        }

        public int GetCount_Access(string sFilter)
        {
            int GetCount = 0;
            try
            {
                OleDbConnection Conn = modGlobals.dbAdressen.getConnOleDB();
                if (!(Conn is null))
                {
                    using (Conn)
                    {
                        string SQL = modDB.SQL_getCountStr(TableName, "ObjID", sFilter);
                        using (var Cmd = new OleDbCommand(SQL, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                GetCount = Conversions.ToInteger(Cmd.ExecuteScalar());
                                Conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception e = ex;
                                modSonst.msgError(e);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                Exception e = ex1;
                ProjectData.ClearProjectError();
            }
            return (int)GetCount;
        }

        public static string Open_IfNothing(ref Tab_KdnObj kdnObj, int iObjID)
        {
            int Open_IfNothing = 0;
            try
            {
                if (kdnObj is null)
                    kdnObj = new Tab_KdnObj(iObjID);
                else if (kdnObj.ObjID != iObjID)
                    kdnObj = new Tab_KdnObj(iObjID);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                ProjectData.ClearProjectError();
            }
            return Conversions.ToString(Open_IfNothing);
        }

        public string ObjektAdresse()
        {
            string ObjektAdresse = "Function Tab_KdnObj.ObjektAdresse ";
            string sAusg = "";
            try
            {
                sAusg = modAf.str_sNLs(ObjName1, ObjName2, 0);
                sAusg = modAf.str_sNLs(sAusg, ObjName3, 0);
                sAusg = modAf.str_sNLs(sAusg, ObjStrasse, 0);
                sAusg = modAf.str_sNLs(sAusg, modAf.str_sLeers(ObjSPLZ, ObjSOrt), 0);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return sAusg;
        }

    }
}
