using System;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia;

[StandardModule]
internal sealed class modGlobals
{
	public const string KriptKey = "<crypt-key>";

	public static object Debug_InfoText;

	public static string? Msg3_Text;

	public static int Msg3_Count;

	private static string mErrors;

	public static Ws_Log cWSLog;

	public static Einst cEinst;

	public static IniFile cIniFile;

	public static DB dbStruktur;

	public static DB dbAdressen;

	public static DB dbDaten;

	public static DB dbMaterial;

	public static DB dbWartung;

	public static DB dbLager;

	public static DB dbAngebot;

	public static DB dbArbeit;

	public static DB dbAuftrag;

	public static DB dbBarverk;

	public static DB dbBestell;

	public static DB dbBlgEinst;

	public static DB dbGAEB;

	public static DB dbGutschr;

	public static DB dbLiefers;

	public static DB dbPacken;

	public static DB dbProjekt;

	public static DB dbRechnung;

	public static DB dbBriefe;

	public static DB dbSet;

	public static DB dbHWSystem;

	public static DB dbHWINI;

	public static object NULL_DATE;

	public static DateTime dNextLongIntevall;

	public const int JSON_NONE = 0;

	public const int JSON_START_OBJECT = 1;

	public const int JSON_START_ARRAY = 2;

	public const int JSON_START_CONSTRUCTOR = 3;

	public const int JSON_PROPERTY_NAME = 4;

	public const int JSON_COMMENT = 5;

	public const int JSON_RAW = 6;

	public const int JSON_INTEGER = 7;

	public const int JSON_FLOAT = 8;

	public const int JSON_STRING = 9;

	public const int JSON_BOOLEAN = 10;

	public const int JSON_NULL = 11;

	public const int JSON_UNDEFINED = 12;

	public const int JSON_END_OBJECT = 13;

	public const int JSON_END_ARRAY = 14;

	public const int JSON_END_CONSTRUCTOR = 15;

	public const int JSON_DATE = 16;

	public const int JSON_BYTES = 17;

	public static string ProBar1_Text { get; set; }

	public static int ProBar1_Value { get; set; }

	public static string ProBar2_Text { get; set; }

	public static int ProBar2_Value { get; set; }

	static modGlobals()
	{
		ProBar1_Text = "";
		ProBar1_Value = 0;
		ProBar2_Text = "";
		ProBar2_Value = 0;
		Msg3_Text = "";
		Msg3_Count = 0;
		mErrors = "";
		NULL_DATE = new DateTime(1900, 1, 1);
	}

	public static object DebugInfo_add(string s)
	{
		object result = null;
		try
		{
			Debug_InfoText = Operators.ConcatenateObject(s + "\r\n", Debug_InfoText);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object Msg3_Set(string sText, int iCountAdd)
	{
		object result = null;
		try
		{
			Msg3_Text = sText;
			Msg3_Count = checked(Msg3_Count + 1);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object Msg3_SetCount(string sText, int iCount)
	{
		object result = null;
		try
		{
			Msg3_Text = sText;
			Msg3_Count = iCount;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object Msg3_Init()
	{
		object result = null;
		try
		{
			Msg3_Text = "";
			Msg3_Count = 0;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object DebugInfo_del()
	{
		object result = null;
		try
		{
			Debug_InfoText = "";
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object AddErrors(string sError)
	{
		object result = null;
		try
		{
			mErrors = mErrors + "\r\n" + sError;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static string GetErrors()
	{
		string result = null;
		try
		{
			result = mErrors;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object delErrors()
	{
		object result = null;
		try
		{
			mErrors = "";
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object ProBar1_set(string sText, int i = 0, int iMax = 0)
	{
		object result = null;
		try
		{
			int value;
			if (iMax != 0)
			{
				value = modAf.c_int(100.0 / (double)iMax * (double)i);
			}
			else
			{
				value = 0;
			}
			if (value > 100)
			{
				value = 100;
			}
			ProBar1_Text = sText;
			ProBar1_Value = value;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static object ProBar2_set(string sText, int i = 0, int iMax = 0, bool bNotZus = false)
	{
		object result = null;
		try
		{
			string text = "";
			int value;
			if (iMax > 0)
			{
				value = modAf.c_int(modAf.c_dbl(100) / (double)iMax * (double)i);
				if (!bNotZus)
				{
					text = " " + Conversions.ToString(i) + " von " + Conversions.ToString(iMax);
				}
			}
			else
			{
				value = 0;
			}
			if (value > 100)
			{
				value = 100;
			}
			ProBar2_Text = sText + text;
			ProBar2_Value = value;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}
}
