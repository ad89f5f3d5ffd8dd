using System;
using System.ComponentModel;
using System.Data.SQLite;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia;

[StandardModule]
internal sealed class modSQLite
{
	public static SQLiteConnection GetConnection(string File)
	{
		SQLiteConnection sQLiteConnection = null;
		try
		{
			sQLiteConnection = new SQLiteConnection();
			sQLiteConnection.ConnectionString = "Data Source=" + File + ";";
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception ex2 = ex;
			modSonst.msgError(ex2);
			ProjectData.ClearProjectError();
		}
		return sQLiteConnection;
	}

	public static bool Conn_Open(ref SQLiteConnection retConn, string File)
	{
		bool result = false;
		try
		{
			retConn = new SQLiteConnection();
			retConn.ConnectionString = "Data Source=" + File + ";";
			retConn.Open();
			result = true;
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

	public static bool Conn_Close(ref SQLiteConnection retConn)
	{
		bool result = false;
		try
		{
			retConn.Close();
			result = true;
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

	public static bool ExecuteNonQuery(string File, string sql)
	{
		bool result = false;
		try
		{
			SQLiteConnection retConn = new SQLiteConnection();
			if (Conn_Open(ref retConn, File))
			{
				result = ExecuteNonQuery(retConn, sql);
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

	public static bool ExecuteNonQuery(SQLiteConnection conn, string sql)
	{
		bool result = false;
		try
		{
			using SQLiteCommand sQLiteCommand = new SQLiteCommand(sql, conn);
			sQLiteCommand.CommandText = sql;
			sQLiteCommand.ExecuteNonQuery();
			((Component)sQLiteCommand).Dispose();
			result = true;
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

	public static bool CreateDataBase(string File)
	{
		bool result = false;
		try
		{
			SQLiteConnection retConn = null;
			if (Conn_Open(ref retConn, File))
			{
				Conn_Close(ref retConn);
				if (modAf.File_isExist(File))
				{
					result = true;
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
