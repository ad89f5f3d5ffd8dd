using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using IxneLia.My;

namespace IxneLia;

[StandardModule]
internal sealed class modSonst
{
	public static void msgError(Exception ex, string sErrZus, bool bWithTrace = false)
	{
		try
		{
			string text = modAf.str_sNLs(ex.Message, sErrZus);
			if (bWithTrace)
			{
				text = modAf.str_sNLNLs(text, ex.StackTrace);
			}
			Interaction.MsgBox(text, MsgBoxStyle.OkOnly, "PN Tool Hinweismeldung");
			if (!bWithTrace)
			{
				text = modAf.str_sNLNLs(text, ex.StackTrace);
			}
			WriteErrorLog(text);
		}
		catch (Exception ex2)
		{
			ProjectData.SetProjectError(ex2);
			Exception ex3 = ex2;
			ProjectData.ClearProjectError();
		}
	}

	public static void msgError(Exception ex)
	{
		try
		{
			Interaction.MsgBox(ex.Message + "\r\n" + ex.StackTrace, MsgBoxStyle.OkOnly, "PN Tool Hinweismeldung");
			WriteErrorLog(ex);
		}
		catch (Exception ex2)
		{
			ProjectData.SetProjectError(ex2);
			Exception ex3 = ex2;
			ProjectData.ClearProjectError();
		}
	}

	public static void msgError(string sMsg)
	{
		try
		{
			Interaction.MsgBox(sMsg, MsgBoxStyle.OkOnly, "PN Tool Hinweismeldung");
			WriteErrorLog(sMsg);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception ex2 = ex;
			ProjectData.ClearProjectError();
		}
	}

	public static void WriteErrorLog(Exception ex)
	{
		try
		{
			WriteErrorLog(ex.Message + "\r\n" + ex.StackTrace);
		}
		catch (Exception ex2)
		{
			ProjectData.SetProjectError(ex2);
			Exception ex3 = ex2;
			ProjectData.ClearProjectError();
		}
	}

	public static void WriteErrorLog(string ErrorMessage)
	{
		try
		{
			string text = modAf.ApplicationPath() + Path.DirectorySeparatorChar + "Error.txt";
			if (Operators.CompareString(text, "", TextCompare: true) != 0)
			{
				FileInfo fileInfo = new FileInfo(text);
				FileInfo fileInfo2 = fileInfo;
 if ((fileInfo2 != null && fileInfo2.Exists) && fileInfo.Length > 2097152L)
 {
					string destFileName = fileInfo.DirectoryName + Path.DirectorySeparatorChar + Strings.Format(DateAndTime.Now, "yyyy-MM-dd") + "_" + fileInfo.Name;
					fileInfo.MoveTo(destFileName);
				}
				FileStream fileStream = new FileStream(text, FileMode.OpenOrCreate, FileAccess.Write);
				StreamWriter streamWriter = new StreamWriter(fileStream);
				streamWriter.BaseStream.Seek(0L, SeekOrigin.End);
				streamWriter.WriteLine();
				streamWriter.Write(DateAndTime.Now);
				streamWriter.Write(" " + ErrorMessage + "\r\n---------------------------------------------------------------------------------------------------------------------------------");
				streamWriter.Close();
				fileStream.Close();
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception ex2 = ex;
			ProjectData.ClearProjectError();
		}
	}

	public static void DeleteOldErrorFiles()
	{
		try
		{
			IEnumerator<string> enumerator = default(IEnumerator<string>);
			try
			{
				enumerator = MyProject.Computer.FileSystem.GetFiles(modAf.ApplicationPath()).GetEnumerator();
				while (enumerator.MoveNext())
				{
					FileInfo fileInfo = new FileInfo(enumerator.Current);
					if (fileInfo.Name.Contains("Error")
						&& Operators.CompareString(fileInfo.Extension, ".txt", TextCompare: true) == 0
						&& DateTime.Compare(fileInfo.LastAccessTime, DateAndTime.Now.AddDays(-modGlobals.cEinst.DaysToDeleteErrorFiles)) <= 0)
					{
						try
						{
							fileInfo.Delete();
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							msgError(ex);
							ProjectData.ClearProjectError();
						}
					}
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			msgError(ex);
			ProjectData.ClearProjectError();
		}
	}

	public static void WriteError(string sError)
	{
	}

	public static void WriteHis(string sAction)
	{
	}

	public static string FormatBytes(ulong BytesCaller)
	{
		string result;
		try
		{
			double value;
			if (BytesCaller >= 1099511627776uL)
			{
				value = (double)BytesCaller / 1099511627776.0;
				result = Strings.FormatNumber(value, 2) + " TB";
			}
			else if (BytesCaller >= 1073741824uL)
			{
				value = (double)BytesCaller / 1073741824.0;
				result = Strings.FormatNumber(value, 2) + " GB";
			}
			else if (BytesCaller >= 1048576uL)
			{
				value = (double)BytesCaller / 1048576.0;
				result = Strings.FormatNumber(value, 2) + " MB";
			}
			else if (BytesCaller >= 1024uL)
			{
				value = (double)BytesCaller / 1024.0;
				result = Strings.FormatNumber(value, 2) + " KB";
			}
			else
			{
				value = BytesCaller;
				result = Strings.FormatNumber(value, 2) + " Bytes";
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			result = "";
			ProjectData.ClearProjectError();
		}
		return result;
	}
}
