using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
namespace IxneLia
{
    public class Tab_Artikel : Tab_Artikel_Base
    {
        public Tab_Artikel()
        {
        }
        public Tab_Artikel(string _IdentNr) : base(_IdentNr)
        {
        }
        public static int GetCount(object sFilter)
        {
            int num = 0;
            checked
            {
                try
                {
                    var tab_Artikel = new Tab_Artikel();
                    bool isMySQL = modGlobals.dbMaterial.IsMySQL;
                    if (isMySQL)
                    {
                        num = tab_Artikel.GetCount_MySQL(Conversions.ToString(sFilter));
                    }
                    else
                    {
                        num = tab_Artikel.GetCount_Access(Conversions.ToString(sFilter));
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    ProjectData.ClearProjectError();
                }
                return num;
            }
        }
        public static bool SetDefaultPic(string sIdentNr)
        {
            bool result;
            checked
            {
                bool flag = false;
                try
                {
                    var tab_Artikel = new Tab_Artikel(sIdentNr);
                    bool flag2 = !tab_Artikel.NoMatch;
                    if (flag2)
                    {
                        flag2 = tab_Artikel.BildID == 0;
                        if (flag2)
                        {
                            tab_Artikel.BildID = Tab_ArtikelOMDPictures.GetDefaultPic(sIdentNr);
                            tab_Artikel.Update();
                            Tab_ArtikelBilder.SetKzStandard(sIdentNr, tab_Artikel.BildID);
                        }
                    }
                    flag = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    ProjectData.ClearProjectError();
                }
                result = flag;
                return result;
            }
        }
        public static string GetBildPath_Th(string sIdentNr)
        {
            string result = "False";
            checked
            {
                try
                {
                    var tab_Artikel = new Tab_Artikel(sIdentNr);
                    bool flag = !tab_Artikel.NoMatch;
                    if (flag)
                    {
                        flag = tab_Artikel.BildID != 0;
                        if (flag)
                        {
                            var tab_Bilder = new Tab_Bilder(tab_Artikel.BildID);
                            flag = !tab_Bilder.NoMatch;
                            if (flag)
                            {
                                flag = tab_Bilder.FileTh_IsExist;
                                if (flag)
                                {
                                    result = tab_Bilder.FileFullNameTh;
                                }
                            }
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
        }
        public int GetCount_MySQL(string sFilter)
        {
            int num = 0;
            checked
            {
                try
                {
                    MySql.Data.MySqlClient.MySqlConnection connMySQL = modGlobals.dbMaterial.getConnMySQL();
                    bool flag = !Information.IsNothing(connMySQL);
                    if (flag)
                    {
                        using (connMySQL)
                        {
                            string commandText = modDB.SQL_getCountStr(this.TableName, "IdentNr", sFilter);
                            using (MySql.Data.MySqlClient.MySqlCommand mySqlCommand = new MySql.Data.MySqlClient.MySqlCommand(commandText, connMySQL))
                            {
                                try
                                {
                                    connMySQL.Open();
                                    num = Conversions.ToInteger(mySqlCommand.ExecuteScalar());
                                    connMySQL.Close();
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    Exception ex2 = ex;
                                    modSonst.msgError(ex2);
                                    ProjectData.ClearProjectError();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex3)
                {
                    ProjectData.SetProjectError(ex3);
                    Exception ex2 = ex3;
                    ProjectData.ClearProjectError();
                }
                return num;
            }
        }
        public int GetCount_Access(string sFilter)
        {
            int num = 0;
            checked
            {
                try
                {
                    System.Data.OleDb.OleDbConnection connOleDB = modGlobals.dbMaterial.getConnOleDB();
                    bool flag = !Information.IsNothing(connOleDB);
                    if (flag)
                    {
                        using (connOleDB)
                        {
                            string commandText = modDB.SQL_getCountStr(this.TableName, "IdentNr", sFilter);
                            using (System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(commandText, connOleDB))
                            {
                                try
                                {
                                    connOleDB.Open();
                                    num = Conversions.ToInteger(oleDbCommand.ExecuteScalar());
                                    connOleDB.Close();
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    Exception ex2 = ex;
                                    modSonst.msgError(ex2);
                                    ProjectData.ClearProjectError();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex3)
                {
                    ProjectData.SetProjectError(ex3);
                    Exception ex2 = ex3;
                    ProjectData.ClearProjectError();
                }
                return num;
            }
        }
        public object IDX_Refresh(object bArtikelVolltextMitBemerkungenIntern)
        {
            object result = default;
            string str = "Sub Tab_Artikel.IDX_Refresh ";
            string text;
            string text2;
            checked
            {
                int num = 0;
                try
                {
                    text = Kurztext1 + " " + Kurztext2;
                    bool flag = Conversions.ToBoolean(bArtikelVolltextMitBemerkungenIntern);
                    if (flag)
                    {
                        text = modAf.str_sTrenners(BemerkungenIntern, " ", text);
                    }
                    else { text = modAf.str_sTrenners(text, " ", BemerkungenIntern); }
                    text = Conversions.ToString(IDX_TextTrennen(text, true));
                    while (num < 12)
                    {
                        num++;
                        text2 = modAf.af_txtTrennen(ref text, " ");
                        flag = Strings.Len(text2) > 0;
                        if (flag)
                        {
                            flag = num < 6;
                            if (flag)
                            {
                                text2 = Strings.Left(text2, 10);
                            }
                            else { text2 = Strings.Left(text2, 10); }
                            int num2;
                            int num3 = 0;
                            int num4 = num - 1;
                            for (num2 = 1; num2 <= num4; num2++)
                            {
                                flag = LikeOperator.LikeString(getIDX(num2), text2 + "*", CompareMethod.Text);
                                if (flag)
                                {
                                    num3 = -1;
                                    break;
                                }
                                else
                                {
                                    flag = LikeOperator.LikeString(text2, getIDX(num2) + "*", CompareMethod.Text);
                                    if (flag)
                                    {
                                        setIDX(num2, text2);
                                        num3 = -1;
                                        break;
                                    }
                                }
                            }
                            if (num3 == 0)
                            {
                                flag = Operators.CompareString(modAf.c_str(getIDX(num)), text2, TextCompare: true) != 0;
                                if (flag)
                                {
                                    setIDX(num, text2);
                                }
                            }
                            else
                            {
                                setIDX(num, "");
                                num--;
                            }
                        }
                        else
                        {
                            flag = Strings.Len(getIDX(num)) > 0;
                            if (flag)
                            {
                                setIDX(num, "");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    modSonst.msgError(ex2);
                    ProjectData.ClearProjectError();
                }
                return result;
            }
        }
        public object IDX_TextTrennen(string sText, bool bUmlaute)
        {
            string str = "Sub Tab_Artikel.IDX_TextTrennen ";
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            checked
            {
                try
                {
                    if (bUmlaute)
                    {
                        sText = Strings.Replace(sText, "ß", "ss", 1, -1, CompareMethod.Text);
                        sText = Strings.Replace(sText, "ä", "ae", 1, -1, CompareMethod.Text);
                        sText = Strings.Replace(sText, "ö", "oe", 1, -1, CompareMethod.Text);
                        sText = Strings.Replace(sText, "ü", "ue", 1, -1, CompareMethod.Text);
                        sText = Strings.Replace(sText, "Ä", "AE", 1, -1, CompareMethod.Text);
                        sText = Strings.Replace(sText, "Ö", "OE", 1, -1, CompareMethod.Text);
                        sText = Strings.Replace(sText, "Ü", "UE", 1, -1, CompareMethod.Text);
                    }
                    sText = Strings.Replace(sText, "\r\n", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "-", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "(", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, ")", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "\\", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "=", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "+", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, ":", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "\"", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "'", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "§", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "$", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "%", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "&", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, " * ", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "* ", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "#", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "[", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "]", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "{", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "}", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "~", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, ">", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, "<", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, " x ", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, ". ", " ", 1, -1, CompareMethod.Text);
                    sText = Strings.Replace(sText, ", ", " ", 1, -1, CompareMethod.Text);
                    int num = Strings.Len(sText);
                    int num2 = num;
                    for (int i = 1; i <= num2; i++)
                    {
                        text2 = text4;
                        text4 = Strings.Mid(sText, i, 1);
                        bool flag = i < num;
                        if (flag)
                        {
                            text3 = Strings.Mid(sText, i + 1, 1);
                        }
                        else
                        {
                            text3 = "";
                        }
                        string strB = text4;
                        bool flag2 = Operators.CompareString(strB, " ", TextCompare: true) == 0;
                        if (flag2)
                        {
                            flag2 = Operators.CompareString(text2, " ", TextCompare: true) == 0;
                            if (flag2)
                            {
                                text4 = "";
                            }
                        }
                        else
                        {
                            flag2 = Operators.CompareString(strB, ".", TextCompare: true) == 0 | Operators.CompareString(strB, ",", TextCompare: true) == 0 | Operators.CompareString(strB, "/", TextCompare: true) == 0;
                            if (flag2)
                            {
                                flag2 = Versioned.IsNumeric(text2) & Versioned.IsNumeric(text3);
                                if (flag2)
                                {
                                }
                                else
                                {
                                    text4 = " ";
                                }
                            }
                            else
                            {
                                flag2 = Operators.CompareString(strB, "x", TextCompare: true) == 0;
                                if (flag2)
                                {
                                    flag2 = Versioned.IsNumeric(text2) & Versioned.IsNumeric(text3);
                                    if (flag2)
                                    {
                                        text4 = " ";
                                    }
                                }
                            }
                        }
                        text += text4;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    modSonst.msgError(ex2);
                    ProjectData.ClearProjectError();
                }
                return text;
            }
        }
        public void setIDX(int i, string sValue)
        {
            try
            {
                switch (i)
                {
                    case 1:
                        Idx1 = sValue;
                        break;
                    case 2:
                        Idx2 = sValue;
                        break;
                    case 3:
                        Idx3 = sValue;
                        break;
                    case 4:
                        Idx4 = sValue;
                        break;
                    case 5:
                        Idx5 = sValue;
                        break;
                    case 6:
                        Idx6 = sValue;
                        break;
                    case 7:
                        Idx7 = sValue;
                        break;
                    case 8:
                        Idx8 = sValue;
                        break;
                    case 9:
                        Idx9 = sValue;
                        break;
                    case 10:
                        Idx10 = sValue;
                        break;
                    case 11:
                        idx11 = sValue;
                        break;
                    case 12:
                        idx12 = sValue;
                        break;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }
        public string getIDX(int i)
        {
            string result = "";
            try
            {
                switch (i)
                {
                    case 1:
                        result = Idx1;
                        break;
                    case 2:
                        result = Idx2;
                        break;
                    case 3:
                        result = Idx3;
                        break;
                    case 4:
                        result = Idx4;
                        break;
                    case 5:
                        result = Idx5;
                        break;
                    case 6:
                        result = Idx6;
                        break;
                    case 7:
                        result = Idx7;
                        break;
                    case 8:
                        result = Idx8;
                        break;
                    case 9:
                        result = Idx9;
                        break;
                    case 10:
                        result = Idx10;
                        break;
                    case 11:
                        result = idx11;
                        break;
                    case 12:
                        result = idx12;
                        break;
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
    }
}
