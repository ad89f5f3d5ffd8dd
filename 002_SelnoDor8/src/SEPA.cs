using System;
using System.Windows.Forms;
using IxneLia;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static IxneLia.modAf;
using static IxneLia.modGlobals;
using static IxneLia.modSonst;
using sevSoft;

namespace IxneLia
{
    public class Cmd01_SEPA
    {

        public Cmd01_SEPA()
        {
            var obj = new sevSoft.DTA(RZ: "YOUR_DTA_LICENSE_CODE");
        }

        // -----------------------------------------------------

        public ixneLiaResult SEPA_Ausgeben(int lID, int iCount, string sSEPA_ExportPfad, string sSEPA_Dateiname, string sBegleitzettel, bool bBatchbooking, sevSoft.DTA.SEPA.SEPAFormat iSEPAformat)
        {
            string sError = "";
            var res = new ixneLiaResult();
            try
            {
                ProBar1_set(sText: "Sepa ausgeben ...");

                bool blnSEPA = default;
                string sFile = sSEPA_ExportPfad + sSEPA_Dateiname;
                var obj = new sevSoft.DTA.SEPA();
                obj.XmlFormat = (sevSoft.DTA.SEPA.SEPAFormat)iSEPAformat;
                if (obj.CreateFile(sFile))
                {
                    blnSEPA = true;
                    obj.BatchBooking = bBatchbooking;
                }
                else
                {
                    sError = getErrorMsg((int)obj.ErrCode);
                }

                if (blnSEPA)
                {
                    blnSEPA = false;
                    var mySEPA = new Tab_LfZahlAuftragSepa(lID);
                    if (!mySEPA.NoMatch)
                    {
                        string Art = mySEPA.Art;
                        string AG_Name_1 = mySEPA.AG_Name_1;
                        string AG_Name_2 = mySEPA.AG_Name_2;
                        string AG_IBAN = mySEPA.AG_IBAN;
                        string AG_BIC = mySEPA.AG_BIC;
                        string PmtInfId = mySEPA.PmtInfId;
                        var DatAusfuehrung = mySEPA.DatAusfuehrung;
                        string sCdtrId = mySEPA.CdtrId;
                        int iLc_Code = mySEPA.LcCode;
                        int iSeqType = mySEPA.SeqType;
                        AG_IBAN = TrimNullChar(sString: AG_IBAN);
                        AG_BIC = TrimNullChar(sString: AG_BIC);
                        if (obj.FileInit(Art, AG_Name_1, AG_Name_2, AG_IBAN, AG_BIC, PmtInfId, DatAusfuehrung, CdtrId: sCdtrId, LcCode: (sevSoft.DTA.SEPA.SEPACode)iLc_Code, SeqType: (sevSoft.DTA.SEPA.SEPASeqType)iSeqType))
                            blnSEPA = true;
                        else
                        {
                            sError = getErrorMsg((int)obj.ErrCode);
                        }
                    }
                }

                if (blnSEPA)
                {
                    var aSEPAPos = new Tab_LfZahlAuftragSepaPosList("ParentID = " + Conversions.ToString(lID));
                    foreach (Tab_LfZahlAuftragSepaPos SEPAPos in aSEPAPos.Items)
                    {
                        string PmtId = SEPAPos.PmtId;
                        double Betrag_EUR = SEPAPos.Betrag_EUR;
                        string Name = SEPAPos.Name;
                        string PmtIBAN = SEPAPos.PmtIBAN;
                        string PmtBIC = SEPAPos.PmtBIC;
                        string VZ = SEPAPos.VZ;
                        string sMndtId = SEPAPos.MndtId;
                        var MandatsDatum = SEPAPos.MndtDt;
                        PmtIBAN = TrimNullChar(sString: PmtIBAN);
                        PmtBIC = TrimNullChar(sString: PmtBIC);
                        if (obj.FileAddRec(PmtId, Betrag_EUR, Name, PmtIBAN, PmtBIC, VZ, sMndtId, MandatsDatum))
                        {
                            SEPAPos.StatusInfo = "erfolgreich";
                            SEPAPos.Success = 0;
                            SEPAPos.Update();
                        }
                        else
                        {
                            SEPAPos.StatusInfo = getErrorMsg((int)obj.ErrCode);
                            SEPAPos.Success = 99;
                            SEPAPos.Update();
                            blnSEPA = false;
                            break;
                        }
                    }
                }

                obj.FileEnd();

                File_Delete(sSEPA_ExportPfad + sBegleitzettel);
                if (!obj.ExportHTML(sSEPA_ExportPfad + sBegleitzettel))
                {
                }
            }

            catch (Exception ex)
            {
                sError = ex.Message;
            }

            if (Strings.Len(sError) != 0)
            {
                res.par0 = "Error";
                res.par1 = sError;
                ProBar1_set(sText: sError);
            }
            else
            {
                ProBar1_set(sText: "OK");
                res.par0 = "OK";
                res.par1 = "";
                res.par3 = Conversions.ToString(0);
            }

            return res;
        }

