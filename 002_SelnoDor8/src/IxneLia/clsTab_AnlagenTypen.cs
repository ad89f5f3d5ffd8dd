using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace IxneLia;

public class Tab_AnlagenTypen : Tab_AnlagenTypen_Base
{
    public Tab_AnlagenTypen()
    {
    }

    public Tab_AnlagenTypen(int _AnlTypeID) : base(_AnlTypeID)
    {
    }

    public static string Read_AnlTypeBez(int _AnlTypeID)
    {
        var m_ProzName = "Function Tab_AnlagenTypen.Read " + _AnlTypeID;
        var item = "";
        try
        {
            var tab_AnlagenTypen = new Tab_AnlagenTypen();
            item = modGlobals.dbAdressen.IsMySQL
                ? tab_AnlagenTypen.Read_AnlTypeBez_Mysql(_AnlTypeID)
                : tab_AnlagenTypen.Read_AnlTypeBez_Access(_AnlTypeID);
        }
        catch (Exception ex)
        {
            modSonst.WriteErrorLog(ex.Message + " " + ex.StackTrace);
            modGlobals.cWSLog.WriteLog("", m_ProzName, "", 1, ex.Message, ex.StackTrace);
        }

        return item;
    }

    public string Read_AnlTypeBez_Mysql(int _AnlTypeID)
    {
        var m_ProzName = "Function Tab_AnlagenTypen.Read " + _AnlTypeID;
        var anlTypeBez = "";
        try
        {
            AnlTypeID = _AnlTypeID;
            NoMatch = true;
            using var mySQLConn = modGlobals.dbAdressen.getConnMySQL();
            if (mySQLConn is not null)
            {
                var CmdStr = "SELECT AnlTypeBez FROM AnlagenTypen WHERE AnlTypeID = @AnlTypeID";
                using var mySQLCmd = new MySqlCommand(CmdStr, mySQLConn);
                mySQLCmd.Parameters.AddWithValue("@AnlTypeID", AnlTypeID);
                try
                {
                    mySQLConn.Open();
                    var rstResult = mySQLCmd.ExecuteReader();
                    while (rstResult.Read())
                    {
                        anlTypeBez = modDB.Col_Str(rstResult, "AnlTypeBez");
                        NoMatch = false;
                        break;
                    }

                    mySQLConn.Close();
                }
                catch (Exception ex)
                {
                    modSonst.WriteErrorLog(ex.Message + " " + ex.StackTrace);
                    modGlobals.cWSLog.WriteLog("", m_ProzName, "", 1, ex.Message, ex.StackTrace);
                }
            }
        }
        catch (Exception ex2)
        {
            modSonst.WriteErrorLog(ex2.Message + " " + ex2.StackTrace);
            modGlobals.cWSLog.WriteLog("", m_ProzName, "", 1, ex2.Message, ex2.StackTrace);
        }

        return anlTypeBez;
    }

    public string Read_AnlTypeBez_Access(int _AnlTypeID)
    {
        var m_ProzName = "Function Tab_AnlagenTypen.Read " + _AnlTypeID;
        var anlTypeBez = "";
        try
        {
            AnlTypeID = _AnlTypeID;
            NoMatch = true;
            using var oleDbConnection = modGlobals.dbAdressen.getConnOleDB();
            if (oleDbConnection is not null)
            {
                var CmdStr = "SELECT AnlTypeBez FROM AnlagenTypen WHERE AnlTypeID = ?";
                using var oleDbCommand = new OleDbCommand(CmdStr, oleDbConnection);
                oleDbCommand.Parameters.AddWithValue("?", AnlTypeID);
                try
                {
                    oleDbConnection.Open();
                    var rstResult = oleDbCommand.ExecuteReader();
                    while (rstResult.Read())
                    {
                        anlTypeBez = modDB.Col_Str(rstResult, "AnlTypeBez");
                        NoMatch = false;
                        break;
                    }

                    oleDbConnection.Close();
                }
                catch (Exception ex)
                {
                    modSonst.WriteErrorLog(ex.Message + " " + ex.StackTrace);
                    modGlobals.cWSLog.WriteLog("", m_ProzName, "", 1, ex.Message, ex.StackTrace);
                }
            }
        }
        catch (Exception ex2)
        {
            modSonst.WriteErrorLog(ex2.Message + " " + ex2.StackTrace);
            modGlobals.cWSLog.WriteLog("", m_ProzName, "", 1, ex2.Message, ex2.StackTrace);
        }

        return anlTypeBez;
    }
}
