using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

using System.Data.OleDb;

using static IxneLia.modSonst;

namespace IxneLia;

public abstract class Tab_BilderList_Base
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _DBGrp;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _OK;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<Tab_Bilder> _Items;

    public string DBGrp
    {
        get
        {
            return _DBGrp;
        }
        set
        {
            _DBGrp = value;
        }
    }

    public bool OK
    {
        get
        {
            return _OK;
        }
        set
        {
            _OK = value;
        }
    }

    public List<Tab_Bilder> Items
    {
        get
        {
            return _Items;
        }
        set
        {
            _Items = value;
        }
    }

    public Tab_BilderList_Base(string sFilter, string sOrderBy = "")
    {
        DBGrp = "MATERIAL";
        OK = false;
        Items = new List<Tab_Bilder>();
        string text = "Sub Tab_BilderList.new " + sFilter;
        try
        {
            modDB.DB_Check_Init(DBGrp);
            Fill(sFilter, sOrderBy);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            msgError(ex2);
            ProjectData.ClearProjectError();
        }
    }

    public bool Fill(string sFilter, string sOrderBy = "")
    {
        string text = "Function Tab_BilderList.Fill ";
        bool result = false;
        try
        {
            if (modGlobals.dbMaterial.IsMySQL)
            {
                result = Fill_MySQL(sFilter, sOrderBy);
            }
            else
            {
                result = Fill_Access(sFilter, sOrderBy);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            msgError(ex2);
            ProjectData.ClearProjectError();
        }

        return result;
    }

    private bool Fill_MySQL(string sFilter, string sOrderBy = "")
    {
        string text = "Function Tab_BilderList.Fill " + sFilter;
        bool result = false;
        try
        {
            OK = false;
            Items.Clear();
            string text2 = "SELECT `ID`, `BildGrp`, `BildName`, `BildNameUser`, `BildPfad`, `BildType`, `KzExtern`, `Beschreibung`, `Size`, `KzSync`  FROM Bilder ";
            if (modAf.c_len(sFilter) != 0L)
                text2 = text2 + " WHERE " + sFilter;
            if (Strings.Len(sOrderBy) != 0)
                text2 = text2 + " ORDER BY " + sOrderBy;
            Fill_MySQL_U(text2);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            msgError(ex2);
            ProjectData.ClearProjectError();
        }

        return result;
    }

    public bool Fill_MySQL_U(string SQL)
    {
        string text = "Function Tab_BilderList.Fill_U ";
        bool result = false;
        try
        {
            DataTable dataTable = new DataTable();
            MySqlConnection connMySQL = modGlobals.dbMaterial.getConnMySQL();
            if (!Information.IsNothing(connMySQL) && modDB.DT_FromSQL_MySQL(ref connMySQL, ref dataTable, SQL, "Bilder", "Bilder"))
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    Tab_Bilder item = new Tab_Bilder
                    {
                        ID = modAf.c_int(RuntimeHelpers.GetObjectValue(row["ID"])),
                        BildGrp = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildGrp"])),
                        BildName = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildName"])),
                        BildNameUser = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildNameUser"])),
                        BildPfad = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildPfad"])),
                        BildType = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildType"])),
                        KzExtern = modAf.c_bool(RuntimeHelpers.GetObjectValue(row["KzExtern"])),
                        Beschreibung = modAf.c_str(RuntimeHelpers.GetObjectValue(row["Beschreibung"])),
                        Size = modAf.c_dbl(RuntimeHelpers.GetObjectValue(row["Size"])),
                        KzSync = modAf.c_bool(RuntimeHelpers.GetObjectValue(row["KzSync"]))
                    };
                    Items.Add(item);
                }

                result = true;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            msgError(ex2);
            ProjectData.ClearProjectError();
        }

        return result;
    }

    private bool Fill_Access(string sFilter, string sOrderBy = "")
    {
        string text = "Function Tab_BilderList.Fill_Access " + sFilter;
        bool result = false;
        try
        {
            OK = false;
            Items.Clear();
            string text2 = "SELECT [ID], [BildGrp], [BildName], [BildNameUser], [BildPfad], [BildType], [KzExtern], [Beschreibung], [Size], [KzSync]  FROM Bilder ";
            if (modAf.c_len(sFilter) != 0L)
                text2 = text2 + " WHERE " + sFilter;
            if (Strings.Len(sOrderBy) != 0)
                text2 = text2 + " ORDER BY " + sOrderBy;
            Fill_Access_U(text2);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            msgError(ex2);
            ProjectData.ClearProjectError();
        }

        return result;
    }

    public bool Fill_Access_U(string SQL)
    {
        string text = "Function Tab_BilderList.Fill_Access_U ";
        bool result = false;
        try
        {
            DataTable dataTable = new DataTable();
            OleDbConnection connOleDB = modGlobals.dbMaterial.getConnOleDB();
            if (!Information.IsNothing(connOleDB) && modDB.DT_FromSQL_Access(ref connOleDB, ref dataTable, SQL, "Bilder", "Bilder"))
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    Tab_Bilder item = new Tab_Bilder
                    {
                        ID = modAf.c_int(RuntimeHelpers.GetObjectValue(row["ID"])),
                        BildGrp = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildGrp"])),
                        BildName = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildName"])),
                        BildNameUser = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildNameUser"])),
                        BildPfad = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildPfad"])),
                        BildType = modAf.c_str(RuntimeHelpers.GetObjectValue(row["BildType"])),
                        KzExtern = modAf.c_bool(RuntimeHelpers.GetObjectValue(row["KzExtern"])),
                        Beschreibung = modAf.c_str(RuntimeHelpers.GetObjectValue(row["Beschreibung"])),
                        Size = modAf.c_dbl(RuntimeHelpers.GetObjectValue(row["Size"])),
                        KzSync = modAf.c_bool(RuntimeHelpers.GetObjectValue(row["KzSync"]))
                    };
                    Items.Add(item);
                }

                result = true;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            msgError(ex2);
            ProjectData.ClearProjectError();
        }

        return result;
    }
}