        // -----------------------------------------------------
        public ixneLiaResult SEPA_GetIBAN(string sBLZ, string sKonto, int iFlag)
        {
            string sErrorResult = "";
            var res = new ixneLiaResult();
            try
            {
                ProBar1_set(sText: "Sepa GetIBAN ...");

                string sIBAN = "";
                string sBIC = "";
                var blnOK = default(bool);
                var obj = new sevSoft.DTA.BlzItem(Blz: sBLZ);

                bool b = obj.CalcIBAN(sKontonummer: sKonto);
                if (b)
                {
                    sIBAN = obj.IBAN;
                    sBIC = obj.BIC;
                    blnOK = true;
                    if ((int)obj.ErrCode == 217)
                        sErrorResult = "Hinweis: Bitte nachprüfen, da Konto-Nr. nicht eindeutig!";
                }

                if (blnOK)
                {
                    res.par0 = "OK";
                    res.par1 = "";
                    res.par2 = sIBAN;
                    res.par3 = sBIC;
                    res.par4 = sErrorResult;
                }
                else
                {
                    res.par0 = "Error";
                    res.par1 = "IBAN Konnte nicht ermittelt werden";
                    res.par2 = "";
                }
            }

            catch (Exception ex)
            {
                res.par0 = "Error";
                res.par1 = ex.Message;
                res.par2 = "";
            }

            return res;
        }
        // -----------------------------------------------------

        public ixneLiaResult SEPA_GetBankBic(string sBLZ)
        {
            var res = new ixneLiaResult();
            try
            {
                ProBar1_set(sText: "Sepa GetBankBic ...");

                string sName = "";
                string sBIC = "";
                var blnOK = default(bool);
                var obj = new sevSoft.DTA.BlzItem(Blz: sBLZ);

                if (obj.IsValid)
                {
                    sName = obj.Name;
                    sBIC = obj.BIC;
                    blnOK = true;
                }

                if (Strings.Len(sName) > 3)
                {
                    res.par0 = "OK";
                    res.par2 = sName;
                    res.par3 = sBIC;
                }
                else
                {
                    res.par0 = "Error";
                    res.par1 = "Bank in Datenbank nicht gefunden";
                }
            }

            catch (Exception ex)
            {
                res.par0 = "Error";
                res.par1 = ex.Message;
            }

            return res;
        }

        // -----------------------------------------------------
        public string TrimNullChar(string sString)
        {
            string TrimNullChar = "";
            try
            {
                int iPos;
                iPos = Strings.InStr(sString, "\0");
                if (iPos > 0)
                    TrimNullChar = Strings.RTrim(Strings.Left(sString, iPos - 1));
                else
                {
                    TrimNullChar = Strings.RTrim(sString);
                }
            }

            catch (Exception ex)
            {
            }

            return TrimNullChar;
        }

