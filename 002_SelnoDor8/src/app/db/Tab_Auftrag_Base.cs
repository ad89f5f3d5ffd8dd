using System;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_Auftrag_Base
    {
        private string _Belegart;
        public string Belegart { get => _Belegart; set => _Belegart = value; }
        private DB _dbBeleg;
        public DB dbBeleg { get => _dbBeleg; set => _dbBeleg = value; }
        private string _Zus;
        public string Zus { get => _Zus; set => _Zus = value; }
        private string _DBGrp;
        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        private string _TableName;
        public string TableName { get => _TableName; set => _TableName = value; }

        private bool _NoMatch;
        public bool NoMatch { get => _NoMatch; set => _NoMatch = value; }

        private int _Nr;
        public int Nr { get => _Nr; set => _Nr = value; }

        private int _ProjektID;
        public int ProjektID { get => _ProjektID; set => _ProjektID = value; }

        private string _Belegtext;
        public string Belegtext { get => _Belegtext; set => _Belegtext = value; }

        private DateTime _Datum;
        public DateTime Datum { get => _Datum; set => _Datum = value; }

        private string _UnserZeichen;
        public string UnserZeichen { get => _UnserZeichen; set => _UnserZeichen = value; }

        private string _Sachbearbeiter;
        public string Sachbearbeiter { get => _Sachbearbeiter; set => _Sachbearbeiter = value; }

        private int _KundenNr;
        public int KundenNr { get => _KundenNr; set => _KundenNr = value; }

        private string _Matchcode;
        public string Matchcode { get => _Matchcode; set => _Matchcode = value; }

        private string _Name1;
        public string Name1 { get => _Name1; set => _Name1 = value; }

        private string _Name2;
        public string Name2 { get => _Name2; set => _Name2 = value; }

        private string _Name3;
        public string Name3 { get => _Name3; set => _Name3 = value; }

        private string _Strasse;
        public string Strasse { get => _Strasse; set => _Strasse = value; }

        private string _SPLZ;
        public string SPLZ { get => _SPLZ; set => _SPLZ = value; }

        private string _SOrt;
        public string SOrt { get => _SOrt; set => _SOrt = value; }

        private string _Ansprechpartner;
        public string Ansprechpartner { get => _Ansprechpartner; set => _Ansprechpartner = value; }

        private string _Objekt;
        public string Objekt { get => _Objekt; set => _Objekt = value; }

        private int _ObjID;
        public int ObjID { get => _ObjID; set => _ObjID = value; }

        private string _ObjMatchcode;
        public string ObjMatchcode { get => _ObjMatchcode; set => _ObjMatchcode = value; }

        private string _ObjName1;
        public string ObjName1 { get => _ObjName1; set => _ObjName1 = value; }

        private string _ObjName2;
        public string ObjName2 { get => _ObjName2; set => _ObjName2 = value; }

        private string _ObjName3;
        public string ObjName3 { get => _ObjName3; set => _ObjName3 = value; }

        private string _ObjStrasse;
        public string ObjStrasse { get => _ObjStrasse; set => _ObjStrasse = value; }

        private string _ObjSPLZ;
        public string ObjSPLZ { get => _ObjSPLZ; set => _ObjSPLZ = value; }

        private string _ObjSOrt;
        public string ObjSOrt { get => _ObjSOrt; set => _ObjSOrt = value; }

        private string _ObjAnsprechpartner;
        public string ObjAnsprechpartner { get => _ObjAnsprechpartner; set => _ObjAnsprechpartner = value; }

        private int _AnlID;
        public int AnlID { get => _AnlID; set => _AnlID = value; }

        private string _Vortext;
        public string Vortext { get => _Vortext; set => _Vortext = value; }

        private string _Nachtext;
        public string Nachtext { get => _Nachtext; set => _Nachtext = value; }

        private string _Erloeskonto;
        public string Erloeskonto { get => _Erloeskonto; set => _Erloeskonto = value; }

        private int _PreislisteNr;
        public int PreislisteNr { get => _PreislisteNr; set => _PreislisteNr = value; }

        private int _LohnHptGrp;
        public int LohnHptGrp { get => _LohnHptGrp; set => _LohnHptGrp = value; }

        private int _LohnGrp;
        public int LohnGrp { get => _LohnGrp; set => _LohnGrp = value; }

        private string _StdME;
        public string StdME { get => _StdME; set => _StdME = value; }

        private bool _KzAutoNum;
        public bool KzAutoNum { get => _KzAutoNum; set => _KzAutoNum = value; }

        private bool _Kzuebernommen;
        public bool Kzuebernommen { get => _Kzuebernommen; set => _Kzuebernommen = value; }

        private bool _KzCuAufschlag;
        public bool KzCuAufschlag { get => _KzCuAufschlag; set => _KzCuAufschlag = value; }

        private bool _KzListenpreis;
        public bool KzListenpreis { get => _KzListenpreis; set => _KzListenpreis = value; }

        private string _RabattHptGrp;
        public string RabattHptGrp { get => _RabattHptGrp; set => _RabattHptGrp = value; }

        private int _Flag;
        public int Flag { get => _Flag; set => _Flag = value; }

        private string _Vortext2;
        public string Vortext2 { get => _Vortext2; set => _Vortext2 = value; }

        private string _Kostenstelle;
        public string Kostenstelle { get => _Kostenstelle; set => _Kostenstelle = value; }

        private int _MitarbNr;
        public int MitarbNr { get => _MitarbNr; set => _MitarbNr = value; }

        private string _AuftragErteiltdurch;
        public string AuftragErteiltdurch { get => _AuftragErteiltdurch; set => _AuftragErteiltdurch = value; }

        private string _MontageStelle;
        public string MontageStelle { get => _MontageStelle; set => _MontageStelle = value; }

        private DateTime _Abgeschlossen;
        public DateTime Abgeschlossen { get => _Abgeschlossen; set => _Abgeschlossen = value; }

        private string _Notiz;
        public string Notiz { get => _Notiz; set => _Notiz = value; }

        private string _Tel1;
        public string Tel1 { get => _Tel1; set => _Tel1 = value; }

        private string _ObjTel1;
        public string ObjTel1 { get => _ObjTel1; set => _ObjTel1 = value; }

        private int _AutoNumStep;
        public int AutoNumStep { get => _AutoNumStep; set => _AutoNumStep = value; }

        private string _Anrede;
        public string Anrede { get => _Anrede; set => _Anrede = value; }

        private string _ObjAnrede;
        public string ObjAnrede { get => _ObjAnrede; set => _ObjAnrede = value; }

        private int _Zahlziel;
        public int Zahlziel { get => _Zahlziel; set => _Zahlziel = value; }

        private int _SkontoTage;
        public int SkontoTage { get => _SkontoTage; set => _SkontoTage = value; }

        private double _Skontosatz;
        public double Skontosatz { get => _Skontosatz; set => _Skontosatz = value; }

        private int _SkontoTage2;
        public int SkontoTage2 { get => _SkontoTage2; set => _SkontoTage2 = value; }

        private double _Skontosatz2;
        public double Skontosatz2 { get => _Skontosatz2; set => _Skontosatz2 = value; }

        private int _SkontoTage3;
        public int SkontoTage3 { get => _SkontoTage3; set => _SkontoTage3 = value; }

        private double _Skontosatz3;
        public double Skontosatz3 { get => _Skontosatz3; set => _Skontosatz3 = value; }

        private string _Kategorie;
        public string Kategorie { get => _Kategorie; set => _Kategorie = value; }

        private string _Status;
        public string Status { get => _Status; set => _Status = value; }

        private double _MwSt;
        public double MwSt { get => _MwSt; set => _MwSt = value; }

        private double _AufschlagMat;
        public double AufschlagMat { get => _AufschlagMat; set => _AufschlagMat = value; }

        private double _CuNotierung;
        public double CuNotierung { get => _CuNotierung; set => _CuNotierung = value; }

        private string _Briefanrede;
        public string Briefanrede { get => _Briefanrede; set => _Briefanrede = value; }

        private string _objBriefanrede;
        public string objBriefanrede { get => _objBriefanrede; set => _objBriefanrede = value; }

        private int _ErloesGrp;
        public int ErloesGrp { get => _ErloesGrp; set => _ErloesGrp = value; }

        private double _AufschlagMasch;
        public double AufschlagMasch { get => _AufschlagMasch; set => _AufschlagMasch = value; }

        private double _AufschlagFremd;
        public double AufschlagFremd { get => _AufschlagFremd; set => _AufschlagFremd = value; }

        private double _AufschlagLohn;
        public double AufschlagLohn { get => _AufschlagLohn; set => _AufschlagLohn = value; }

        private DateTime _PlanDatum;
        public DateTime PlanDatum { get => _PlanDatum; set => _PlanDatum = value; }

        private string _PlanZeit;
        public string PlanZeit { get => _PlanZeit; set => _PlanZeit = value; }

        private string _NrTempMobil;
        public string NrTempMobil { get => _NrTempMobil; set => _NrTempMobil = value; }

        private string _StatusAbarbeitung;
        public string StatusAbarbeitung { get => _StatusAbarbeitung; set => _StatusAbarbeitung = value; }

        private string _StatusAbarbeitungU;
        public string StatusAbarbeitungU { get => _StatusAbarbeitungU; set => _StatusAbarbeitungU = value; }

        private DateTime _StatusDatumZeit;
        public DateTime StatusDatumZeit { get => _StatusDatumZeit; set => _StatusDatumZeit = value; }

        private DateTime _Wiedervorlage;
        public DateTime Wiedervorlage { get => _Wiedervorlage; set => _Wiedervorlage = value; }

        private DateTime _LastUpdateMobil;
        public DateTime LastUpdateMobil { get => _LastUpdateMobil; set => _LastUpdateMobil = value; }

        private DateTime _LastUpdateFirma;
        public DateTime LastUpdateFirma { get => _LastUpdateFirma; set => _LastUpdateFirma = value; }

        private int _MitarbNrMobil;
        public int MitarbNrMobil { get => _MitarbNrMobil; set => _MitarbNrMobil = value; }

        public Tab_Auftrag_Base(string sBelegart)
        {
            Belegart = "";
            Zus = "";
            DBGrp = "";
            TableName = "";
            NoMatch = false;
            Nr = 0;
            ProjektID = 0;
            Belegtext = "";
            UnserZeichen = "";
            Sachbearbeiter = "";
            KundenNr = 0;
            Matchcode = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Ansprechpartner = "";
            Objekt = "";
            ObjID = 0;
            ObjMatchcode = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjSPLZ = "";
            ObjSOrt = "";
            ObjAnsprechpartner = "";
            AnlID = 0;
            Vortext = "";
            Nachtext = "";
            Erloeskonto = "";
            PreislisteNr = 0;
            LohnHptGrp = 0;
            LohnGrp = 0;
            StdME = "";
            KzAutoNum = false;
            Kzuebernommen = false;
            KzCuAufschlag = false;
            KzListenpreis = false;
            RabattHptGrp = "";
            Flag = 0;
            Vortext2 = "";
            Kostenstelle = "";
            MitarbNr = 0;
            AuftragErteiltdurch = "";
            MontageStelle = "";
            Notiz = "";
            Tel1 = "";
            ObjTel1 = "";
            AutoNumStep = 0;
            Anrede = "";
            ObjAnrede = "";
            Zahlziel = 0;
            SkontoTage = 0;
            Skontosatz = 0.0;
            SkontoTage2 = 0;
            Skontosatz2 = 0.0;
            SkontoTage3 = 0;
            Skontosatz3 = 0.0;
            Kategorie = "";
            Status = "";
            MwSt = 0.0;
            AufschlagMat = 0.0;
            CuNotierung = 0.0;
            Briefanrede = "";
            objBriefanrede = "";
            ErloesGrp = 0;
            AufschlagMasch = 0.0;
            AufschlagFremd = 0.0;
            AufschlagLohn = 0.0;
            PlanZeit = "";
            NrTempMobil = "";
            StatusAbarbeitung = "";
            StatusAbarbeitungU = "";
            MitarbNrMobil = 0;
            Init(sBelegart);
        }

        public Tab_Auftrag_Base(string sBelegart, int _Nr)
        {
            Belegart = "";
            Zus = "";
            DBGrp = "";
            TableName = "";
            NoMatch = false;
            Nr = 0;
            ProjektID = 0;
            Belegtext = "";
            UnserZeichen = "";
            Sachbearbeiter = "";
            KundenNr = 0;
            Matchcode = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Ansprechpartner = "";
            Objekt = "";
            ObjID = 0;
            ObjMatchcode = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjSPLZ = "";
            ObjSOrt = "";
            ObjAnsprechpartner = "";
            AnlID = 0;
            Vortext = "";
            Nachtext = "";
            Erloeskonto = "";
            PreislisteNr = 0;
            LohnHptGrp = 0;
            LohnGrp = 0;
            StdME = "";
            KzAutoNum = false;
            Kzuebernommen = false;
            KzCuAufschlag = false;
            KzListenpreis = false;
            RabattHptGrp = "";
            Flag = 0;
            Vortext2 = "";
            Kostenstelle = "";
            MitarbNr = 0;
            AuftragErteiltdurch = "";
            MontageStelle = "";
            Notiz = "";
            Tel1 = "";
            ObjTel1 = "";
            AutoNumStep = 0;
            Anrede = "";
            ObjAnrede = "";
            Zahlziel = 0;
            SkontoTage = 0;
            Skontosatz = 0.0;
            SkontoTage2 = 0;
            Skontosatz2 = 0.0;
            SkontoTage3 = 0;
            Skontosatz3 = 0.0;
            Kategorie = "";
            Status = "";
            MwSt = 0.0;
            AufschlagMat = 0.0;
            CuNotierung = 0.0;
            Briefanrede = "";
            objBriefanrede = "";
            ErloesGrp = 0;
            AufschlagMasch = 0.0;
            AufschlagFremd = 0.0;
            AufschlagLohn = 0.0;
            PlanZeit = "";
            NrTempMobil = "";
            StatusAbarbeitung = "";
            StatusAbarbeitungU = "";
            MitarbNrMobil = 0;

            string ConstantModuleName = "Sub Tab_Auftrag_Base.new ";
            try
            {
                Init(sBelegart);
                Nr = _Nr;
                string sFilter = "Nr = " + Nr;
                ReadByFilter(sFilter, "");

            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
        }

        public void Init(string sBelegart)
        {
            string ConstantModuleName = "Sub Tab_Auftrag_Base.Init " + sBelegart;
            try
            {
                Belegart = sBelegart;
                TableName = Belegart + Zus;

                string Switch = sBelegart;
                if (string.Equals(Switch, "Angebot", StringComparison.CurrentCultureIgnoreCase))
                {
                    DBGrp = "Angebot";
                    modDB.DB_Check_Init(DBGrp);
                    dbBeleg = modGlobals.dbAngebot;
                }
                else if (string.Equals(Switch, "Auftrag", StringComparison.CurrentCultureIgnoreCase))
                {
                    DBGrp = "Auftrag";
                    modDB.DB_Check_Init(DBGrp);
                    dbBeleg = modGlobals.dbAuftrag;
                }
                else if (string.Equals(Switch, "Lieferschein", StringComparison.CurrentCultureIgnoreCase))
                {
                    DBGrp = "Liefers";
                    modDB.DB_Check_Init(DBGrp);
                    dbBeleg = modGlobals.dbLiefers;
                }
                else if (string.Equals(Switch, "Rechnung", StringComparison.CurrentCultureIgnoreCase))
                {
                    DBGrp = "Rechnung";
                    modDB.DB_Check_Init(DBGrp);
                    dbBeleg = modGlobals.dbRechnung;
                }
                else if (string.Equals(Switch, "Gutschrift", StringComparison.CurrentCultureIgnoreCase))
                {
                    DBGrp = "Gutschr";
                    modDB.DB_Check_Init(DBGrp);
                    dbBeleg = modGlobals.dbGutschr;
                }
                else if (string.Equals(Switch, "WaBericht", StringComparison.CurrentCultureIgnoreCase))
                {
                    DBGrp = "Wartung";
                    modDB.DB_Check_Init(DBGrp);
                    dbBeleg = modGlobals.dbWartung;
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
        }

        public bool Read(string sBelegart, int _Nr)
        {
            string ConstantModuleName = "Function Tab_Auftrag.Read ";
            try
            {
                Nr = _Nr;
                string sFilter = "Nr = " + Nr;
                ReadByFilter(sFilter, "");
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string ConstantModuleName = "Function Tab_Auftrag.ReadByFilter " + sFilter;
            try
            {
                if (dbBeleg.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string ConstantModuleName = "Function Tab_Auftrag.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                OleDbConnection conn = dbBeleg.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            sSql = sSql + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                            sSql = sSql + " ORDER BY " + sOrderBy;
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                var rsRcd = cmd.ExecuteReader();
                                while (rsRcd.Read())
                                {
                                    Nr = modDB.Col_int(rsRcd, "Nr");
                                    ProjektID = modDB.Col_int(rsRcd, "ProjektID");
                                    Belegtext = modDB.Col_Str(rsRcd, "Belegtext");
                                    Datum = modDB.Col_date(rsRcd, "Datum");
                                    UnserZeichen = modDB.Col_Str(rsRcd, "UnserZeichen");
                                    Sachbearbeiter = modDB.Col_Str(rsRcd, "Sachbearbeiter");
                                    KundenNr = modDB.Col_int(rsRcd, "KundenNr");
                                    Matchcode = modDB.Col_Str(rsRcd, "Matchcode");
                                    Name1 = modDB.Col_Str(rsRcd, "Name1");
                                    Name2 = modDB.Col_Str(rsRcd, "Name2");
                                    Name3 = modDB.Col_Str(rsRcd, "Name3");
                                    Strasse = modDB.Col_Str(rsRcd, "Straße");
                                    SPLZ = modDB.Col_Str(rsRcd, "S-PLZ");
                                    SOrt = modDB.Col_Str(rsRcd, "S-Ort");
                                    Ansprechpartner = modDB.Col_Str(rsRcd, "Ansprechpartner");
                                    Objekt = modDB.Col_Str(rsRcd, "Objekt");
                                    ObjID = modDB.Col_int(rsRcd, "ObjID");
                                    ObjMatchcode = modDB.Col_Str(rsRcd, "ObjMatchcode");
                                    ObjName1 = modDB.Col_Str(rsRcd, "ObjName1");
                                    ObjName2 = modDB.Col_Str(rsRcd, "ObjName2");
                                    ObjName3 = modDB.Col_Str(rsRcd, "ObjName3");
                                    ObjStrasse = modDB.Col_Str(rsRcd, "ObjStraße");
                                    ObjSPLZ = modDB.Col_Str(rsRcd, "ObjS-PLZ");
                                    ObjSOrt = modDB.Col_Str(rsRcd, "ObjS-Ort");
                                    ObjAnsprechpartner = modDB.Col_Str(rsRcd, "ObjAnsprechpartner");
                                    AnlID = modDB.Col_int(rsRcd, "AnlID");
                                    Vortext = modDB.Col_Str(rsRcd, "Vortext");
                                    Nachtext = modDB.Col_Str(rsRcd, "Nachtext");
                                    Erloeskonto = modDB.Col_Str(rsRcd, "Erlöskonto");
                                    PreislisteNr = modDB.Col_int(rsRcd, "PreislisteNr");
                                    LohnHptGrp = modDB.Col_int(rsRcd, "LohnHptGrp");
                                    LohnGrp = modDB.Col_int(rsRcd, "LohnGrp");
                                    StdME = modDB.Col_Str(rsRcd, "StdME");
                                    KzAutoNum = modDB.Col_bool(rsRcd, "KzAutoNum");
                                    Kzuebernommen = modDB.Col_bool(rsRcd, "KzÜbernommen");
                                    KzCuAufschlag = modDB.Col_bool(rsRcd, "KzCuAufschlag");
                                    KzListenpreis = modDB.Col_bool(rsRcd, "KzListenpreis");
                                    RabattHptGrp = modDB.Col_Str(rsRcd, "RabattHptGrp");
                                    Flag = modDB.Col_int(rsRcd, "Flag");
                                    Vortext2 = modDB.Col_Str(rsRcd, "Vortext2");
                                    Kostenstelle = modDB.Col_Str(rsRcd, "Kostenstelle");
                                    MitarbNr = modDB.Col_int(rsRcd, "MitarbNr");
                                    AuftragErteiltdurch = modDB.Col_Str(rsRcd, "AuftragErteiltdurch");
                                    MontageStelle = modDB.Col_Str(rsRcd, "MontageStelle");
                                    Abgeschlossen = modDB.Col_date(rsRcd, "Abgeschlossen");
                                    Notiz = modDB.Col_Str(rsRcd, "Notiz");
                                    Tel1 = modDB.Col_Str(rsRcd, "Tel1");
                                    ObjTel1 = modDB.Col_Str(rsRcd, "ObjTel1");
                                    AutoNumStep = modDB.Col_int(rsRcd, "AutoNumStep");
                                    Anrede = modDB.Col_Str(rsRcd, "Anrede");
                                    ObjAnrede = modDB.Col_Str(rsRcd, "ObjAnrede");
                                    Zahlziel = modDB.Col_int(rsRcd, "Zahlziel");
                                    SkontoTage = modDB.Col_int(rsRcd, "SkontoTage");
                                    Skontosatz = modDB.Col_dbl(rsRcd, "Skontosatz");
                                    SkontoTage2 = modDB.Col_int(rsRcd, "SkontoTage2");
                                    Skontosatz2 = modDB.Col_dbl(rsRcd, "Skontosatz2");
                                    SkontoTage3 = modDB.Col_int(rsRcd, "SkontoTage3");
                                    Skontosatz3 = modDB.Col_dbl(rsRcd, "Skontosatz3");
                                    Kategorie = modDB.Col_Str(rsRcd, "Kategorie");
                                    Status = modDB.Col_Str(rsRcd, "Status");
                                    MwSt = modDB.Col_dbl(rsRcd, "MwSt%");
                                    AufschlagMat = modDB.Col_dbl(rsRcd, "AufschlagMat");
                                    CuNotierung = modDB.Col_dbl(rsRcd, "CuNotierung");
                                    Briefanrede = modDB.Col_Str(rsRcd, "Briefanrede");
                                    objBriefanrede = modDB.Col_Str(rsRcd, "objBriefanrede");
                                    ErloesGrp = modDB.Col_int(rsRcd, "ErlösGrp");
                                    AufschlagMasch = modDB.Col_dbl(rsRcd, "AufschlagMasch");
                                    AufschlagFremd = modDB.Col_dbl(rsRcd, "AufschlagFremd");
                                    AufschlagLohn = modDB.Col_dbl(rsRcd, "AufschlagLohn");
                                    PlanDatum = modDB.Col_date(rsRcd, "PlanDatum");
                                    PlanZeit = modDB.Col_Str(rsRcd, "PlanZeit");
                                    NrTempMobil = modDB.Col_Str(rsRcd, "NrTempMobil");
                                    StatusAbarbeitung = modDB.Col_Str(rsRcd, "StatusAbarbeitung");
                                    StatusAbarbeitungU = modDB.Col_Str(rsRcd, "StatusAbarbeitungU");
                                    StatusDatumZeit = modDB.Col_date(rsRcd, "StatusDatumZeit");
                                    Wiedervorlage = modDB.Col_date(rsRcd, "Wiedervorlage");
                                    LastUpdateMobil = modDB.Col_date(rsRcd, "LastUpdateMobil");
                                    LastUpdateFirma = modDB.Col_date(rsRcd, "LastUpdateFirma");
                                    MitarbNrMobil = modDB.Col_int(rsRcd, "MitarbNrMobil");
                                    NoMatch = false;
                                    break;
                                }
                                conn.Close();
                            }
                            catch (Exception e)
                            {
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string ConstantModuleName = "Function Tab_Auftrag.Read " + sFilter;
            try
            {
                NoMatch = true;
                MySqlConnection conn = dbBeleg.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            sSql = sSql + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                            sSql = sSql + " ORDER BY " + sOrderBy;
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                var rsRcd = cmd.ExecuteReader();
                                while (rsRcd.Read())
                                {
                                    Nr = modDB.Col_int(rsRcd, "Nr");
                                    ProjektID = modDB.Col_int(rsRcd, "ProjektID");
                                    Belegtext = modDB.Col_Str(rsRcd, "Belegtext");
                                    Datum = modDB.Col_date(rsRcd, "Datum");
                                    UnserZeichen = modDB.Col_Str(rsRcd, "UnserZeichen");
                                    Sachbearbeiter = modDB.Col_Str(rsRcd, "Sachbearbeiter");
                                    KundenNr = modDB.Col_int(rsRcd, "KundenNr");
                                    Matchcode = modDB.Col_Str(rsRcd, "Matchcode");
                                    Name1 = modDB.Col_Str(rsRcd, "Name1");
                                    Name2 = modDB.Col_Str(rsRcd, "Name2");
                                    Name3 = modDB.Col_Str(rsRcd, "Name3");
                                    Strasse = modDB.Col_Str(rsRcd, "Straße");
                                    SPLZ = modDB.Col_Str(rsRcd, "S-PLZ");
                                    SOrt = modDB.Col_Str(rsRcd, "S-Ort");
                                    Ansprechpartner = modDB.Col_Str(rsRcd, "Ansprechpartner");
                                    Objekt = modDB.Col_Str(rsRcd, "Objekt");
                                    ObjID = modDB.Col_int(rsRcd, "ObjID");
                                    ObjMatchcode = modDB.Col_Str(rsRcd, "ObjMatchcode");
                                    ObjName1 = modDB.Col_Str(rsRcd, "ObjName1");
                                    ObjName2 = modDB.Col_Str(rsRcd, "ObjName2");
                                    ObjName3 = modDB.Col_Str(rsRcd, "ObjName3");
                                    ObjStrasse = modDB.Col_Str(rsRcd, "ObjStraße");
                                    ObjSPLZ = modDB.Col_Str(rsRcd, "ObjS-PLZ");
                                    ObjSOrt = modDB.Col_Str(rsRcd, "ObjS-Ort");
                                    ObjAnsprechpartner = modDB.Col_Str(rsRcd, "ObjAnsprechpartner");
                                    AnlID = modDB.Col_int(rsRcd, "AnlID");
                                    Vortext = modDB.Col_Str(rsRcd, "Vortext");
                                    Nachtext = modDB.Col_Str(rsRcd, "Nachtext");
                                    Erloeskonto = modDB.Col_Str(rsRcd, "Erlöskonto");
                                    PreislisteNr = modDB.Col_int(rsRcd, "PreislisteNr");
                                    LohnHptGrp = modDB.Col_int(rsRcd, "LohnHptGrp");
                                    LohnGrp = modDB.Col_int(rsRcd, "LohnGrp");
                                    StdME = modDB.Col_Str(rsRcd, "StdME");
                                    KzAutoNum = modDB.Col_bool(rsRcd, "KzAutoNum");
                                    Kzuebernommen = modDB.Col_bool(rsRcd, "KzÜbernommen");
                                    KzCuAufschlag = modDB.Col_bool(rsRcd, "KzCuAufschlag");
                                    KzListenpreis = modDB.Col_bool(rsRcd, "KzListenpreis");
                                    RabattHptGrp = modDB.Col_Str(rsRcd, "RabattHptGrp");
                                    Flag = modDB.Col_int(rsRcd, "Flag");
                                    Vortext2 = modDB.Col_Str(rsRcd, "Vortext2");
                                    Kostenstelle = modDB.Col_Str(rsRcd, "Kostenstelle");
                                    MitarbNr = modDB.Col_int(rsRcd, "MitarbNr");
                                    AuftragErteiltdurch = modDB.Col_Str(rsRcd, "AuftragErteiltdurch");
                                    MontageStelle = modDB.Col_Str(rsRcd, "MontageStelle");
                                    Abgeschlossen = modDB.Col_date(rsRcd, "Abgeschlossen");
                                    Notiz = modDB.Col_Str(rsRcd, "Notiz");
                                    Tel1 = modDB.Col_Str(rsRcd, "Tel1");
                                    ObjTel1 = modDB.Col_Str(rsRcd, "ObjTel1");
                                    AutoNumStep = modDB.Col_int(rsRcd, "AutoNumStep");
                                    Anrede = modDB.Col_Str(rsRcd, "Anrede");
                                    ObjAnrede = modDB.Col_Str(rsRcd, "ObjAnrede");
                                    Zahlziel = modDB.Col_int(rsRcd, "Zahlziel");
                                    SkontoTage = modDB.Col_int(rsRcd, "SkontoTage");
                                    Skontosatz = modDB.Col_dbl(rsRcd, "Skontosatz");
                                    SkontoTage2 = modDB.Col_int(rsRcd, "SkontoTage2");
                                    Skontosatz2 = modDB.Col_dbl(rsRcd, "Skontosatz2");
                                    SkontoTage3 = modDB.Col_int(rsRcd, "SkontoTage3");
                                    Skontosatz3 = modDB.Col_dbl(rsRcd, "Skontosatz3");
                                    Kategorie = modDB.Col_Str(rsRcd, "Kategorie");
                                    Status = modDB.Col_Str(rsRcd, "Status");
                                    MwSt = modDB.Col_dbl(rsRcd, "MwSt%");
                                    AufschlagMat = modDB.Col_dbl(rsRcd, "AufschlagMat");
                                    CuNotierung = modDB.Col_dbl(rsRcd, "CuNotierung");
                                    Briefanrede = modDB.Col_Str(rsRcd, "Briefanrede");
                                    objBriefanrede = modDB.Col_Str(rsRcd, "objBriefanrede");
                                    ErloesGrp = modDB.Col_int(rsRcd, "ErlösGrp");
                                    AufschlagMasch = modDB.Col_dbl(rsRcd, "AufschlagMasch");
                                    AufschlagFremd = modDB.Col_dbl(rsRcd, "AufschlagFremd");
                                    AufschlagLohn = modDB.Col_dbl(rsRcd, "AufschlagLohn");
                                    PlanDatum = modDB.Col_date(rsRcd, "PlanDatum");
                                    PlanZeit = modDB.Col_Str(rsRcd, "PlanZeit");
                                    NrTempMobil = modDB.Col_Str(rsRcd, "NrTempMobil");
                                    StatusAbarbeitung = modDB.Col_Str(rsRcd, "StatusAbarbeitung");
                                    StatusAbarbeitungU = modDB.Col_Str(rsRcd, "StatusAbarbeitungU");
                                    StatusDatumZeit = modDB.Col_date(rsRcd, "StatusDatumZeit");
                                    Wiedervorlage = modDB.Col_date(rsRcd, "Wiedervorlage");
                                    LastUpdateMobil = modDB.Col_date(rsRcd, "LastUpdateMobil");
                                    LastUpdateFirma = modDB.Col_date(rsRcd, "LastUpdateFirma");
                                    MitarbNrMobil = modDB.Col_int(rsRcd, "MitarbNrMobil");
                                    NoMatch = false;
                                    break;
                                }
                                conn.Close();
                            }
                            catch (Exception e)
                            {
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return !NoMatch;
        }

        public bool Insert()
        {
            string ConstantModuleName = "Function Tab_Auftrag.Insert ";
            bool Update = false;
            try
            {
                if (dbBeleg.IsMySQL)
                    Update = InsertMySQL();
                else
                    Update = InsertAccess();
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return Update;
        }

        private bool InsertAccess()
        {
            string ConstantModuleName = "Function Tab_Auftrag.InsertAccess ";
            bool InsertAccess = false;
            try
            {
                OleDbConnection conn = dbBeleg.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "INSERT INTO " + TableName + " ([Nr], [ProjektID], [Belegtext], [Datum], [UnserZeichen], [Sachbearbeiter], [KundenNr], [Matchcode], [Name1], [Name2], [Name3], [Straße], [S-PLZ], [S-Ort], [Ansprechpartner], [Objekt], [ObjID], [ObjMatchcode], [ObjName1], [ObjName2], [ObjName3], [ObjStraße], [ObjS-PLZ], [ObjS-Ort], [ObjAnsprechpartner], [AnlID], [Vortext], [Nachtext], [Erlöskonto], [PreislisteNr], [LohnHptGrp], [LohnGrp], [StdME], [KzAutoNum], [KzÜbernommen], [KzCuAufschlag], [KzListenpreis], [RabattHptGrp], [Flag], [Vortext2], [Kostenstelle], [MitarbNr], [AuftragErteiltdurch], [MontageStelle], [Abgeschlossen], [Notiz], [Tel1], [ObjTel1], [AutoNumStep], [Anrede], [ObjAnrede], [Zahlziel], [SkontoTage], [Skontosatz], [SkontoTage2], [Skontosatz2], [SkontoTage3], [Skontosatz3], [Kategorie], [Status], [MwSt%], [AufschlagMat], [CuNotierung], [Briefanrede], [objBriefanrede], [ErlösGrp], [AufschlagMasch], [AufschlagFremd], [AufschlagLohn], [PlanDatum], [PlanZeit], [NrTempMobil], [StatusAbarbeitung], [StatusAbarbeitungU], [StatusDatumZeit], [Wiedervorlage], [LastUpdateMobil], [LastUpdateFirma], [MitarbNrMobil]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn))
                        {
                            cmd.Parameters.Add("@Nr", OleDbType.Integer).Value = Nr;
                            cmd.Parameters.Add("@ProjektID", OleDbType.Integer).Value = ProjektID;
                            cmd.Parameters.Add("@Belegtext", OleDbType.VarChar).Value = modAf.c_left(Belegtext, 30);
                            var pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Datum", Datum); cmd.Parameters.Add("@UnserZeichen", OleDbType.VarChar).Value = modAf.c_left(UnserZeichen, 20);
                            cmd.Parameters.Add("@Sachbearbeiter", OleDbType.VarChar).Value = modAf.c_left(Sachbearbeiter, 20);
                            cmd.Parameters.Add("@KundenNr", OleDbType.Integer).Value = KundenNr;
                            cmd.Parameters.Add("@Matchcode", OleDbType.VarChar).Value = modAf.c_left(Matchcode, 30);
                            cmd.Parameters.Add("@Name1", OleDbType.VarChar).Value = modAf.c_left(Name1, 40);
                            cmd.Parameters.Add("@Name2", OleDbType.VarChar).Value = modAf.c_left(Name2, 40);
                            cmd.Parameters.Add("@Name3", OleDbType.VarChar).Value = modAf.c_left(Name3, 40);
                            cmd.Parameters.Add("@Strasse", OleDbType.VarChar).Value = modAf.c_left(Strasse, 40);
                            cmd.Parameters.Add("@SPLZ", OleDbType.VarChar).Value = modAf.c_left(SPLZ, 10);
                            cmd.Parameters.Add("@SOrt", OleDbType.VarChar).Value = modAf.c_left(SOrt, 40);
                            cmd.Parameters.Add("@Ansprechpartner", OleDbType.VarChar).Value = modAf.c_left(Ansprechpartner, 50);
                            cmd.Parameters.Add("@Objekt", OleDbType.VarChar).Value = modAf.c_left(Objekt, 50);
                            cmd.Parameters.Add("@ObjID", OleDbType.Integer).Value = ObjID;
                            cmd.Parameters.Add("@ObjMatchcode", OleDbType.VarChar).Value = modAf.c_left(ObjMatchcode, 30);
                            cmd.Parameters.Add("@ObjName1", OleDbType.VarChar).Value = modAf.c_left(ObjName1, 40);
                            cmd.Parameters.Add("@ObjName2", OleDbType.VarChar).Value = modAf.c_left(ObjName2, 40);
                            cmd.Parameters.Add("@ObjName3", OleDbType.VarChar).Value = modAf.c_left(ObjName3, 40);
                            cmd.Parameters.Add("@ObjStrasse", OleDbType.VarChar).Value = modAf.c_left(ObjStrasse, 40);
                            cmd.Parameters.Add("@ObjSPLZ", OleDbType.VarChar).Value = modAf.c_left(ObjSPLZ, 10);
                            cmd.Parameters.Add("@ObjSOrt", OleDbType.VarChar).Value = modAf.c_left(ObjSOrt, 40);
                            cmd.Parameters.Add("@ObjAnsprechpartner", OleDbType.VarChar).Value = modAf.c_left(ObjAnsprechpartner, 50);
                            cmd.Parameters.Add("@AnlID", OleDbType.Integer).Value = AnlID;
                            cmd.Parameters.Add("@Vortext", OleDbType.LongVarChar).Value = Vortext;
                            cmd.Parameters.Add("@Nachtext", OleDbType.LongVarChar).Value = Nachtext;
                            cmd.Parameters.Add("@Erloeskonto", OleDbType.VarChar).Value = modAf.c_left(Erloeskonto, 5);
                            cmd.Parameters.Add("@PreislisteNr", OleDbType.Integer).Value = PreislisteNr;
                            cmd.Parameters.Add("@LohnHptGrp", OleDbType.Integer).Value = LohnHptGrp;
                            cmd.Parameters.Add("@LohnGrp", OleDbType.Integer).Value = LohnGrp;
                            cmd.Parameters.Add("@StdME", OleDbType.VarChar).Value = modAf.c_left(StdME, 4);
                            cmd.Parameters.Add("@KzAutoNum", OleDbType.Boolean).Value = KzAutoNum;
                            cmd.Parameters.Add("@Kzuebernommen", OleDbType.Boolean).Value = Kzuebernommen;
                            cmd.Parameters.Add("@KzCuAufschlag", OleDbType.Boolean).Value = KzCuAufschlag;
                            cmd.Parameters.Add("@KzListenpreis", OleDbType.Boolean).Value = KzListenpreis;
                            cmd.Parameters.Add("@RabattHptGrp", OleDbType.VarChar).Value = modAf.c_left(RabattHptGrp, 40);
                            cmd.Parameters.Add("@Flag", OleDbType.Integer).Value = Flag;
                            cmd.Parameters.Add("@Vortext2", OleDbType.LongVarChar).Value = Vortext2;
                            cmd.Parameters.Add("@Kostenstelle", OleDbType.VarChar).Value = modAf.c_left(Kostenstelle, 10);
                            cmd.Parameters.Add("@MitarbNr", OleDbType.Integer).Value = MitarbNr;
                            cmd.Parameters.Add("@AuftragErteiltdurch", OleDbType.VarChar).Value = modAf.c_left(AuftragErteiltdurch, 50);
                            cmd.Parameters.Add("@MontageStelle", OleDbType.VarChar).Value = modAf.c_left(MontageStelle, 50);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Abgeschlossen", Abgeschlossen); cmd.Parameters.Add("@Notiz", OleDbType.LongVarChar).Value = Notiz;
                            cmd.Parameters.Add("@Tel1", OleDbType.VarChar).Value = modAf.c_left(Tel1, 50);
                            cmd.Parameters.Add("@ObjTel1", OleDbType.VarChar).Value = modAf.c_left(ObjTel1, 50);
                            cmd.Parameters.Add("@AutoNumStep", OleDbType.Integer).Value = AutoNumStep;
                            cmd.Parameters.Add("@Anrede", OleDbType.VarChar).Value = modAf.c_left(Anrede, 40);
                            cmd.Parameters.Add("@ObjAnrede", OleDbType.VarChar).Value = modAf.c_left(ObjAnrede, 40);
                            cmd.Parameters.Add("@Zahlziel", OleDbType.Integer).Value = Zahlziel;
                            cmd.Parameters.Add("@SkontoTage", OleDbType.Integer).Value = SkontoTage;
                            cmd.Parameters.Add("@Skontosatz", OleDbType.Double).Value = Skontosatz;
                            cmd.Parameters.Add("@SkontoTage2", OleDbType.Integer).Value = SkontoTage2;
                            cmd.Parameters.Add("@Skontosatz2", OleDbType.Double).Value = Skontosatz2;
                            cmd.Parameters.Add("@SkontoTage3", OleDbType.Integer).Value = SkontoTage3;
                            cmd.Parameters.Add("@Skontosatz3", OleDbType.Double).Value = Skontosatz3;
                            cmd.Parameters.Add("@Kategorie", OleDbType.VarChar).Value = modAf.c_left(Kategorie, 50);
                            cmd.Parameters.Add("@Status", OleDbType.VarChar).Value = modAf.c_left(Status, 50);
                            cmd.Parameters.Add("@MwSt", OleDbType.Double).Value = MwSt;
                            cmd.Parameters.Add("@AufschlagMat", OleDbType.Double).Value = AufschlagMat;
                            cmd.Parameters.Add("@CuNotierung", OleDbType.Double).Value = CuNotierung;
                            cmd.Parameters.Add("@Briefanrede", OleDbType.VarChar).Value = modAf.c_left(Briefanrede, 80);
                            cmd.Parameters.Add("@objBriefanrede", OleDbType.VarChar).Value = modAf.c_left(objBriefanrede, 80);
                            cmd.Parameters.Add("@ErloesGrp", OleDbType.Integer).Value = ErloesGrp;
                            cmd.Parameters.Add("@AufschlagMasch", OleDbType.Double).Value = AufschlagMasch;
                            cmd.Parameters.Add("@AufschlagFremd", OleDbType.Double).Value = AufschlagFremd;
                            cmd.Parameters.Add("@AufschlagLohn", OleDbType.Double).Value = AufschlagLohn;
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "PlanDatum", PlanDatum); cmd.Parameters.Add("@PlanZeit", OleDbType.VarChar).Value = modAf.c_left(PlanZeit, 40);
                            cmd.Parameters.Add("@NrTempMobil", OleDbType.VarChar).Value = modAf.c_left(NrTempMobil, 20);
                            cmd.Parameters.Add("@StatusAbarbeitung", OleDbType.VarChar).Value = modAf.c_left(StatusAbarbeitung, 50);
                            cmd.Parameters.Add("@StatusAbarbeitungU", OleDbType.VarChar).Value = modAf.c_left(StatusAbarbeitungU, 50);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "StatusDatumZeit", StatusDatumZeit);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Wiedervorlage", Wiedervorlage);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateMobil", LastUpdateMobil);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateFirma", LastUpdateFirma); cmd.Parameters.Add("@MitarbNrMobil", OleDbType.Integer).Value = MitarbNrMobil;

                            try
                            {
                                conn.Open();
                                var RetVal = cmd.ExecuteScalar();
                                conn.Close();
                                InsertAccess = true;
                            }
                            catch (Exception e)
                            {
                                if (conn.State != 0) conn.Close();
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return InsertAccess;
        }

        private bool InsertMySQL()
        {
            string ConstantModuleName = "Function Tab_Auftrag.InsertMySQL ";
            bool InsertMySQL = false;
            try
            {
                MySqlConnection conn = dbBeleg.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "INSERT INTO " + TableName + " (`Nr`, `ProjektID`, `Belegtext`, `Datum`, `UnserZeichen`, `Sachbearbeiter`, `KundenNr`, `Matchcode`, `Name1`, `Name2`, `Name3`, `Straße`, `S-PLZ`, `S-Ort`, `Ansprechpartner`, `Objekt`, `ObjID`, `ObjMatchcode`, `ObjName1`, `ObjName2`, `ObjName3`, `ObjStraße`, `ObjS-PLZ`, `ObjS-Ort`, `ObjAnsprechpartner`, `AnlID`, `Vortext`, `Nachtext`, `Erlöskonto`, `PreislisteNr`, `LohnHptGrp`, `LohnGrp`, `StdME`, `KzAutoNum`, `KzÜbernommen`, `KzCuAufschlag`, `KzListenpreis`, `RabattHptGrp`, `Flag`, `Vortext2`, `Kostenstelle`, `MitarbNr`, `AuftragErteiltdurch`, `MontageStelle`, `Abgeschlossen`, `Notiz`, `Tel1`, `ObjTel1`, `AutoNumStep`, `Anrede`, `ObjAnrede`, `Zahlziel`, `SkontoTage`, `Skontosatz`, `SkontoTage2`, `Skontosatz2`, `SkontoTage3`, `Skontosatz3`, `Kategorie`, `Status`, `MwSt%`, `AufschlagMat`, `CuNotierung`, `Briefanrede`, `objBriefanrede`, `ErlösGrp`, `AufschlagMasch`, `AufschlagFremd`, `AufschlagLohn`, `PlanDatum`, `PlanZeit`, `NrTempMobil`, `StatusAbarbeitung`, `StatusAbarbeitungU`, `StatusDatumZeit`, `Wiedervorlage`, `LastUpdateMobil`, `LastUpdateFirma`, `MitarbNrMobil`) VALUES (@Nr, @ProjektID, @Belegtext, @Datum, @UnserZeichen, @Sachbearbeiter, @KundenNr, @Matchcode, @Name1, @Name2, @Name3, @Strasse, @SPLZ, @SOrt, @Ansprechpartner, @Objekt, @ObjID, @ObjMatchcode, @ObjName1, @ObjName2, @ObjName3, @ObjStrasse, @ObjSPLZ, @ObjSOrt, @ObjAnsprechpartner, @AnlID, @Vortext, @Nachtext, @Erloeskonto, @PreislisteNr, @LohnHptGrp, @LohnGrp, @StdME, @KzAutoNum, @Kzuebernommen, @KzCuAufschlag, @KzListenpreis, @RabattHptGrp, @Flag, @Vortext2, @Kostenstelle, @MitarbNr, @AuftragErteiltdurch, @MontageStelle, @Abgeschlossen, @Notiz, @Tel1, @ObjTel1, @AutoNumStep, @Anrede, @ObjAnrede, @Zahlziel, @SkontoTage, @Skontosatz, @SkontoTage2, @Skontosatz2, @SkontoTage3, @Skontosatz3, @Kategorie, @Status, @MwSt, @AufschlagMat, @CuNotierung, @Briefanrede, @objBriefanrede, @ErloesGrp, @AufschlagMasch, @AufschlagFremd, @AufschlagLohn, @PlanDatum, @PlanZeit, @NrTempMobil, @StatusAbarbeitung, @StatusAbarbeitungU, @StatusDatumZeit, @Wiedervorlage, @LastUpdateMobil, @LastUpdateFirma, @MitarbNrMobil)";
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn))
                        {
                            cmd.Parameters.AddWithValue("@Nr", Nr);
                            cmd.Parameters.AddWithValue("@ProjektID", ProjektID);
                            cmd.Parameters.AddWithValue("@Belegtext", modAf.c_left(Belegtext, 30));
                            var pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Datum", Datum); cmd.Parameters.AddWithValue("@UnserZeichen", modAf.c_left(UnserZeichen, 20));
                            cmd.Parameters.AddWithValue("@Sachbearbeiter", modAf.c_left(Sachbearbeiter, 20));
                            cmd.Parameters.AddWithValue("@KundenNr", KundenNr);
                            cmd.Parameters.AddWithValue("@Matchcode", modAf.c_left(Matchcode, 30));
                            cmd.Parameters.AddWithValue("@Name1", modAf.c_left(Name1, 40));
                            cmd.Parameters.AddWithValue("@Name2", modAf.c_left(Name2, 40));
                            cmd.Parameters.AddWithValue("@Name3", modAf.c_left(Name3, 40));
                            cmd.Parameters.AddWithValue("@Strasse", modAf.c_left(Strasse, 40));
                            cmd.Parameters.AddWithValue("@SPLZ", modAf.c_left(SPLZ, 10));
                            cmd.Parameters.AddWithValue("@SOrt", modAf.c_left(SOrt, 40));
                            cmd.Parameters.AddWithValue("@Ansprechpartner", modAf.c_left(Ansprechpartner, 50));
                            cmd.Parameters.AddWithValue("@Objekt", modAf.c_left(Objekt, 50));
                            cmd.Parameters.AddWithValue("@ObjID", ObjID);
                            cmd.Parameters.AddWithValue("@ObjMatchcode", modAf.c_left(ObjMatchcode, 30));
                            cmd.Parameters.AddWithValue("@ObjName1", modAf.c_left(ObjName1, 40));
                            cmd.Parameters.AddWithValue("@ObjName2", modAf.c_left(ObjName2, 40));
                            cmd.Parameters.AddWithValue("@ObjName3", modAf.c_left(ObjName3, 40));
                            cmd.Parameters.AddWithValue("@ObjStrasse", modAf.c_left(ObjStrasse, 40));
                            cmd.Parameters.AddWithValue("@ObjSPLZ", modAf.c_left(ObjSPLZ, 10));
                            cmd.Parameters.AddWithValue("@ObjSOrt", modAf.c_left(ObjSOrt, 40));
                            cmd.Parameters.AddWithValue("@ObjAnsprechpartner", modAf.c_left(ObjAnsprechpartner, 50));
                            cmd.Parameters.AddWithValue("@AnlID", AnlID);
                            cmd.Parameters.AddWithValue("@Vortext", Vortext);
                            cmd.Parameters.AddWithValue("@Nachtext", Nachtext);
                            cmd.Parameters.AddWithValue("@Erloeskonto", modAf.c_left(Erloeskonto, 5));
                            cmd.Parameters.AddWithValue("@PreislisteNr", PreislisteNr);
                            cmd.Parameters.AddWithValue("@LohnHptGrp", LohnHptGrp);
                            cmd.Parameters.AddWithValue("@LohnGrp", LohnGrp);
                            cmd.Parameters.AddWithValue("@StdME", modAf.c_left(StdME, 4));
                            cmd.Parameters.AddWithValue("@KzAutoNum", KzAutoNum);
                            cmd.Parameters.AddWithValue("@Kzuebernommen", Kzuebernommen);
                            cmd.Parameters.AddWithValue("@KzCuAufschlag", KzCuAufschlag);
                            cmd.Parameters.AddWithValue("@KzListenpreis", KzListenpreis);
                            cmd.Parameters.AddWithValue("@RabattHptGrp", modAf.c_left(RabattHptGrp, 40));
                            cmd.Parameters.AddWithValue("@Flag", Flag);
                            cmd.Parameters.AddWithValue("@Vortext2", Vortext2);
                            cmd.Parameters.AddWithValue("@Kostenstelle", modAf.c_left(Kostenstelle, 10));
                            cmd.Parameters.AddWithValue("@MitarbNr", MitarbNr);
                            cmd.Parameters.AddWithValue("@AuftragErteiltdurch", modAf.c_left(AuftragErteiltdurch, 50));
                            cmd.Parameters.AddWithValue("@MontageStelle", modAf.c_left(MontageStelle, 50));
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Abgeschlossen", Abgeschlossen); cmd.Parameters.AddWithValue("@Notiz", Notiz);
                            cmd.Parameters.AddWithValue("@Tel1", modAf.c_left(Tel1, 50));
                            cmd.Parameters.AddWithValue("@ObjTel1", modAf.c_left(ObjTel1, 50));
                            cmd.Parameters.AddWithValue("@AutoNumStep", AutoNumStep);
                            cmd.Parameters.AddWithValue("@Anrede", modAf.c_left(Anrede, 40));
                            cmd.Parameters.AddWithValue("@ObjAnrede", modAf.c_left(ObjAnrede, 40));
                            cmd.Parameters.AddWithValue("@Zahlziel", Zahlziel);
                            cmd.Parameters.AddWithValue("@SkontoTage", SkontoTage);
                            cmd.Parameters.AddWithValue("@Skontosatz", Skontosatz);
                            cmd.Parameters.AddWithValue("@SkontoTage2", SkontoTage2);
                            cmd.Parameters.AddWithValue("@Skontosatz2", Skontosatz2);
                            cmd.Parameters.AddWithValue("@SkontoTage3", SkontoTage3);
                            cmd.Parameters.AddWithValue("@Skontosatz3", Skontosatz3);
                            cmd.Parameters.AddWithValue("@Kategorie", modAf.c_left(Kategorie, 50));
                            cmd.Parameters.AddWithValue("@Status", modAf.c_left(Status, 50));
                            cmd.Parameters.AddWithValue("@MwSt", MwSt);
                            cmd.Parameters.AddWithValue("@AufschlagMat", AufschlagMat);
                            cmd.Parameters.AddWithValue("@CuNotierung", CuNotierung);
                            cmd.Parameters.AddWithValue("@Briefanrede", modAf.c_left(Briefanrede, 80));
                            cmd.Parameters.AddWithValue("@objBriefanrede", modAf.c_left(objBriefanrede, 80));
                            cmd.Parameters.AddWithValue("@ErloesGrp", ErloesGrp);
                            cmd.Parameters.AddWithValue("@AufschlagMasch", AufschlagMasch);
                            cmd.Parameters.AddWithValue("@AufschlagFremd", AufschlagFremd);
                            cmd.Parameters.AddWithValue("@AufschlagLohn", AufschlagLohn);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "PlanDatum", PlanDatum); cmd.Parameters.AddWithValue("@PlanZeit", modAf.c_left(PlanZeit, 40));
                            cmd.Parameters.AddWithValue("@NrTempMobil", modAf.c_left(NrTempMobil, 20));
                            cmd.Parameters.AddWithValue("@StatusAbarbeitung", modAf.c_left(StatusAbarbeitung, 50));
                            cmd.Parameters.AddWithValue("@StatusAbarbeitungU", modAf.c_left(StatusAbarbeitungU, 50));
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "StatusDatumZeit", StatusDatumZeit);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Wiedervorlage", Wiedervorlage);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateMobil", LastUpdateMobil);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateFirma", LastUpdateFirma); cmd.Parameters.AddWithValue("@MitarbNrMobil", MitarbNrMobil);

                            try
                            {
                                conn.Open();
                                var RetVal = cmd.ExecuteScalar();
                                conn.Close();
                                InsertMySQL = true;
                            }
                            catch (Exception e)
                            {
                                if (conn.State != 0) conn.Close();
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return InsertMySQL;
        }

        public bool Update()
        {
            string ConstantModuleName = "Function Tab_Auftrag.Update ";
            bool UpdateMySQL = false;
            try
            {
                if (dbBeleg.IsMySQL)
                    UpdateMySQL = this.UpdateMySQL();
                else
                    UpdateMySQL = this.UpdateAccess();
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return UpdateMySQL;
        }

        public bool UpdateAccess()
        {
            string ConstantModuleName = "Function Tab_Auftrag.Update ";
            bool UpdateAccess = false;
            try
            {
                OleDbConnection conn = dbBeleg.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "UPDATE " + TableName + " SET " +
                            " [ProjektID] = ?, [Belegtext] = ?, [Datum] = ?, [UnserZeichen] = ?, [Sachbearbeiter] = ?, [KundenNr] = ?, [Matchcode] = ?, [Name1] = ?, [Name2] = ?, [Name3] = ?, [Straße] = ?, [S-PLZ] = ?, [S-Ort] = ?, [Ansprechpartner] = ?, [Objekt] = ?, [ObjID] = ?, [ObjMatchcode] = ?, [ObjName1] = ?, [ObjName2] = ?, [ObjName3] = ?, [ObjStraße] = ?, [ObjS-PLZ] = ?, [ObjS-Ort] = ?, [ObjAnsprechpartner] = ?, [AnlID] = ?, [Vortext] = ?, [Nachtext] = ?, [Erlöskonto] = ?, [PreislisteNr] = ?, [LohnHptGrp] = ?, [LohnGrp] = ?, [StdME] = ?, [KzAutoNum] = ?, [KzÜbernommen] = ?, [KzCuAufschlag] = ?, [KzListenpreis] = ?, [RabattHptGrp] = ?, [Flag] = ?, [Vortext2] = ?, [Kostenstelle] = ?, [MitarbNr] = ?, [AuftragErteiltdurch] = ?, [MontageStelle] = ?, [Abgeschlossen] = ?, [Notiz] = ?, [Tel1] = ?, [ObjTel1] = ?, [AutoNumStep] = ?, [Anrede] = ?, [ObjAnrede] = ?, [Zahlziel] = ?, [SkontoTage] = ?, [Skontosatz] = ?, [SkontoTage2] = ?, [Skontosatz2] = ?, [SkontoTage3] = ?, [Skontosatz3] = ?, [Kategorie] = ?, [Status] = ?, [MwSt%] = ?, [AufschlagMat] = ?, [CuNotierung] = ?, [Briefanrede] = ?, [objBriefanrede] = ?, [ErlösGrp] = ?, [AufschlagMasch] = ?, [AufschlagFremd] = ?, [AufschlagLohn] = ?, [PlanDatum] = ?, [PlanZeit] = ?, [NrTempMobil] = ?, [StatusAbarbeitung] = ?, [StatusAbarbeitungU] = ?, [StatusDatumZeit] = ?, [Wiedervorlage] = ?, [LastUpdateMobil] = ?, [LastUpdateFirma] = ?, [MitarbNrMobil] = ? " +
                            " WHERE Nr = " + Nr;
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn))
                        {
                            cmd.Parameters.Add("@ProjektID", OleDbType.Integer).Value = ProjektID;
                            cmd.Parameters.Add("@Belegtext", OleDbType.VarChar).Value = modAf.c_left(Belegtext, 30);
                            var pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Datum", Datum); cmd.Parameters.Add("@UnserZeichen", OleDbType.VarChar).Value = modAf.c_left(UnserZeichen, 20);
                            cmd.Parameters.Add("@Sachbearbeiter", OleDbType.VarChar).Value = modAf.c_left(Sachbearbeiter, 20);
                            cmd.Parameters.Add("@KundenNr", OleDbType.Integer).Value = KundenNr;
                            cmd.Parameters.Add("@Matchcode", OleDbType.VarChar).Value = modAf.c_left(Matchcode, 30);
                            cmd.Parameters.Add("@Name1", OleDbType.VarChar).Value = modAf.c_left(Name1, 40);
                            cmd.Parameters.Add("@Name2", OleDbType.VarChar).Value = modAf.c_left(Name2, 40);
                            cmd.Parameters.Add("@Name3", OleDbType.VarChar).Value = modAf.c_left(Name3, 40);
                            cmd.Parameters.Add("@Strasse", OleDbType.VarChar).Value = modAf.c_left(Strasse, 40);
                            cmd.Parameters.Add("@SPLZ", OleDbType.VarChar).Value = modAf.c_left(SPLZ, 10);
                            cmd.Parameters.Add("@SOrt", OleDbType.VarChar).Value = modAf.c_left(SOrt, 40);
                            cmd.Parameters.Add("@Ansprechpartner", OleDbType.VarChar).Value = modAf.c_left(Ansprechpartner, 50);
                            cmd.Parameters.Add("@Objekt", OleDbType.VarChar).Value = modAf.c_left(Objekt, 50);
                            cmd.Parameters.Add("@ObjID", OleDbType.Integer).Value = ObjID;
                            cmd.Parameters.Add("@ObjMatchcode", OleDbType.VarChar).Value = modAf.c_left(ObjMatchcode, 30);
                            cmd.Parameters.Add("@ObjName1", OleDbType.VarChar).Value = modAf.c_left(ObjName1, 40);
                            cmd.Parameters.Add("@ObjName2", OleDbType.VarChar).Value = modAf.c_left(ObjName2, 40);
                            cmd.Parameters.Add("@ObjName3", OleDbType.VarChar).Value = modAf.c_left(ObjName3, 40);
                            cmd.Parameters.Add("@ObjStrasse", OleDbType.VarChar).Value = modAf.c_left(ObjStrasse, 40);
                            cmd.Parameters.Add("@ObjSPLZ", OleDbType.VarChar).Value = modAf.c_left(ObjSPLZ, 10);
                            cmd.Parameters.Add("@ObjSOrt", OleDbType.VarChar).Value = modAf.c_left(ObjSOrt, 40);
                            cmd.Parameters.Add("@ObjAnsprechpartner", OleDbType.VarChar).Value = modAf.c_left(ObjAnsprechpartner, 50);
                            cmd.Parameters.Add("@AnlID", OleDbType.Integer).Value = AnlID;
                            cmd.Parameters.Add("@Vortext", OleDbType.LongVarChar).Value = Vortext;
                            cmd.Parameters.Add("@Nachtext", OleDbType.LongVarChar).Value = Nachtext;
                            cmd.Parameters.Add("@Erloeskonto", OleDbType.VarChar).Value = modAf.c_left(Erloeskonto, 5);
                            cmd.Parameters.Add("@PreislisteNr", OleDbType.Integer).Value = PreislisteNr;
                            cmd.Parameters.Add("@LohnHptGrp", OleDbType.Integer).Value = LohnHptGrp;
                            cmd.Parameters.Add("@LohnGrp", OleDbType.Integer).Value = LohnGrp;
                            cmd.Parameters.Add("@StdME", OleDbType.VarChar).Value = modAf.c_left(StdME, 4);
                            cmd.Parameters.Add("@KzAutoNum", OleDbType.Boolean).Value = KzAutoNum;
                            cmd.Parameters.Add("@Kzuebernommen", OleDbType.Boolean).Value = Kzuebernommen;
                            cmd.Parameters.Add("@KzCuAufschlag", OleDbType.Boolean).Value = KzCuAufschlag;
                            cmd.Parameters.Add("@KzListenpreis", OleDbType.Boolean).Value = KzListenpreis;
                            cmd.Parameters.Add("@RabattHptGrp", OleDbType.VarChar).Value = modAf.c_left(RabattHptGrp, 40);
                            cmd.Parameters.Add("@Flag", OleDbType.Integer).Value = Flag;
                            cmd.Parameters.Add("@Vortext2", OleDbType.LongVarChar).Value = Vortext2;
                            cmd.Parameters.Add("@Kostenstelle", OleDbType.VarChar).Value = modAf.c_left(Kostenstelle, 10);
                            cmd.Parameters.Add("@MitarbNr", OleDbType.Integer).Value = MitarbNr;
                            cmd.Parameters.Add("@AuftragErteiltdurch", OleDbType.VarChar).Value = modAf.c_left(AuftragErteiltdurch, 50);
                            cmd.Parameters.Add("@MontageStelle", OleDbType.VarChar).Value = modAf.c_left(MontageStelle, 50);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Abgeschlossen", Abgeschlossen);
                            cmd.Parameters.Add("@Notiz", OleDbType.LongVarChar).Value = Notiz;
                            cmd.Parameters.Add("@Tel1", OleDbType.VarChar).Value = modAf.c_left(Tel1, 50);
                            cmd.Parameters.Add("@ObjTel1", OleDbType.VarChar).Value = modAf.c_left(ObjTel1, 50);
                            cmd.Parameters.Add("@AutoNumStep", OleDbType.Integer).Value = AutoNumStep;
                            cmd.Parameters.Add("@Anrede", OleDbType.VarChar).Value = modAf.c_left(Anrede, 40);
                            cmd.Parameters.Add("@ObjAnrede", OleDbType.VarChar).Value = modAf.c_left(ObjAnrede, 40);
                            cmd.Parameters.Add("@Zahlziel", OleDbType.Integer).Value = Zahlziel;
                            cmd.Parameters.Add("@SkontoTage", OleDbType.Integer).Value = SkontoTage;
                            cmd.Parameters.Add("@Skontosatz", OleDbType.Double).Value = Skontosatz;
                            cmd.Parameters.Add("@SkontoTage2", OleDbType.Integer).Value = SkontoTage2;
                            cmd.Parameters.Add("@Skontosatz2", OleDbType.Double).Value = Skontosatz2;
                            cmd.Parameters.Add("@SkontoTage3", OleDbType.Integer).Value = SkontoTage3;
                            cmd.Parameters.Add("@Skontosatz3", OleDbType.Double).Value = Skontosatz3;
                            cmd.Parameters.Add("@Kategorie", OleDbType.VarChar).Value = modAf.c_left(Kategorie, 50);
                            cmd.Parameters.Add("@Status", OleDbType.VarChar).Value = modAf.c_left(Status, 50);
                            cmd.Parameters.Add("@MwSt", OleDbType.Double).Value = MwSt;
                            cmd.Parameters.Add("@AufschlagMat", OleDbType.Double).Value = AufschlagMat;
                            cmd.Parameters.Add("@CuNotierung", OleDbType.Double).Value = CuNotierung;
                            cmd.Parameters.Add("@Briefanrede", OleDbType.VarChar).Value = modAf.c_left(Briefanrede, 80);
                            cmd.Parameters.Add("@objBriefanrede", OleDbType.VarChar).Value = modAf.c_left(objBriefanrede, 80);
                            cmd.Parameters.Add("@ErloesGrp", OleDbType.Integer).Value = ErloesGrp;
                            cmd.Parameters.Add("@AufschlagMasch", OleDbType.Double).Value = AufschlagMasch;
                            cmd.Parameters.Add("@AufschlagFremd", OleDbType.Double).Value = AufschlagFremd;
                            cmd.Parameters.Add("@AufschlagLohn", OleDbType.Double).Value = AufschlagLohn;
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "PlanDatum", PlanDatum); cmd.Parameters.Add("@PlanZeit", OleDbType.VarChar).Value = modAf.c_left(PlanZeit, 40);
                            cmd.Parameters.Add("@NrTempMobil", OleDbType.VarChar).Value = modAf.c_left(NrTempMobil, 20);
                            cmd.Parameters.Add("@StatusAbarbeitung", OleDbType.VarChar).Value = modAf.c_left(StatusAbarbeitung, 50);
                            cmd.Parameters.Add("@StatusAbarbeitungU", OleDbType.VarChar).Value = modAf.c_left(StatusAbarbeitungU, 50);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "StatusDatumZeit", StatusDatumZeit);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Wiedervorlage", Wiedervorlage);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateMobil", LastUpdateMobil);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateFirma", LastUpdateFirma); cmd.Parameters.Add("@MitarbNrMobil", OleDbType.Integer).Value = MitarbNrMobil;

                            try
                            {
                                conn.Open();
                                var RetVal = cmd.ExecuteScalar();
                                conn.Close();
                                UpdateAccess = true;
                            }
                            catch (Exception e)
                            {
                                if (conn.State != 0) conn.Close();
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return UpdateAccess;
        }

        private bool UpdateMySQL()
        {
            string ConstantModuleName = "Function Tab_Auftrag.Update ";
            bool UpdateMySQL = false;
            try
            {
                MySqlConnection conn = dbBeleg.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "UPDATE " + TableName + " SET " +
                            " `ProjektID`=@ProjektID, `Belegtext`=@Belegtext, `Datum`=@Datum, `UnserZeichen`=@UnserZeichen, `Sachbearbeiter`=@Sachbearbeiter, `KundenNr`=@KundenNr, `Matchcode`=@Matchcode, `Name1`=@Name1, `Name2`=@Name2, `Name3`=@Name3, `Straße`=@Strasse, `S-PLZ`=@SPLZ, `S-Ort`=@SOrt, `Ansprechpartner`=@Ansprechpartner, `Objekt`=@Objekt, `ObjID`=@ObjID, `ObjMatchcode`=@ObjMatchcode, `ObjName1`=@ObjName1, `ObjName2`=@ObjName2, `ObjName3`=@ObjName3, `ObjStraße`=@ObjStrasse, `ObjS-PLZ`=@ObjSPLZ, `ObjS-Ort`=@ObjSOrt, `ObjAnsprechpartner`=@ObjAnsprechpartner, `AnlID`=@AnlID, `Vortext`=@Vortext, `Nachtext`=@Nachtext, `Erlöskonto`=@Erloeskonto, `PreislisteNr`=@PreislisteNr, `LohnHptGrp`=@LohnHptGrp, `LohnGrp`=@LohnGrp, `StdME`=@StdME, `KzAutoNum`=@KzAutoNum, `KzÜbernommen`=@Kzuebernommen, `KzCuAufschlag`=@KzCuAufschlag, `KzListenpreis`=@KzListenpreis, `RabattHptGrp`=@RabattHptGrp, `Flag`=@Flag, `Vortext2`=@Vortext2, `Kostenstelle`=@Kostenstelle, `MitarbNr`=@MitarbNr, `AuftragErteiltdurch`=@AuftragErteiltdurch, `MontageStelle`=@MontageStelle, `Abgeschlossen`=@Abgeschlossen, `Notiz`=@Notiz, `Tel1`=@Tel1, `ObjTel1`=@ObjTel1, `AutoNumStep`=@AutoNumStep, `Anrede`=@Anrede, `ObjAnrede`=@ObjAnrede, `Zahlziel`=@Zahlziel, `SkontoTage`=@SkontoTage, `Skontosatz`=@Skontosatz, `SkontoTage2`=@SkontoTage2, `Skontosatz2`=@Skontosatz2, `SkontoTage3`=@SkontoTage3, `Skontosatz3`=@Skontosatz3, `Kategorie`=@Kategorie, `Status`=@Status, `MwSt%`=@MwSt, `AufschlagMat`=@AufschlagMat, `CuNotierung`=@CuNotierung, `Briefanrede`=@Briefanrede, `objBriefanrede`=@objBriefanrede, `ErlösGrp`=@ErloesGrp, `AufschlagMasch`=@AufschlagMasch, `AufschlagFremd`=@AufschlagFremd, `AufschlagLohn`=@AufschlagLohn, `PlanDatum`=@PlanDatum, `PlanZeit`=@PlanZeit, `NrTempMobil`=@NrTempMobil, `StatusAbarbeitung`=@StatusAbarbeitung, `StatusAbarbeitungU`=@StatusAbarbeitungU, `StatusDatumZeit`=@StatusDatumZeit, `Wiedervorlage`=@Wiedervorlage, `LastUpdateMobil`=@LastUpdateMobil, `LastUpdateFirma`=@LastUpdateFirma, `MitarbNrMobil`=@MitarbNrMobil " +
                            " WHERE Nr = " + Nr;
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn))
                        {
                            cmd.Parameters.AddWithValue("@ProjektID", ProjektID);
                            cmd.Parameters.AddWithValue("@Belegtext", modAf.c_left(Belegtext, 30));
                            var pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Datum", Datum); cmd.Parameters.AddWithValue("@UnserZeichen", modAf.c_left(UnserZeichen, 20));
                            cmd.Parameters.AddWithValue("@Sachbearbeiter", modAf.c_left(Sachbearbeiter, 20));
                            cmd.Parameters.AddWithValue("@KundenNr", KundenNr);
                            cmd.Parameters.AddWithValue("@Matchcode", modAf.c_left(Matchcode, 30));
                            cmd.Parameters.AddWithValue("@Name1", modAf.c_left(Name1, 40));
                            cmd.Parameters.AddWithValue("@Name2", modAf.c_left(Name2, 40));
                            cmd.Parameters.AddWithValue("@Name3", modAf.c_left(Name3, 40));
                            cmd.Parameters.AddWithValue("@Strasse", modAf.c_left(Strasse, 40));
                            cmd.Parameters.AddWithValue("@SPLZ", modAf.c_left(SPLZ, 10));
                            cmd.Parameters.AddWithValue("@SOrt", modAf.c_left(SOrt, 40));
                            cmd.Parameters.AddWithValue("@Ansprechpartner", modAf.c_left(Ansprechpartner, 50));
                            cmd.Parameters.AddWithValue("@Objekt", modAf.c_left(Objekt, 50));
                            cmd.Parameters.AddWithValue("@ObjID", ObjID);
                            cmd.Parameters.AddWithValue("@ObjMatchcode", modAf.c_left(ObjMatchcode, 30));
                            cmd.Parameters.AddWithValue("@ObjName1", modAf.c_left(ObjName1, 40));
                            cmd.Parameters.AddWithValue("@ObjName2", modAf.c_left(ObjName2, 40));
                            cmd.Parameters.AddWithValue("@ObjName3", modAf.c_left(ObjName3, 40));
                            cmd.Parameters.AddWithValue("@ObjStrasse", modAf.c_left(ObjStrasse, 40));
                            cmd.Parameters.AddWithValue("@ObjSPLZ", modAf.c_left(ObjSPLZ, 10));
                            cmd.Parameters.AddWithValue("@ObjSOrt", modAf.c_left(ObjSOrt, 40));
                            cmd.Parameters.AddWithValue("@ObjAnsprechpartner", modAf.c_left(ObjAnsprechpartner, 50));
                            cmd.Parameters.AddWithValue("@AnlID", AnlID);
                            cmd.Parameters.AddWithValue("@Vortext", Vortext);
                            cmd.Parameters.AddWithValue("@Nachtext", Nachtext);
                            cmd.Parameters.AddWithValue("@Erloeskonto", modAf.c_left(Erloeskonto, 5));
                            cmd.Parameters.AddWithValue("@PreislisteNr", PreislisteNr);
                            cmd.Parameters.AddWithValue("@LohnHptGrp", LohnHptGrp);
                            cmd.Parameters.AddWithValue("@LohnGrp", LohnGrp);
                            cmd.Parameters.AddWithValue("@StdME", modAf.c_left(StdME, 4));
                            cmd.Parameters.AddWithValue("@KzAutoNum", KzAutoNum);
                            cmd.Parameters.AddWithValue("@Kzuebernommen", Kzuebernommen);
                            cmd.Parameters.AddWithValue("@KzCuAufschlag", KzCuAufschlag);
                            cmd.Parameters.AddWithValue("@KzListenpreis", KzListenpreis);
                            cmd.Parameters.AddWithValue("@RabattHptGrp", modAf.c_left(RabattHptGrp, 40));
                            cmd.Parameters.AddWithValue("@Flag", Flag);
                            cmd.Parameters.AddWithValue("@Vortext2", Vortext2);
                            cmd.Parameters.AddWithValue("@Kostenstelle", modAf.c_left(Kostenstelle, 10));
                            cmd.Parameters.AddWithValue("@MitarbNr", MitarbNr);
                            cmd.Parameters.AddWithValue("@AuftragErteiltdurch", modAf.c_left(AuftragErteiltdurch, 50));
                            cmd.Parameters.AddWithValue("@MontageStelle", modAf.c_left(MontageStelle, 50));
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Abgeschlossen", Abgeschlossen); cmd.Parameters.AddWithValue("@Notiz", Notiz);
                            cmd.Parameters.AddWithValue("@Tel1", modAf.c_left(Tel1, 50));
                            cmd.Parameters.AddWithValue("@ObjTel1", modAf.c_left(ObjTel1, 50));
                            cmd.Parameters.AddWithValue("@AutoNumStep", AutoNumStep);
                            cmd.Parameters.AddWithValue("@Anrede", modAf.c_left(Anrede, 40));
                            cmd.Parameters.AddWithValue("@ObjAnrede", modAf.c_left(ObjAnrede, 40));
                            cmd.Parameters.AddWithValue("@Zahlziel", Zahlziel);
                            cmd.Parameters.AddWithValue("@SkontoTage", SkontoTage);
                            cmd.Parameters.AddWithValue("@Skontosatz", Skontosatz);
                            cmd.Parameters.AddWithValue("@SkontoTage2", SkontoTage2);
                            cmd.Parameters.AddWithValue("@Skontosatz2", Skontosatz2);
                            cmd.Parameters.AddWithValue("@SkontoTage3", SkontoTage3);
                            cmd.Parameters.AddWithValue("@Skontosatz3", Skontosatz3);
                            cmd.Parameters.AddWithValue("@Kategorie", modAf.c_left(Kategorie, 50));
                            cmd.Parameters.AddWithValue("@Status", modAf.c_left(Status, 50));
                            cmd.Parameters.AddWithValue("@MwSt", MwSt);
                            cmd.Parameters.AddWithValue("@AufschlagMat", AufschlagMat);
                            cmd.Parameters.AddWithValue("@CuNotierung", CuNotierung);
                            cmd.Parameters.AddWithValue("@Briefanrede", modAf.c_left(Briefanrede, 80));
                            cmd.Parameters.AddWithValue("@objBriefanrede", modAf.c_left(objBriefanrede, 80));
                            cmd.Parameters.AddWithValue("@ErloesGrp", ErloesGrp);
                            cmd.Parameters.AddWithValue("@AufschlagMasch", AufschlagMasch);
                            cmd.Parameters.AddWithValue("@AufschlagFremd", AufschlagFremd);
                            cmd.Parameters.AddWithValue("@AufschlagLohn", AufschlagLohn);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "PlanDatum", PlanDatum); cmd.Parameters.AddWithValue("@PlanZeit", modAf.c_left(PlanZeit, 40));
                            cmd.Parameters.AddWithValue("@NrTempMobil", modAf.c_left(NrTempMobil, 20));
                            cmd.Parameters.AddWithValue("@StatusAbarbeitung", modAf.c_left(StatusAbarbeitung, 50));
                            cmd.Parameters.AddWithValue("@StatusAbarbeitungU", modAf.c_left(StatusAbarbeitungU, 50));
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "StatusDatumZeit", StatusDatumZeit);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "Wiedervorlage", Wiedervorlage);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateMobil", LastUpdateMobil);
                            pars = cmd;
                            modDB.CmdPars_AddDate(ref pars, "LastUpdateFirma", LastUpdateFirma); cmd.Parameters.AddWithValue("@MitarbNrMobil", MitarbNrMobil);

                            try
                            {
                                conn.Open();
                                var RetVal = cmd.ExecuteScalar();
                                conn.Close();
                                UpdateMySQL = true;
                            }
                            catch (Exception e)
                            {
                                if (conn.State != 0) conn.Close();
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return UpdateMySQL;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string ConstantModuleName = "Function Tab_Auftrag.DeleteByFilter ";
            bool DeleteByFilterMySQL = false;
            try
            {
                if (dbBeleg.IsMySQL)
                    DeleteByFilterMySQL = this.DeleteByFilterMySQL(sFilter);
                else
                    DeleteByFilterMySQL = this.DeleteByFilterAccess(sFilter);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return DeleteByFilterMySQL;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string ConstantModuleName = "Function Tab_Auftrag.DeleteByFilterMySQL ";
            bool DeleteByFilterAccess = false;
            try
            {
                OleDbConnection conn = dbBeleg.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "Delete from " + TableName + " where " + sFilter;
                        using (OleDbCommand cmd = new OleDbCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                var RetVal = cmd.ExecuteScalar();
                                conn.Close();
                                DeleteByFilterAccess = true;
                            }
                            catch (Exception e)
                            {
                                if (conn.State != 0) conn.Close();
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return DeleteByFilterAccess;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string ConstantModuleName = "Function Tab_Auftrag.DeleteByFilterAccess ";
            bool DeleteByFilterMySQL = false;
            try
            {
                MySqlConnection conn = dbBeleg.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        string sSql = "Delete  from " + TableName + " where " + sFilter;
                        using (MySqlCommand cmd = new MySqlCommand(sSql, conn))
                        {
                            try
                            {
                                conn.Open();
                                var RetVal = cmd.ExecuteScalar();
                                conn.Close();
                                DeleteByFilterMySQL = true;
                            }
                            catch (Exception e)
                            {
                                if (conn.State != 0) conn.Close();
                                modSonst.msgError(e);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
            return DeleteByFilterMySQL;
        }

    }
}
