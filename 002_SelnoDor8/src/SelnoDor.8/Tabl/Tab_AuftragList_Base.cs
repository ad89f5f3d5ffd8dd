using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace IxneLia
{
  public abstract class Tab_AuftragList_Base
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Belegart;
    public string Belegart
    {
      get => this._Belegart;
      set => this._Belegart = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DB _dbBeleg;
    public DB dbBeleg
    {
      get => this._dbBeleg;
      set => this._dbBeleg = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Zus;
    public string Zus
    {
      get => this._Zus;
      set => this._Zus = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _DBGrp;
    public string DBGrp
    {
      get => this._DBGrp;
      set => this._DBGrp = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _TableName;
    public string TableName
    {
      get => this._TableName;
      set => this._TableName = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _OK;
    public bool OK
    {
      get => this._OK;
      set => this._OK = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<Tab_Auftrag> _Items;
    public List<Tab_Auftrag> Items
    {
      get => this._Items;
      set => this._Items = value;
    }

    public Tab_AuftragList_Base(string sBelegart, string sFilter, string sOrderBy = "")
    {
      this.Belegart = "";
      this.Zus = "";
      this.DBGrp = "";
      this.TableName = "";
      this.OK = false;
      this.Items = new List<Tab_Auftrag>();
      string extraString = "Sub Tab_AuftragList_Base.new " + sFilter;
      try
      {
        this.Init(sBelegart);
        this.Fill(sFilter, sOrderBy);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
    }

    public void Init(string sBelegart)
    {
      string extraString = "Sub Tab_AuftragList_Base.Init " + sBelegart;
      try
      {
        this.Belegart = sBelegart;
        this.TableName = this.Belegart + this.Zus;
        switch (sBelegart)
        {
          case null:
            return;
          default:
            string Left1 = sBelegart;
            bool flag1 = Operators.CompareString(Left1, "Angebot", true) == 0;
            if (flag1)
            {
              this.DBGrp = "Angebot";
              modDB.DB_Check_Init(this.DBGrp);
              this.dbBeleg = modGlobals.dbAngebot;
              return;
            }
            bool flag2 = Operators.CompareString(Left1, "Auftrag", true) == 0;
            if (flag2)
            {
              this.DBGrp = "Auftrag";
              modDB.DB_Check_Init(this.DBGrp);
              this.dbBeleg = modGlobals.dbAuftrag;
            }
            else
            {
              bool flag3 = Operators.CompareString(Left1, "Lieferschein", true) == 0;
              if (flag3)
              {
                this.DBGrp = "Liefers";
                modDB.DB_Check_Init(this.DBGrp);
                this.dbBeleg = modGlobals.dbLiefers;
              }
              else
              {
                bool flag4 = Operators.CompareString(Left1, "Rechnung", true) == 0;
                if (flag4)
                {
                  this.DBGrp = "Rechnung";
                  modDB.DB_Check_Init(this.DBGrp);
                  this.dbBeleg = modGlobals.dbRechnung;
                }
                else
                {
                  bool flag5 = Operators.CompareString(Left1, "Gutschrift", true) == 0;
                  if (flag5)
                  {
                    this.DBGrp = "Gutschr";
                    modDB.DB_Check_Init(this.DBGrp);
                    this.dbBeleg = modGlobals.dbGutschr;
                  }
                  else
                  {
                    bool flag6 = Operators.CompareString(Left1, "WaBericht", true) == 0;
                    if (flag6)
                    {
                      this.DBGrp = "Wartung";
                      modDB.DB_Check_Init(this.DBGrp);
                      this.dbBeleg = modGlobals.dbWartung;
                    }
                  }
                }
              }
            }
            break;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
    }

    public bool Fill(string sFilter, string sOrderBy = "")
    {
      string extraString = "Function Tab_AuftragList_Base.Fill ";
      bool flag1 = false;
      try
      {
        flag1 = !this.dbBeleg.IsMySQL ? this.Fill_Access(sFilter, sOrderBy) : this.Fill_MySQL(sFilter, sOrderBy);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag1;
    }

    private bool Fill_MySQL(string sFilter, string sOrderBy = "")
    {
      string extraString = "Function Tab_AuftragList.Fill " + sFilter;
      bool result = false;
      try
      {
        this.OK = false;
        this.Items.Clear();
        string SQL = "SELECT `Nr`, `ProjektID`, `Belegtext`, `Datum`, `UnserZeichen`, `Sachbearbeiter`, `KundenNr`, `Matchcode`, `Name1`, `Name2`, `Name3`, `Straße`, `S-PLZ`, `S-Ort`, `Ansprechpartner`, `Objekt`, `ObjID`, `ObjMatchcode`, `ObjName1`, `ObjName2`, `ObjName3`, `ObjStraße`, `ObjS-PLZ`, `ObjS-Ort`, `ObjAnsprechpartner`, `AnlID`, `Vortext`, `Nachtext`, `Erlöskonto`, `PreislisteNr`, `LohnHptGrp`, `LohnGrp`, `StdME`, `KzAutoNum`, `KzÜbernommen`, `KzCuAufschlag`, `KzListenpreis`, `RabattHptGrp`, `Flag`, `Vortext2`, `Kostenstelle`, `MitarbNr`, `AuftragErteiltdurch`, `MontageStelle`, `Abgeschlossen`, `Notiz`, `Tel1`, `ObjTel1`, `AutoNumStep`, `Anrede`, `ObjAnrede`, `Zahlziel`, `SkontoTage`, `Skontosatz`, `SkontoTage2`, `Skontosatz2`, `SkontoTage3`, `Skontosatz3`, `Kategorie`, `Status`, `MwSt%`, `AufschlagMat`, `CuNotierung`, `Briefanrede`, `objBriefanrede`, `ErlösGrp`, `AufschlagMasch`, `AufschlagFremd`, `AufschlagLohn`, `PlanDatum`, `PlanZeit`, `NrTempMobil`, `StatusAbarbeitung`, `StatusAbarbeitungU`, `StatusDatumZeit`, `Wiedervorlage`, `LastUpdateMobil`, `LastUpdateFirma`, `MitarbNrMobil`  FROM " + this.TableName;
        if (modAf.c_len(sFilter) != 0L)
          SQL = SQL + " WHERE " + sFilter;
        if (Strings.Len(sOrderBy) != 0)
          SQL = SQL + " ORDER BY " + sOrderBy;
        this.Fill_MySQL_U(SQL);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return result;
    }

    public bool Fill_MySQL_U(string SQL)
    {
      string extraString = "Function Tab_AuftragList.Fill_U ";
      bool flag1 = false;
      try
      {
        DataTable dt = new DataTable();
        MySqlConnection connMySQL = this.dbBeleg.getConnMySQL();
        if (!Information.IsNothing((object) connMySQL) && modDB.DT_FromSQL_MySQL(ref connMySQL, ref dt, SQL, this.TableName))
        {
          foreach (object row in (InternalDataCollectionBase) dt.Rows)
          {
            Tab_Auftrag tabAuftrag2 = new Tab_Auftrag(this.Belegart)
            {
              Nr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Nr" }, (string[]) null)),
              ProjektID = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ProjektID" }, (string[]) null)),
              Belegtext = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Belegtext" }, (string[]) null)),
              Datum = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Datum" }, (string[]) null)),
              UnserZeichen = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "UnserZeichen" }, (string[]) null)),
              Sachbearbeiter = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Sachbearbeiter" }, (string[]) null)),
              KundenNr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KundenNr" }, (string[]) null)),
              Matchcode = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Matchcode" }, (string[]) null)),
              Name1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Name1" }, (string[]) null)),
              Name2 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Name2" }, (string[]) null)),
              Name3 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Name3" }, (string[]) null)),
              Strasse = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Straße" }, (string[]) null)),
              SPLZ = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "S-PLZ" }, (string[]) null)),
              SOrt = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "S-Ort" }, (string[]) null)),
              Ansprechpartner = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Ansprechpartner" }, (string[]) null)),
              Objekt = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Objekt" }, (string[]) null)),
              ObjID = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjID" }, (string[]) null)),
              ObjMatchcode = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjMatchcode" }, (string[]) null)),
              ObjName1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjName1" }, (string[]) null)),
              ObjName2 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjName2" }, (string[]) null)),
              ObjName3 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjName3" }, (string[]) null)),
              ObjStrasse = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjStraße" }, (string[]) null)),
              ObjSPLZ = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjS-PLZ" }, (string[]) null)),
              ObjSOrt = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjS-Ort" }, (string[]) null)),
              ObjAnsprechpartner = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjAnsprechpartner" }, (string[]) null)),
              AnlID = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AnlID" }, (string[]) null)),
              Vortext = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Vortext" }, (string[]) null)),
              Nachtext = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Nachtext" }, (string[]) null)),
              Erloeskonto = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Erlöskonto" }, (string[]) null)),
              PreislisteNr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "PreislisteNr" }, (string[]) null)),
              LohnHptGrp = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LohnHptGrp" }, (string[]) null)),
              LohnGrp = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LohnGrp" }, (string[]) null)),
              StdME = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StdME" }, (string[]) null)),
              KzAutoNum = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzAutoNum" }, (string[]) null)),
              Kzuebernommen = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzÜbernommen" }, (string[]) null)),
              KzCuAufschlag = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzCuAufschlag" }, (string[]) null)),
              KzListenpreis = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzListenpreis" }, (string[]) null)),
              RabattHptGrp = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "RabattHptGrp" }, (string[]) null)),
              Flag = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Flag" }, (string[]) null)),
              Vortext2 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Vortext2" }, (string[]) null)),
              Kostenstelle = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Kostenstelle" }, (string[]) null)),
              MitarbNr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MitarbNr" }, (string[]) null)),
              AuftragErteiltdurch = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AuftragErteiltdurch" }, (string[]) null)),
              MontageStelle = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MontageStelle" }, (string[]) null)),
              Abgeschlossen = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Abgeschlossen" }, (string[]) null)),
              Notiz = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Notiz" }, (string[]) null)),
              Tel1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Tel1" }, (string[]) null)),
              ObjTel1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjTel1" }, (string[]) null)),
              AutoNumStep = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AutoNumStep" }, (string[]) null)),
              Anrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Anrede" }, (string[]) null)),
              ObjAnrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjAnrede" }, (string[]) null)),
              Zahlziel = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Zahlziel" }, (string[]) null)),
              SkontoTage = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "SkontoTage" }, (string[]) null)),
              Skontosatz = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Skontosatz" }, (string[]) null)),
              SkontoTage2 = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "SkontoTage2" }, (string[]) null)),
              Skontosatz2 = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Skontosatz2" }, (string[]) null)),
              SkontoTage3 = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "SkontoTage3" }, (string[]) null)),
              Skontosatz3 = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Skontosatz3" }, (string[]) null)),
              Kategorie = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Kategorie" }, (string[]) null)),
              Status = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Status" }, (string[]) null)),
              MwSt = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MwSt%" }, (string[]) null)),
              AufschlagMat = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagMat" }, (string[]) null)),
              CuNotierung = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "CuNotierung" }, (string[]) null)),
              Briefanrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Briefanrede" }, (string[]) null)),
              objBriefanrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "objBriefanrede" }, (string[]) null)),
              ErloesGrp = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ErlösGrp" }, (string[]) null)),
              AufschlagMasch = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagMasch" }, (string[]) null)),
              AufschlagFremd = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagFremd" }, (string[]) null)),
              AufschlagLohn = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagLohn" }, (string[]) null)),
              PlanDatum = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "PlanDatum" }, (string[]) null)),
              PlanZeit = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "PlanZeit" }, (string[]) null)),
              NrTempMobil = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "NrTempMobil" }, (string[]) null)),
              StatusAbarbeitung = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StatusAbarbeitung" }, (string[]) null)),
              StatusAbarbeitungU = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StatusAbarbeitungU" }, (string[]) null)),
              StatusDatumZeit = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StatusDatumZeit" }, (string[]) null)),
              Wiedervorlage = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Wiedervorlage" }, (string[]) null)),
              LastUpdateMobil = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LastUpdateMobil" }, (string[]) null)),
              LastUpdateFirma = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LastUpdateFirma" }, (string[]) null)),
              MitarbNrMobil = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MitarbNrMobil" }, (string[]) null))
            };
            this.Items.Add(tabAuftrag2);
          }
          flag1 = true;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag1;
    }

    private bool Fill_Access(string sFilter, string sOrderBy = "")
    {
      string extraString = "Function Tab_AuftragList.Fill_Access " + sFilter;
      bool result = false;
      try
      {
        this.OK = false;
        this.Items.Clear();
        string SQL = "SELECT [Nr], [ProjektID], [Belegtext], [Datum], [UnserZeichen], [Sachbearbeiter], [KundenNr], [Matchcode], [Name1], [Name2], [Name3], [Straße], [S-PLZ], [S-Ort], [Ansprechpartner], [Objekt], [ObjID], [ObjMatchcode], [ObjName1], [ObjName2], [ObjName3], [ObjStraße], [ObjS-PLZ], [ObjS-Ort], [ObjAnsprechpartner], [AnlID], [Vortext], [Nachtext], [Erlöskonto], [PreislisteNr], [LohnHptGrp], [LohnGrp], [StdME], [KzAutoNum], [KzÜbernommen], [KzCuAufschlag], [KzListenpreis], [RabattHptGrp], [Flag], [Vortext2], [Kostenstelle], [MitarbNr], [AuftragErteiltdurch], [MontageStelle], [Abgeschlossen], [Notiz], [Tel1], [ObjTel1], [AutoNumStep], [Anrede], [ObjAnrede], [Zahlziel], [SkontoTage], [Skontosatz], [SkontoTage2], [Skontosatz2], [SkontoTage3], [Skontosatz3], [Kategorie], [Status], [MwSt%], [AufschlagMat], [CuNotierung], [Briefanrede], [objBriefanrede], [ErlösGrp], [AufschlagMasch], [AufschlagFremd], [AufschlagLohn], [PlanDatum], [PlanZeit], [NrTempMobil], [StatusAbarbeitung], [StatusAbarbeitungU], [StatusDatumZeit], [Wiedervorlage], [LastUpdateMobil], [LastUpdateFirma], [MitarbNrMobil]  FROM " + this.TableName;
        if (modAf.c_len(sFilter) != 0L)
          SQL = SQL + " WHERE " + sFilter;
        if (Strings.Len(sOrderBy) != 0)
          SQL = SQL + " ORDER BY " + sOrderBy;
        this.Fill_Access_U(SQL);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return result;
    }

    public bool Fill_Access_U(string SQL)
    {
      string extraString = "Function Tab_AuftragList.Fill_Access_U ";
      bool flag1 = false;
      try
      {
        DataTable dt = new DataTable();
        OleDbConnection connOleDb = this.dbBeleg.getConnOleDB();
        if (!Information.IsNothing((object) connOleDb) && modDB.DT_FromSQL_Access(ref connOleDb, ref dt, SQL, this.TableName))
        {
          foreach (object row in (InternalDataCollectionBase) dt.Rows)
          {
            Tab_Auftrag tabAuftrag2 = new Tab_Auftrag(this.Belegart)
            {
              Nr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Nr" }, (string[]) null)),
              ProjektID = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ProjektID" }, (string[]) null)),
              Belegtext = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Belegtext" }, (string[]) null)),
              Datum = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Datum" }, (string[]) null)),
              UnserZeichen = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "UnserZeichen" }, (string[]) null)),
              Sachbearbeiter = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Sachbearbeiter" }, (string[]) null)),
              KundenNr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KundenNr" }, (string[]) null)),
              Matchcode = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Matchcode" }, (string[]) null)),
              Name1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Name1" }, (string[]) null)),
              Name2 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Name2" }, (string[]) null)),
              Name3 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Name3" }, (string[]) null)),
              Strasse = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Straße" }, (string[]) null)),
              SPLZ = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "S-PLZ" }, (string[]) null)),
              SOrt = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "S-Ort" }, (string[]) null)),
              Ansprechpartner = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Ansprechpartner" }, (string[]) null)),
              Objekt = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Objekt" }, (string[]) null)),
              ObjID = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjID" }, (string[]) null)),
              ObjMatchcode = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjMatchcode" }, (string[]) null)),
              ObjName1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjName1" }, (string[]) null)),
              ObjName2 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjName2" }, (string[]) null)),
              ObjName3 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjName3" }, (string[]) null)),
              ObjStrasse = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjStraße" }, (string[]) null)),
              ObjSPLZ = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjS-PLZ" }, (string[]) null)),
              ObjSOrt = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjS-Ort" }, (string[]) null)),
              ObjAnsprechpartner = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjAnsprechpartner" }, (string[]) null)),
              AnlID = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AnlID" }, (string[]) null)),
              Vortext = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Vortext" }, (string[]) null)),
              Nachtext = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Nachtext" }, (string[]) null)),
              Erloeskonto = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Erlöskonto" }, (string[]) null)),
              PreislisteNr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "PreislisteNr" }, (string[]) null)),
              LohnHptGrp = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LohnHptGrp" }, (string[]) null)),
              LohnGrp = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LohnGrp" }, (string[]) null)),
              StdME = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StdME" }, (string[]) null)),
              KzAutoNum = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzAutoNum" }, (string[]) null)),
              Kzuebernommen = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzÜbernommen" }, (string[]) null)),
              KzCuAufschlag = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzCuAufschlag" }, (string[]) null)),
              KzListenpreis = modAf.c_bool(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "KzListenpreis" }, (string[]) null)),
              RabattHptGrp = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "RabattHptGrp" }, (string[]) null)),
              Flag = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Flag" }, (string[]) null)),
              Vortext2 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Vortext2" }, (string[]) null)),
              Kostenstelle = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Kostenstelle" }, (string[]) null)),
              MitarbNr = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MitarbNr" }, (string[]) null)),
              AuftragErteiltdurch = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AuftragErteiltdurch" }, (string[]) null)),
              MontageStelle = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MontageStelle" }, (string[]) null)),
              Abgeschlossen = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Abgeschlossen" }, (string[]) null)),
              Notiz = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Notiz" }, (string[]) null)),
              Tel1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Tel1" }, (string[]) null)),
              ObjTel1 = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjTel1" }, (string[]) null)),
              AutoNumStep = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AutoNumStep" }, (string[]) null)),
              Anrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Anrede" }, (string[]) null)),
              ObjAnrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ObjAnrede" }, (string[]) null)),
              Zahlziel = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Zahlziel" }, (string[]) null)),
              SkontoTage = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "SkontoTage" }, (string[]) null)),
              Skontosatz = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Skontosatz" }, (string[]) null)),
              SkontoTage2 = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "SkontoTage2" }, (string[]) null)),
              Skontosatz2 = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Skontosatz2" }, (string[]) null)),
              SkontoTage3 = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "SkontoTage3" }, (string[]) null)),
              Skontosatz3 = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Skontosatz3" }, (string[]) null)),
              Kategorie = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Kategorie" }, (string[]) null)),
              Status = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Status" }, (string[]) null)),
              MwSt = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MwSt%" }, (string[]) null)),
              AufschlagMat = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagMat" }, (string[]) null)),
              CuNotierung = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "CuNotierung" }, (string[]) null)),
              Briefanrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Briefanrede" }, (string[]) null)),
              objBriefanrede = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "objBriefanrede" }, (string[]) null)),
              ErloesGrp = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "ErlösGrp" }, (string[]) null)),
              AufschlagMasch = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagMasch" }, (string[]) null)),
              AufschlagFremd = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagFremd" }, (string[]) null)),
              AufschlagLohn = modAf.c_dbl(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "AufschlagLohn" }, (string[]) null)),
              PlanDatum = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "PlanDatum" }, (string[]) null)),
              PlanZeit = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "PlanZeit" }, (string[]) null)),
              NrTempMobil = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "NrTempMobil" }, (string[]) null)),
              StatusAbarbeitung = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StatusAbarbeitung" }, (string[]) null)),
              StatusAbarbeitungU = modAf.c_str(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StatusAbarbeitungU" }, (string[]) null)),
              StatusDatumZeit = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "StatusDatumZeit" }, (string[]) null)),
              Wiedervorlage = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "Wiedervorlage" }, (string[]) null)),
              LastUpdateMobil = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LastUpdateMobil" }, (string[]) null)),
              LastUpdateFirma = modAf.c_Date(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "LastUpdateFirma" }, (string[]) null)),
              MitarbNrMobil = modAf.c_int(NewLateBinding.LateIndexGet(row, new object[1]{ (object) "MitarbNrMobil" }, (string[]) null))
            };
            this.Items.Add(tabAuftrag2);
          }
          flag1 = true;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag1;
    }
  }
}