        public string getErrorMsg(int iErrCode)
        {
            string getErrorMsg = "";
            try
            {
                switch (iErrCode)
                {
                    case 0:
                        {
                            getErrorMsg = "Kein Fehler. Prüfung / DTA-Erstellung war erfolgreich.";
                            break;
                        }
                    case 1:
                        {
                            getErrorMsg = "Testzeitraum der Demoversion ist abgelaufen.";
                            break;
                        }
                    case 2:
                        {
                            getErrorMsg = "Bankleitzahl enthält nicht die benötigten Anzahl Ziffern.";
                            break;
                        }
                    case 3:
                        {
                            getErrorMsg = "Die Bankleitzahl wurde nicht im internen Bankleitzahlverzeichnis gefunden.";
                            break;
                        }
                    case 4:
                        {
                            getErrorMsg = "Die Kontonummer ist lt. dem Prüfziffernberechnungsverfahren ungültig.";
                            break;
                        }
                    case 5:
                        {
                            getErrorMsg = "Die Kontonummer kann nicht geprüft werden, da die Bank kein offizielles Prüfverfahren einsetzt.";
                            break;
                        }
                    case 6:
                        {
                            getErrorMsg = "Die ersten Stellen der Kreditkarten-Nummer passen nicht zum angegebenen Karten-Typ.";
                            break;
                        }
                    case 7:
                        {
                            getErrorMsg = "Die Anzahl der Stellen der Kreditkarten-Nummer ist nicht korrekt.";
                            break;
                        }
                    case 8:
                        {
                            getErrorMsg = "Die Kreditkarten-Nummer ist ungültig.";
                            break;
                        }
                    case 9:
                        {
                            getErrorMsg = "Der angegebene Kreditkarten-Typ wird nicht unterstützt.";
                            break;
                        }
                    case 10:
                        {
                            getErrorMsg = "Die aufgerufene Funktion steht nur in der Pro-Version von sev.DTA zur Verfügung.";
                            break;
                        }
                    case 200:
                        {
                            getErrorMsg = "Die SEPA-Datei konnte nicht erstellt werden. Evtl. fehlen Zugriffsrechte oder das Laufwerk / der Ordner existiert nicht.";
                            break;
                        }
                    case 201:
                        {
                            getErrorMsg = "Es wurde kein gültiger xml-Dateiname angegeben.";
                            break;
                        }
                    case 202:
                        {
                            getErrorMsg = "Es wurde ein ungültiges Kennzeichen beim Aufruf der CreateFile-Methode angegeben.";
                            break;
                        }
                    case 203:
                        {
                            getErrorMsg = "Es wurde eine ungültige IBAN-Kontonummer angegeben.";
                            break;
                        }
                    case 204:
                        {
                            getErrorMsg = "Es wurde eine ungültige BIC angegeben.";
                            break;
                        }
                    case 205:
                        {
                            getErrorMsg = "Es wurde kein gültiger Name für den Initiator (Auftraggeber / Zahlungsanweisender) angegeben.";
                            break;
                        }
                    case 206:
                        {
                            getErrorMsg = "Es wurde kein gültiger Name für den Debitor angegeben.";
                            break;
                        }
                    case 207:
                        {
                            getErrorMsg = "Es wurde kein gültiger Name für den Kreditor angegeben.";
                            break;
                        }
                    case 208:
                        {
                            getErrorMsg = "Beim Aufruf der FileAddRec-Methode wurde kein gültiger Betrag angegeben.";
                            break;
                        }
                    case 209:
                        {
                            getErrorMsg = "Beim Erstellen von Lastschriften wurde keine gültige Gläubiger-Id angegeben.";
                            break;
                        }
                    case 210:
                        {
                            getErrorMsg = "Es wurde kein gültiger Verwendungszweck angegeben.";
                            break;
                        }
                    case 211:
                        {
                            getErrorMsg = "Beim Erstellen von Lastschriften wurde keine gültige Mandats-Id angegeben.";
                            break;
                        }
                    case 212:
                        {
                            getErrorMsg = "Die Daten konnte nicht in die xml-Datei geschrieben werden.";
                            break;
                        }
                    case 213:
                        {
                            getErrorMsg = "Die FileInit-Methode wurde noch nicht aufgerufen.";
                            break;
                        }
                    case 214:
                        {
                            getErrorMsg = "Die FileEnd-methode wurde noch nicht aufgerufen.";
                            break;
                        }
                    case 215:
                        {
                            getErrorMsg = "Die HTML-Datei für den Datenträgeraustausch-Begleitzettel konnte nicht erstellt werden.";
                            break;
                        }
                    case 219:
                        {
                            getErrorMsg = "Ungültige Lastschriftfolge bei einer Mandatsänderung.";
                            break;
                        }
                    case 216:
                        {
                            getErrorMsg = "Die Prüfziffer der IBAN-Kontonummer konnte nicht berechnet werden.";
                            break;
                        }
                    case 217:
                        {
                            getErrorMsg = "Die IBAN-Kontonummer sollte manuell überprüft werden, da die Kontonummer selbst aufgrund fehlender Angabe der Untergruppe nicht eindeutig bestimmbar ist.";
                            break;
                        }
                    case 218:
                        {
                            getErrorMsg = "Keine IBAN-Berechnung möglich, da diese Bankverbindung im Zahlungsverkehr keine Verwendung findet.";
                            break;
                        }
                }
            }

            catch (Exception ex)
            {
                getErrorMsg = "";
            }

            return getErrorMsg;
        }
    }

}
