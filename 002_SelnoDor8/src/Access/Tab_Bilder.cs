using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia;

public class Tab_Bilder : Tab_Bilder_Base
{
    
    public Tab_Bilder()
    {
    }

    public Tab_Bilder(int _ID) : base(_ID)
    {
    }

    public static int Import(string sQFilename, string sGUID, string sBildnameUser, string sGrp, string sBeschreibung, int iThumpSize)
    {
        int result = 0;
        try
        {
            Tab_Bilder tab_Bilder = new Tab_Bilder();
            if (iThumpSize == 0) iThumpSize = 64;

            tab_Bilder.ReadByFilter("Bildname = '" + Strings.Replace(sGUID, "'", "''") + "'");
            tab_Bilder.BildName = sGUID;
            tab_Bilder.BildType = modAf.File_GetExt(sQFilename);
            string text = tab_Bilder.ImagePath + tab_Bilder.SubPath + tab_Bilder.BildName + "_Orig." + tab_Bilder.BildType;
            if (modAf.File_Copy(sQFilename, text))
            {
                text = tab_Bilder.ImagePath + tab_Bilder.SubPath + tab_Bilder.BildName + ".jpg";
                Cmd09_BMP.BMP_FileVerkleinern(sQFilename, text, 640);
                string text2 = tab_Bilder.ImagePath + tab_Bilder.SubPath + tab_Bilder.BildName + "_th.jpg";
                Cmd09_BMP.BMP_FileVerkleinern(sQFilename, text2, iThumpSize);
                tab_Bilder.BildNameUser = sBildnameUser;
                tab_Bilder.BildGrp = sGrp;
                tab_Bilder.Beschreibung = sBeschreibung;
                tab_Bilder.BildPfad = tab_Bilder.SubPath + tab_Bilder.BildName + ".jpg";
                tab_Bilder.Size = modAf.File_getSize_KB(text);
                if (tab_Bilder.NoMatch)
                {
                    tab_Bilder.Insert();
                }
                else
                {
                    tab_Bilder.Update();
                }

                string bildName = tab_Bilder.BildName;
                tab_Bilder = new Tab_Bilder();
                tab_Bilder.ReadByFilter("Bildname = '" + Strings.Replace(bildName, "'", "''") + "'");
                if (!tab_Bilder.NoMatch)
                {
                    result = tab_Bilder.ID;
                }
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Exception ex2 = ex;
            ProjectData.ClearProjectError();
        }

        return result;
    }

    public string ImagePath
    {
        get
        {
            string result = "";
            try
            {
                result = modGlobals.dbMaterial.PathMDB + "Bilder" + System.IO.Path.DirectorySeparatorChar;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }

    public string SubPath
    {
        get
        {
            string result = "";
            try
            {
                string text = ImagePath;
                result = Conversions.ToString(modAf.Path_Create(text));
                text = text + "Bild" + Strings.Format(DateTime.Today, "yyyy") + "\\";
                result = Conversions.ToString(modAf.Path_Create(text));
                text = text + Strings.Format(DateTime.Today, "MM") + "-" + Strings.Format(DateTime.Today, "dd") + "\\";
                result = Conversions.ToString(modAf.Path_Create(text));
                string stringw = "Bild" + Strings.Format(DateTime.Today, "yyyy") + "\\";
                stringw = stringw + Strings.Format(DateTime.Today, "MM") + "-" + Strings.Format(DateTime.Today, "dd") + "\\";
                result = stringw;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }

    public string FileFullNameTh
    {
        get
        {
            string result = "";
            try
            {
                result = ImagePath + modAf.File_GetPath(BildPfad).Replace('\\', System.IO.Path.DirectorySeparatorChar) + modAf.File_GetName(BildPfad) + "_th." + modAf.File_GetExt(BildPfad);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }

    public string FileFullName
    {
        get
        {
            string result = "";
            try
            {
                result = ImagePath + BildPfad;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }

    public bool FileTh_IsExist
    {
        get
        {
            bool result = false;
            try
            {
                result = modAf.File_isExist(FileFullNameTh);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }

    public bool File_IsExist
    {
        get
        {
            bool result = false;
            try
            {
                result = modAf.File_isExist(FileFullName);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }

    
}
