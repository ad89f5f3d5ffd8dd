using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia;

[StandardModule]
internal sealed class modAf
{
	#region Konvertierung

	public static string c_str(object o)
	{
		try
		{
			if (o == null || o is DBNull)
				return "";
			return Conversions.ToString(o);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return "";
	}

	public static string c_left(string s, int n)
	{
		if (s == null)
			return "";
		if (n <= 0 || s.Length <= n)
			return s;
		return s.Substring(0, n);
	}

	public static int c_len(string s)
	{
		return Strings.Len(s);
	}

	public static double c_dbl(object o)
	{
		try
		{
			if (o == null || o is DBNull)
				return 0.0;
			if (o is string s && Strings.Len(s.Trim()) == 0)
				return 0.0;
			return Conversions.ToDouble(o);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return 0.0;
	}

	public static int c_int(object o)
	{
		try
		{
			if (o is bool b)
				return b ? -1 : 0;
			return checked((int)Math.Round(c_dbl(o), MidpointRounding.ToEven));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return 0;
	}

	public static long c_lng(object o)
	{
		try
		{
			if (o is long l)
				return l;
			return checked((long)Math.Round(c_dbl(o), MidpointRounding.ToEven));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return 0L;
	}

	public static bool c_bool(object o)
	{
		try
		{
			if (o == null || o is DBNull)
				return false;
			if (o is string s && Strings.Len(s.Trim()) == 0)
				return false;
			return Conversions.ToBoolean(o);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return false;
	}

	public static DateTime c_Date(object o)
	{
		try
		{
			if (o is DateTime d)
				return d;
			string s = c_str(o);
			if (Strings.Len(s) != 0)
			{
				if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
					return d;
				if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
					return d;
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return getDBNullDate();
	}

	public static DateTime? c_Time(object o)
	{
		try
		{
			if (o == null || o is DBNull)
				return null;
			DateTime d = c_Date(o);
			return new DateTime(1899, 12, 30).Add(d.TimeOfDay);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return null;
	}

	public static string c_GUID2Str(string g)
	{
		return (g ?? "").Replace("'", "").Replace("{", "").Replace("}", "");
	}

	public static DateTime getDBNullDate()
	{
		return new DateTime(1900, 1, 1);
	}

	#endregion

	#region Strings

	public static string str_sNLs(string a, string b, int x = 0)
	{
		return str_sTrenners(a, "\r\n", b);
	}

	public static string str_sNLNLs(string a, string b, int x = 0)
	{
		return str_sTrenners(a, "\r\n\r\n", b);
	}

	public static string str_sLeers(string a, string b)
	{
		return str_sTrenners(a, " ", b);
	}

	public static string str_sTrenners(string a, string sep, string b)
	{
		if (Strings.Len(a) == 0)
			return b ?? "";
		if (Strings.Len(b) == 0)
			return a;
		return a + sep + b;
	}

	public static string af_txtTrennen(ref string text, string sep)
	{
		string result = "";
		try
		{
			int pos = Strings.InStr(text ?? "", sep);
			if (pos == 0)
			{
				result = text ?? "";
				text = "";
			}
			else
			{
				result = text.Substring(0, pos - 1);
				text = text.Substring(pos - 1 + sep.Length);
			}
		}
		catch (Exception ex)
		{
			modSonst.msgError(ex);
		}
		return result;
	}

	public static string str_Entschluesseln(string s, string key)
	{
		if (Strings.Len(s) == 0)
			return "";
		using var des = new TripleDESCryptoServiceProvider();
		des.Key = TruncateHash(key, 24);
		des.IV = TruncateHash("", 8);
		byte[] data = Convert.FromBase64String(s);
		using var ms = new MemoryStream();
		using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
			cs.Write(data, 0, data.Length);
		return Encoding.Unicode.GetString(ms.ToArray());
	}

	private static byte[] TruncateHash(string key, int length)
	{
		byte[] hash = new SHA1CryptoServiceProvider().ComputeHash(Encoding.Unicode.GetBytes(key));
		Array.Resize(ref hash, length);
		return hash;
	}

	public static string plaintext(string s)
	{
		if (Strings.Len(s) == 0 || !s.TrimStart().StartsWith("{\\rtf", StringComparison.OrdinalIgnoreCase))
			return s ?? "";
		return new Cmd02_RTF().RTF_2PlainTextU(s);
	}

	public static string GUID_Create()
	{
		return Guid.NewGuid().ToString();
	}

	#endregion

	#region Dateien

	public static string ApplicationPath()
	{
		return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, '\\');
	}

	public static bool File_isExist(string sFile)
	{
		return Strings.Len(sFile) != 0 && File.Exists(sFile);
	}

	public static bool File_Delete(string sFile)
	{
		try
		{
			if (File_isExist(sFile))
				File.Delete(sFile);
			return true;
		}
		catch (Exception ex)
		{
			modSonst.msgError(ex);
		}
		return false;
	}

	public static bool File_Copy(string src, string dst)
	{
		try
		{
			File.Copy(src, dst, true);
			return true;
		}
		catch (Exception ex)
		{
			modSonst.msgError(ex);
		}
		return false;
	}

	public static string File_GetExt(string sFile)
	{
		return Path.GetExtension(File_GetFileName(sFile)).TrimStart('.');
	}

	public static string File_GetFileName(string sFile)
	{
		string s = sFile ?? "";
		int pos = Math.Max(s.LastIndexOf('\\'), s.LastIndexOf('/'));
		return s.Substring(pos + 1);
	}

	public static string File_GetName(string sFile)
	{
		return Path.GetFileNameWithoutExtension(File_GetFileName(sFile));
	}

	public static string File_GetPath(string sFile)
	{
		string s = sFile ?? "";
		return s.Substring(0, s.Length - File_GetFileName(s).Length);
	}

	public static string File_ReadAllText(string sFile)
	{
		return File.ReadAllText(sFile);
	}

	public static bool File_WriteAllText(string sFile, string sText, bool bAppend = false)
	{
		if (bAppend)
			File.AppendAllText(sFile, sText);
		else
			File.WriteAllText(sFile, sText);
		return true;
	}

	public static double File_getSize_KB(string sFile)
	{
		try
		{
			return new FileInfo(sFile).Length / 1024.0;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return 0.0;
	}

	public static bool Path_isExist(string sPath)
	{
		return Strings.Len(sPath) != 0 && Directory.Exists(sPath);
	}

	public static object Path_Create(string sPath)
	{
		try
		{
			Directory.CreateDirectory(sPath);
			return sPath;
		}
		catch (Exception ex)
		{
			modSonst.msgError(ex);
		}
		return "";
	}

	public static bool Path_AllFilesDelete(string sPath)
	{
		try
		{
			foreach (string sFile in Directory.GetFiles(sPath))
				File.Delete(sFile);
			return true;
		}
		catch (Exception ex)
		{
			modSonst.msgError(ex);
		}
		return false;
	}

	public static bool zipCreate(string zipFile, string sFile)
	{
		try
		{
			File_Delete(zipFile);
			using ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create);
			zip.CreateEntryFromFile(sFile, File_GetFileName(sFile));
			return true;
		}
		catch (Exception ex)
		{
			modSonst.msgError(ex);
		}
		return false;
	}

	#endregion
}
