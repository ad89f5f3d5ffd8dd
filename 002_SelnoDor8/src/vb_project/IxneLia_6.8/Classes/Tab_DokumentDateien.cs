using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

#nullable disable
namespace IxneLia
{
  public class Tab_DokumentDateien : Tab_DokumentDateien_Base
  {
    public Tab_DokumentDateien()
    {
    }

    public Tab_DokumentDateien(string _DateiNr)
      : base(_DateiNr)
    {
    }

    public static string ImportArtikelDoc(
      string sQFilename,
      string sDateiBez,
      string sIdentNr,
      string sGrp,
      string sBeschreibung)
    {
      string artikelDoc = "";
      try
      {
        Tab_DokumentDateien tabDokumentDateien = new Tab_DokumentDateien();
        tabDokumentDateien.DateiNr = modAf.GUID_Create();
        tabDokumentDateien.DateiEndung = modAf.File_GetExt(sQFilename);
        tabDokumentDateien.DateiName = tabDokumentDateien.PfadZweig + tabDokumentDateien.DateiNr + "." + tabDokumentDateien.DateiEndung;
        string to = tabDokumentDateien.Pfad + tabDokumentDateien.DateiName;
        if (modAf.File_Copy(sQFilename, to))
        {
          tabDokumentDateien.DateiBez = sDateiBez;
          tabDokumentDateien.Grp = sGrp;
          tabDokumentDateien.Beschreibung = sBeschreibung;
          tabDokumentDateien.Belegart = "Artikel";
          tabDokumentDateien.Objekt = sIdentNr;
          tabDokumentDateien.DatumZeit = DateTime.Now;
          tabDokumentDateien.DateiKByte = modAf.File_getSize_KB(sQFilename);
          tabDokumentDateien.Insert();
          artikelDoc = tabDokumentDateien.DateiNr;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception exception = ex;
        ProjectData.ClearProjectError();
      }
      return artikelDoc;
    }

    public string Pfad
    {
      get
      {
        string pfad = "";
        try
        {
          pfad = modGlobals.dbBriefe.PathMDB + "Dokumente\\";
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          Exception exception = ex;
          ProjectData.ClearProjectError();
        }
        return pfad;
      }
    }

    public string PfadZweig
    {
      get
      {
        string pfadZweig = "";
        try
        {
          string str = Conversions.ToString(this.Pfad);
          pfadZweig = Conversions.ToString(modAf.Path_Create(str));
          string path = str + "Dok" + Strings.Format((object) DateAndTime.Today, "yyyy") + "\\";
          pfadZweig = Conversions.ToString(modAf.Path_Create(path));
          string Path = path + Strings.Format((object) DateAndTime.Today, "MM") + "-" + Strings.Format((object) DateAndTime.Today, "dd") + "\\";
          pfadZweig = Conversions.ToString(modAf.Path_Create(Path));
          string str2 = "Dok" + Strings.Format((object) DateAndTime.Today, "yyyy") + "\\";
          string str3 = str2 + Strings.Format((object) DateAndTime.Today, "MM") + "-" + Strings.Format((object) DateAndTime.Today, "dd") + "\\";
          pfadZweig = str3;
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          Exception exception = ex;
          ProjectData.ClearProjectError();
        }
        return pfadZweig;
      }
    }
  }
}
