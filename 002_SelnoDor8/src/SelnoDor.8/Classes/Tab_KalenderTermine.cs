using System;
using Microsoft.VisualBasic;

namespace IxneLia;

public class Tab_KalenderTermine : Tab_KalenderTermine_Base
{
    public Tab_KalenderTermine()
    {
    }

    public Tab_KalenderTermine(int _ID) : base(_ID)
    {
    }

    public Tab_KalenderTermine(string sGoogleUID, int iMitarbNr)
    {
        ReadByFilter("GoogleUID = '" + (sGoogleUID ?? "").Replace("'", "''") + "' and mitarbeiterNr = " + iMitarbNr + " and Not KzAufgabe");
    }

    public bool Delete()
    {
        bool functionReturnValue = false;
        try
        {
            DeleteU();
            Update();
            functionReturnValue = true;
        }
        catch (Exception EX)
        {
        }

        return functionReturnValue;
    }

    public bool DeleteU()
    {
        bool functionReturnValue = false;
        try
        {
            // Kalendereintrag wurde gelöscht - Termin um 100 Jahre in die Vergangenheit verschieben
            // Dadurch kann der Eintrag komplett aus der Maske gelöscht werden.
            string sJetzt = "Gelöscht " + Strings.Format(DateTime.Now, "dd.MM.yyyy HH:mm:ss") + " von Google Sync";
            Beschreibung = sJetzt + Constants.vbCrLf + Constants.vbCrLf + Beschreibung;
            Belegart = "";
            MeldeDatumZeit = modAf.getDBNullDate();
            MeldeDatum = modAf.getDBNullDate();
            MeldeZeit = modAf.getDBNullDate();
            if (DateTime.Compare(VonDatum, DateTime.Now.AddYears(-90)) > 0)
            {
                VonDatum = VonDatum.AddYears(-100);
            }

            if (DateTime.Compare(BisDatum, DateTime.Now.AddYears(-90)) > 0)
            {
                BisDatum = BisDatum.AddYears(-100);
            }

            TransferStatus = 0;
            LastUpdated = DateTime.Now;
            // Serieneinträge aus der Datenbank löschen
            if (IsRecurring)
            {
                IsRecurring = false;
                var objRec = new Tab_KalenderTermineSerie();
                objRec.DeleteByFilter("KalID = " + ID);
                var objRecEx = new Tab_KalenderTermineSerieExceptions();
                objRecEx.DeleteByFilter("KalGUID = '" + modAf.c_GUID2Str(GUID) + "'");
            }

            functionReturnValue = true;
        }
        catch (Exception ex)
        {
        }

        return functionReturnValue;
    }

    public bool isDelete()
    {
        bool functionReturnValue = false;
        try
        {
            if (DateTime.Compare(VonDatum, DateTime.Now.AddYears(-90)) < 0)
            {
                functionReturnValue = true;
            }
        }
        catch (Exception ex)
        {
        }

        return functionReturnValue;
    }
}
