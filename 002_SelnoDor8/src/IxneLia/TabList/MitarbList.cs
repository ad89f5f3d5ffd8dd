using System;
using System.Collections.Generic;
using System.Data;

namespace IxneLia;

public class Tab_MitarbList : Tab_MitarbList_Base
{
    public Tab_MitarbList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
    {
    }
}

public abstract class Tab_MitarbList_Base
{
    public string DBGrp { get; set; }

    public bool OK { get; set; }

    public List<Tab_Mitarb> Items { get; set; }


    public Tab_MitarbList_Base(string sFilter, string sOrderBy = "")
    {
        DBGrp = "ADRESSEN";
        OK = false;
        Items = new List<Tab_Mitarb>();

        var sFunc = "Sub Tab_MitarbList.new " + sFilter;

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
        var sFunc = "Function Tab_MitarbList.Fill ";
        var result = false;

        try
        {
            if (modGlobals.dbAdressen.IsMySQL)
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
        var sFunc = "Function Tab_MitarbList.Fill " + sFilter;
        var result = false;

        try
        {
            OK = false;
            Items.Clear();

            var SQL = "SELECT `Nr`, `Grp`, `Matchcode`, `Name1`, `Straße`, `S-PLZ`, `S-Ort`, `Tel1`, `Tel2`, `Tel3`, `Tel4`, `Austrittsdatum`, `Eintrittsdatum`, `GoogleCalEmail`, `GoogleCalPasswd`, `GoogleCalReToken`, `GoogleCalToken`, `GoogleCalTokenEndTime`, `GoogleCalLastSyncTime`, `GoogleCalVersion`, `GoogleCalNextSyncToken`  FROM Mitarb ";
            if (modAf.c_len(sFilter) != 0) SQL += " WHERE " + sFilter;
            if (!string.IsNullOrEmpty(sOrderBy)) SQL += " ORDER BY " + sOrderBy;

            Fill_MySQL_U(SQL);
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return result;
    }

    public bool Fill_MySQL_U(string SQL)
    {
        var sFunc = "Function Tab_MitarbList.Fill_U ";
        var result = false;

        try
        {
            var dt = new DataTable();
            var conn = modGlobals.dbAdressen.getConnMySQL();

            if (conn != null)
                if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "Mitarb", "Mitarb"))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        var item = new Tab_Mitarb();
                        item.Nr = modAf.c_int(row["Nr"]);
                        item.Grp = modAf.c_str(row["Grp"]);
                        item.Matchcode = modAf.c_str(row["Matchcode"]);
                        item.Name1 = modAf.c_str(row["Name1"]);
                        item.Strasse = modAf.c_str(row["Straße"]);
                        item.SPLZ = modAf.c_str(row["S-PLZ"]);
                        item.SOrt = modAf.c_str(row["S-Ort"]);
                        item.Tel1 = modAf.c_str(row["Tel1"]);
                        item.Tel2 = modAf.c_str(row["Tel2"]);
                        item.Tel3 = modAf.c_str(row["Tel3"]);
                        item.Tel4 = modAf.c_str(row["Tel4"]);
                        item.Austrittsdatum = modAf.c_Date(row["Austrittsdatum"]);
                        item.Eintrittsdatum = modAf.c_Date(row["Eintrittsdatum"]);

                        item.GoogleCalEmail = modAf.c_str(row["GoogleCalEmail"]);
                        item.GoogleCalPasswd = modAf.c_str(row["GoogleCalPasswd"]);
                        item.GoogleCalReToken = modAf.c_str(row["GoogleCalReToken"]);
                        item.GoogleCalToken = modAf.c_str(row["GoogleCalToken"]);
                        item.GoogleCalTokenEndTime = modAf.c_Date(row["GoogleCalTokenEndTime"]);
                        item.GoogleCalLastSyncTime = modAf.c_Date(row["GoogleCalLastSyncTime"]);
                        item.GoogleCalVersion = modAf.c_int(row["GoogleCalVersion"]);
                        item.GoogleCalNextSyncToken = modAf.c_str(row["GoogleCalNextSyncToken"]);

                        Items.Add(item);
                    }

                    result = true;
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
        var sFunc = "Function Tab_MitarbList.Fill_Access " + sFilter;
        var result = false;

        try
        {
            OK = false;
            Items.Clear();

            var SQL = "SELECT [Nr], [Grp], [Matchcode], [Name1], [Straße], [S-PLZ], [S-Ort], [Tel1], [Tel2], [Tel3], [Tel4], [Austrittsdatum], [Eintrittsdatum], [GoogleCalEmail], [GoogleCalPasswd], [GoogleCalReToken], [GoogleCalToken], [GoogleCalTokenEndTime], [GoogleCalLastSyncTime], [GoogleCalVersion], [GoogleCalNextSyncToken]  FROM Mitarb ";
            if (modAf.c_len(sFilter) != 0) SQL += " WHERE " + sFilter;
            if (!string.IsNullOrEmpty(sOrderBy)) SQL += " ORDER BY " + sOrderBy;

            Fill_Access_U(SQL);
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return result;
    }

    public bool Fill_Access_U(string SQL)
    {
        var sFunc = "Function Tab_MitarbList.Fill_Access_U ";
        var result = false;

        try
        {
            var dt = new DataTable();
            var conn = modGlobals.dbAdressen.getConnOleDB();

            if (conn != null)
                if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "Mitarb", "Mitarb"))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        var item = new Tab_Mitarb();
                        item.Nr = modAf.c_int(row["Nr"]);
                        item.Grp = modAf.c_str(row["Grp"]);
                        item.Matchcode = modAf.c_str(row["Matchcode"]);
                        item.Name1 = modAf.c_str(row["Name1"]);
                        item.Strasse = modAf.c_str(row["Straße"]);
                        item.SPLZ = modAf.c_str(row["S-PLZ"]);
                        item.SOrt = modAf.c_str(row["S-Ort"]);
                        item.Tel1 = modAf.c_str(row["Tel1"]);
                        item.Tel2 = modAf.c_str(row["Tel2"]);
                        item.Tel3 = modAf.c_str(row["Tel3"]);
                        item.Tel4 = modAf.c_str(row["Tel4"]);
                        item.Austrittsdatum = modAf.c_Date(row["Austrittsdatum"]);
                        item.Eintrittsdatum = modAf.c_Date(row["Eintrittsdatum"]);

                        item.GoogleCalEmail = modAf.c_str(row["GoogleCalEmail"]);
                        item.GoogleCalPasswd = modAf.c_str(row["GoogleCalPasswd"]);
                        item.GoogleCalReToken = modAf.c_str(row["GoogleCalReToken"]);
                        item.GoogleCalToken = modAf.c_str(row["GoogleCalToken"]);
                        item.GoogleCalTokenEndTime = modAf.c_Date(row["GoogleCalTokenEndTime"]);
                        item.GoogleCalLastSyncTime = modAf.c_Date(row["GoogleCalLastSyncTime"]);
                        item.GoogleCalVersion = modAf.c_int(row["GoogleCalVersion"]);
                        item.GoogleCalNextSyncToken = modAf.c_str(row["GoogleCalNextSyncToken"]);

                        Items.Add(item);
                    }

                    result = true;
                }
        }
        catch (Exception ex)
        {
            modSonst.msgError(ex);
        }

        return result;
    }
}
