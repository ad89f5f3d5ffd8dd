using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace IxneLia;

public class Tab_KalenderTermineList : Tab_KalenderTermineList_Base
{
    public Tab_KalenderTermineList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
    {
    }
}

public abstract class Tab_KalenderTermineList_Base
{
    public string DBGrp { get; set; }

    public bool OK { get; set; }

    public List<Tab_KalenderTermine> Items { get; set; }

    public Tab_KalenderTermineList_Base(string sFilter, string sOrderBy = "")
    {
        DBGrp = "ADRESSEN";
        OK = false;
        Items = new List<Tab_KalenderTermine>();
        string sMethodName = "Sub Tab_KalenderTermineList.new " + sFilter;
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
        string sMethodName = "Function Tab_KalenderTermineList.Fill ";
        var functionReturnValue = false;
        try
        {
            if (modGlobals.dbAdressen.IsMySQL)
            {
                functionReturnValue = Fill_MySQL(sFilter, sOrderBy);
            }
            else
            {
                functionReturnValue = Fill_Access(sFilter, sOrderBy);
            }
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return functionReturnValue;
    }

    private bool Fill_MySQL(string sFilter, string sOrderBy = "")
    {
        string sMethodName = "Function Tab_KalenderTermineList.Fill " + sFilter;
        var functionReturnValue = false;
        try
        {
            OK = false;
            Items.Clear();
            string SQL = "SELECT `ID`, `ParentID`, `GUID`, `MitarbeiterNr`, `VonDatum`, `VonZeit`, `BisDatum`, `BisZeit`, `Suchbegriff`, `Beschreibung`, `MeldeDatumZeit`, `ProjektID`, `Belegart`, `BelegNr`, `KzErledigt`, `KzAufgabe`, `MeldeDatum`, `MeldeZeit`, `AdressNr`, `Adressart`, `MitarbeiterNrErsteller`, `Balkenfarbe`, `OLEntryID`, `LastUpdated`, `GoogleUID`, `GoogleSyncTime`, `GoogleSyncMaster`, `GoogleEditUrl`, `IsRecurring`, `TransferStatus`, `KzOutlookNotSync`, `ParentRecurringGUID`, `LastUpdatedUser`  FROM KalenderTermine ";
            if (modAf.c_len(sFilter) != 0L)
                SQL = SQL + " WHERE " + sFilter;
            if (Strings.Len(sOrderBy) != 0)
                SQL = SQL + " ORDER BY " + sOrderBy;
            Fill_MySQL_U(SQL);
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return functionReturnValue;
    }

    public bool Fill_MySQL_U(string SQL)
    {
        string sMethodName = "Function Tab_KalenderTermineList.Fill_U ";
        var functionReturnValue = false;
        try
        {
            var myTable = new DataTable();
            var myConn = modGlobals.dbAdressen.getConnMySQL();
            if (myConn is not null)
                if (modDB.DT_FromSQL_MySQL(ref myConn, ref myTable, SQL, "KalenderTermine", "KalenderTermine"))
                {
                    foreach (DataRow oneRow in myTable.Rows)
                    {
                        var one = new Tab_KalenderTermine
                        {
                            ID = modAf.c_int(oneRow["ID"]),
                            ParentID = modAf.c_int(oneRow["ParentID"]),
                            GUID = modAf.c_str(oneRow["GUID"]),
                            MitarbeiterNr = modAf.c_int(oneRow["MitarbeiterNr"]),
                            VonDatum = modAf.c_Date(oneRow["VonDatum"]),
                            VonZeit = modAf.c_Date(oneRow["VonZeit"]),
                            BisDatum = modAf.c_Date(oneRow["BisDatum"]),
                            BisZeit = modAf.c_Date(oneRow["BisZeit"]),
                            Suchbegriff = modAf.c_str(oneRow["Suchbegriff"]),
                            Beschreibung = modAf.c_str(oneRow["Beschreibung"]),
                            MeldeDatumZeit = modAf.c_Date(oneRow["MeldeDatumZeit"]),
                            ProjektID = modAf.c_int(oneRow["ProjektID"]),
                            Belegart = modAf.c_str(oneRow["Belegart"]),
                            BelegNr = modAf.c_int(oneRow["BelegNr"]),
                            KzErledigt = modAf.c_bool(oneRow["KzErledigt"]),
                            KzAufgabe = modAf.c_bool(oneRow["KzAufgabe"]),
                            MeldeDatum = modAf.c_Date(oneRow["MeldeDatum"]),
                            MeldeZeit = modAf.c_Date(oneRow["MeldeZeit"]),
                            AdressNr = modAf.c_int(oneRow["AdressNr"]),
                            Adressart = modAf.c_str(oneRow["Adressart"]),
                            MitarbeiterNrErsteller = modAf.c_int(oneRow["MitarbeiterNrErsteller"]),
                            Balkenfarbe = modAf.c_int(oneRow["Balkenfarbe"]),
                            OLEntryID = modAf.c_str(oneRow["OLEntryID"]),
                            LastUpdated = modAf.c_Date(oneRow["LastUpdated"]),
                            GoogleUID = modAf.c_str(oneRow["GoogleUID"]),
                            GoogleSyncTime = modAf.c_Date(oneRow["GoogleSyncTime"]),
                            GoogleSyncMaster = modAf.c_str(oneRow["GoogleSyncMaster"]),
                            GoogleEditUrl = modAf.c_str(oneRow["GoogleEditUrl"]),
                            IsRecurring = modAf.c_bool(oneRow["IsRecurring"]),
                            TransferStatus = modAf.c_int(oneRow["TransferStatus"]),
                            KzOutlookNotSync = modAf.c_bool(oneRow["KzOutlookNotSync"]),
                            ParentRecurringGUID = modAf.c_str(oneRow["ParentRecurringGUID"]),
                            LastUpdatedUser = modAf.c_str(oneRow["LastUpdatedUser"])
                        };
                        Items.Add(one);
                    }

                    functionReturnValue = true;
                }
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return functionReturnValue;
    }

    private bool Fill_Access(string sFilter, string sOrderBy = "")
    {
        string sMethodName = "Function Tab_KalenderTermineList.Fill_Access " + sFilter;
        var functionReturnValue = false;
        try
        {
            OK = false;
            Items.Clear();
            string SQL = "SELECT [ID], [ParentID], [GUID], [MitarbeiterNr], [VonDatum], [VonZeit], [BisDatum], [BisZeit], [Suchbegriff], [Beschreibung], [MeldeDatumZeit], [ProjektID], [Belegart], [BelegNr], [KzErledigt], [KzAufgabe], [MeldeDatum], [MeldeZeit], [AdressNr], [Adressart], [MitarbeiterNrErsteller], [Balkenfarbe], [OLEntryID], [LastUpdated], [GoogleUID], [GoogleSyncTime], [GoogleSyncMaster], [GoogleEditUrl], [IsRecurring], [TransferStatus], [KzOutlookNotSync], [ParentRecurringGUID], [LastUpdatedUser]  FROM KalenderTermine ";
            if (modAf.c_len(sFilter) != 0L)
                SQL = SQL + " WHERE " + sFilter;
            if (Strings.Len(sOrderBy) != 0)
                SQL = SQL + " ORDER BY " + sOrderBy;
            Fill_Access_U(SQL);
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return functionReturnValue;
    }

    public bool Fill_Access_U(string SQL)
    {
        string sMethodName = "Function Tab_KalenderTermineList.Fill_Access_U ";
        var functionReturnValue = false;
        try
        {
            var myTable = new DataTable();
            var myConn = modGlobals.dbAdressen.getConnOleDB();
            if (myConn is not null)
                if (modDB.DT_FromSQL_Access(ref myConn, ref myTable, SQL, "KalenderTermine", "KalenderTermine"))
                {
                    foreach (DataRow oneRow in myTable.Rows)
                    {
                        var one = new Tab_KalenderTermine
                        {
                            ID = modAf.c_int(oneRow["ID"]),
                            ParentID = modAf.c_int(oneRow["ParentID"]),
                            GUID = modAf.c_str(oneRow["GUID"]),
                            MitarbeiterNr = modAf.c_int(oneRow["MitarbeiterNr"]),
                            VonDatum = modAf.c_Date(oneRow["VonDatum"]),
                            VonZeit = modAf.c_Date(oneRow["VonZeit"]),
                            BisDatum = modAf.c_Date(oneRow["BisDatum"]),
                            BisZeit = modAf.c_Date(oneRow["BisZeit"]),
                            Suchbegriff = modAf.c_str(oneRow["Suchbegriff"]),
                            Beschreibung = modAf.c_str(oneRow["Beschreibung"]),
                            MeldeDatumZeit = modAf.c_Date(oneRow["MeldeDatumZeit"]),
                            ProjektID = modAf.c_int(oneRow["ProjektID"]),
                            Belegart = modAf.c_str(oneRow["Belegart"]),
                            BelegNr = modAf.c_int(oneRow["BelegNr"]),
                            KzErledigt = modAf.c_bool(oneRow["KzErledigt"]),
                            KzAufgabe = modAf.c_bool(oneRow["KzAufgabe"]),
                            MeldeDatum = modAf.c_Date(oneRow["MeldeDatum"]),
                            MeldeZeit = modAf.c_Date(oneRow["MeldeZeit"]),
                            AdressNr = modAf.c_int(oneRow["AdressNr"]),
                            Adressart = modAf.c_str(oneRow["Adressart"]),
                            MitarbeiterNrErsteller = modAf.c_int(oneRow["MitarbeiterNrErsteller"]),
                            Balkenfarbe = modAf.c_int(oneRow["Balkenfarbe"]),
                            OLEntryID = modAf.c_str(oneRow["OLEntryID"]),
                            LastUpdated = modAf.c_Date(oneRow["LastUpdated"]),
                            GoogleUID = modAf.c_str(oneRow["GoogleUID"]),
                            GoogleSyncTime = modAf.c_Date(oneRow["GoogleSyncTime"]),
                            GoogleSyncMaster = modAf.c_str(oneRow["GoogleSyncMaster"]),
                            GoogleEditUrl = modAf.c_str(oneRow["GoogleEditUrl"]),
                            IsRecurring = modAf.c_bool(oneRow["IsRecurring"]),
                            TransferStatus = modAf.c_int(oneRow["TransferStatus"]),
                            KzOutlookNotSync = modAf.c_bool(oneRow["KzOutlookNotSync"]),
                            ParentRecurringGUID = modAf.c_str(oneRow["ParentRecurringGUID"]),
                            LastUpdatedUser = modAf.c_str(oneRow["LastUpdatedUser"])
                        };
                        Items.Add(one);
                    }

                    functionReturnValue = true;
                }
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return functionReturnValue;
    }
}
