using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using System.Windows.Forms;

namespace IxneLia
{
	public abstract class Tab_FrmFld_Base
	{
        // Datenfelder
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DBGrp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TableName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _NoMatch;
        // Allgemeine Datenfelder
        // Datenfelder
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _ID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _PageID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _FldName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _ControlType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double _Left;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double _Top;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double _Width;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double _Height;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _BorderColor;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _BorderWidth;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Controlsource;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DefaultValue;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _FldFormat;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _FontName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _FontBold;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _FontItalic;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double _FontSize;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _ForeColor;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _TextAlign;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Multiline;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _RowSource;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _RowSourceType;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Grp;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _SizeMode;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _FileName;
		public string DBGrp
		{
			get
			{
				return _DBGrp;
			}
			set
			{
				_DBGrp = value;
			}
		}
		public string TableName
		{
			get
			{
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
		public bool NoMatch
		{
			get
			{
				return _NoMatch;
			}
			set
			{
				_NoMatch = value;
			}
		}
        // Allgemeine Felder
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public int PageID
		{
			get
			{
				return _PageID;
			}
			set
			{
				_PageID = value;
			}
		}
		public string FldName
		{
			get
			{
				return _FldName;
			}
			set
			{
				_FldName = value;
			}
		}
		public int ControlType
		{
			get
			{
				return _ControlType;
			}
			set
			{
				_ControlType = value;
			}
		}
		public double Left
		{
			get
			{
				return _Left;
			}
			set
			{
				_Left = value;
			}
		}
		public double Top
		{
			get
			{
				return _Top;
			}
			set
			{
				_Top = value;
			}
		}
		public double Width
		{
			get
			{
				return _Width;
			}
			set
			{
				_Width = value;
			}
		}
		public double Height
		{
			get
			{
				return _Height;
			}
			set
			{
				_Height = value;
			}
		}
		public int BorderColor
		{
			get
			{
				return _BorderColor;
			}
			set
			{
				_BorderColor = value;
			}
		}
		public int BorderWidth
		{
			get
			{
				return _BorderWidth;
			}
			set
			{
				_BorderWidth = value;
			}
		}
		public string Controlsource
		{
			get
			{
				return _Controlsource;
			}
			set
			{
				_Controlsource = value;
			}
		}
		public string DefaultValue
		{
			get
			{
				return _DefaultValue;
			}
			set
			{
				_DefaultValue = value;
			}
		}
		public string FldFormat
		{
			get
			{
				return _FldFormat;
			}
			set
			{
				_FldFormat = value;
			}
		}
		public string FontName
		{
			get
			{
				return _FontName;
			}
			set
			{
				_FontName = value;
			}
		}
		public bool FontBold
		{
			get
			{
				return _FontBold;
			}
			set
			{
				_FontBold = value;
			}
		}
		public bool FontItalic
		{
			get
			{
				return _FontItalic;
			}
			set
			{
				_FontItalic = value;
			}
		}
		public double FontSize
		{
			get
			{
				return _FontSize;
			}
			set
			{
				_FontSize = value;
			}
		}
		public int ForeColor
		{
			get
			{
				return _ForeColor;
			}
			set
			{
				_ForeColor = value;
			}
		}
		public int TextAlign
		{
			get
			{
				return _TextAlign;
			}
			set
			{
				_TextAlign = value;
			}
		}
		public bool Multiline
		{
			get
			{
				return _Multiline;
			}
			set
			{
				_Multiline = value;
			}
		}
		public string RowSource
		{
			get
			{
				return _RowSource;
			}
			set
			{
				_RowSource = value;
			}
		}
		public string RowSourceType
		{
			get
			{
				return _RowSourceType;
			}
			set
			{
				_RowSourceType = value;
			}
		}
		public string Grp
		{
			get
			{
				return _Grp;
			}
			set
			{
				_Grp = value;
			}
		}
		public int SizeMode
		{
			get
			{
				return _SizeMode;
			}
			set
			{
				_SizeMode = value;
			}
		}
		public string FileName
		{
			get
			{
				return _FileName;
			}
			set
			{
				_FileName = value;
			}
		}

		public Tab_FrmFld_Base()
		{
            // Datenfelder
			DBGrp = "BRIEFE";
			TableName = "FrmFld";
			NoMatch = false;
            // Allgemeine Datenfelder
            // Datenfelder
			ID = 0;
			PageID = default;
			FldName = "";
			ControlType = default;
			Left = default;
			Top = default;
			Width = default;
			Height = default;
			BorderColor = default;
			BorderWidth = default;
			Controlsource = "";
			DefaultValue = "";
			FldFormat = "";
			FontName = "";
			FontBold = default;
			FontItalic = default;
			FontSize = default;
			ForeColor = default;
			TextAlign = default;
			Multiline = default;
			RowSource = "";
			RowSourceType = "";
			Grp = "";
			SizeMode = default;
			FileName = "";
			modDB.DB_Check_Init(DBGrp);
		}
		/// <summary>
		/// Beschreibung der Tabelle: mit Vorbelegung über ID
		/// </summary>
		/// <param name="_ID">ID</param>
		public Tab_FrmFld_Base(int _ID)
		{
            // Datenfelder
			DBGrp = "BRIEFE";
			TableName = "FrmFld";
			NoMatch = false;
            // Allgemeine Datenfelder
			ID = 0;
			PageID = default;
			FldName = "";
			ControlType = default;
			Left = default;
			Top = default;
			Width = default;
			Height = default;
			BorderColor = default;
			BorderWidth = default;
			Controlsource = "";
			DefaultValue = "";
			FldFormat = "";
			FontName = "";
			FontBold = default;
			FontItalic = default;
			FontSize = default;
			ForeColor = default;
			TextAlign = default;
			Multiline = default;
			RowSource = "";
			RowSourceType = "";
			Grp = "";
			SizeMode = default;
			FileName = "";
			string m_strDebugSub = "Sub Tab_FrmFld.new ";
			try
			{
				modDB.DB_Check_Init(DBGrp);
				ID = _ID;
				string strFilter = "ID = " + Conversions.ToString(ID);
				ReadByFilter(strFilter);
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
		}
		public bool Read(int _ID)
		{
			string m_strDebugSub = "Function Tab_FrmFld.Read ";
			try
			{
				ID = _ID;
				string strFilter = "ID = " + Conversions.ToString(ID);
				ReadByFilter(strFilter);
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}
		public bool ReadByFilter(string sFilter, string sOrderBy = "")
		{
			string m_strDebugSub = "Function Tab_FrmFld.ReadByFilter " + sFilter;
			try
			{
				if (modGlobals.dbBriefe.IsMySQL)
					ReadByFilterMySQL(sFilter, sOrderBy);
				else
				{
					ReadByFilterAccess(sFilter, sOrderBy);
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}
		private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
		{
			string m_strDebugSub = "Function Tab_FrmFld.ReadByFilterAccess " + sFilter;
			try
			{
				NoMatch = true;
				OleDbConnection conn;
				conn = modGlobals.dbBriefe.getConnOleDB();
				if (!(conn == null))
				{
					using (conn)
					{
						string strSql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
						using (var cmd = new OleDbCommand(strSql, conn))
						{
							try
							{
								conn.Open();
								OleDbDataReader dr = cmd.ExecuteReader();
								ReadData(dr);
								conn.Close();
							}
							catch (Exception ex)
							{
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}
		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
		{
			string m_strDebugSub = "Function Tab_FrmFld.Read ";
			try
			{
				NoMatch = true;
				MySql.Data.MySqlClient.MySqlConnection conn;
				conn = modGlobals.dbBriefe.getConnMySQL();
				if (!(conn == null))
				{
					using (conn)
					{
						string strSql = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(strSql, conn))
						{
							try
							{
								conn.Open();
								MySql.Data.MySqlClient.MySqlDataReader dr = cmd.ExecuteReader();
								ReadData(dr);
								conn.Close();
							}
							catch (Exception ex)
							{
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}

		public bool ReadData(OleDbDataReader dr)
		{
			string m_strDebugSub = "Function Tab_ArtikelTree.ReadData ";
			try
			{
                // Felder zuordnen
				if (dr.Read())
				{
					ID = modDB.Col_int(dr, "ID");
					PageID = modDB.Col_int(dr, "PageID");
					FldName = modDB.Col_Str(dr, "FldName");
					ControlType = modDB.Col_int(dr, "ControlType");
					Left = modDB.Col_dbl(dr, "Left");
					Top = modDB.Col_dbl(dr, "Top");
					Width = modDB.Col_dbl(dr, "Width");
					Height = modDB.Col_dbl(dr, "Height");
					BorderColor = modDB.Col_int(dr, "BorderColor");
					BorderWidth = modDB.Col_int(dr, "BorderWidth");
					Controlsource = modDB.Col_Str(dr, "Controlsource");
					DefaultValue = modDB.Col_Str(dr, "DefaultValue");
					FldFormat = modDB.Col_Str(dr, "FldFormat");
					FontName = modDB.Col_Str(dr, "FontName");
					FontBold = modDB.Col_bool(dr, "FontBold");
					FontItalic = modDB.Col_bool(dr, "FontItalic");
					FontSize = modDB.Col_dbl(dr, "FontSize");
					ForeColor = modDB.Col_int(dr, "ForeColor");
					TextAlign = modDB.Col_int(dr, "TextAlign");
					Multiline = modDB.Col_bool(dr, "Multiline");
					RowSource = modDB.Col_Str(dr, "RowSource");
					RowSourceType = modDB.Col_Str(dr, "RowSourceType");
					Grp = modDB.Col_Str(dr, "Grp");
					SizeMode = modDB.Col_int(dr, "SizeMode");
					FileName = modDB.Col_Str(dr, "FileName");
					NoMatch = false;
				}
				else
				{
					NoMatch = true;
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}
		public bool ReadData(MySql.Data.MySqlClient.MySqlDataReader dr)
		{
			string m_strDebugSub = "Function Tab_ArtikelTree.ReadData ";
			try
			{
                // Felder zuordnen
				if (dr.Read())
				{
					ID = modDB.Col_int(dr, "ID");
					PageID = modDB.Col_int(dr, "PageID");
					FldName = modDB.Col_Str(dr, "FldName");
					ControlType = modDB.Col_int(dr, "ControlType");
					Left = modDB.Col_dbl(dr, "Left");
					Top = modDB.Col_dbl(dr, "Top");
					Width = modDB.Col_dbl(dr, "Width");
					Height = modDB.Col_dbl(dr, "Height");
					BorderColor = modDB.Col_int(dr, "BorderColor");
					BorderWidth = modDB.Col_int(dr, "BorderWidth");
					Controlsource = modDB.Col_Str(dr, "Controlsource");
					DefaultValue = modDB.Col_Str(dr, "DefaultValue");
					FldFormat = modDB.Col_Str(dr, "FldFormat");
					FontName = modDB.Col_Str(dr, "FontName");
					FontBold = modDB.Col_bool(dr, "FontBold");
					FontItalic = modDB.Col_bool(dr, "FontItalic");
					FontSize = modDB.Col_dbl(dr, "FontSize");
					ForeColor = modDB.Col_int(dr, "ForeColor");
					TextAlign = modDB.Col_int(dr, "TextAlign");
					Multiline = modDB.Col_bool(dr, "Multiline");
					RowSource = modDB.Col_Str(dr, "RowSource");
					RowSourceType = modDB.Col_Str(dr, "RowSourceType");
					Grp = modDB.Col_Str(dr, "Grp");
					SizeMode = modDB.Col_int(dr, "SizeMode");
					FileName = modDB.Col_Str(dr, "FileName");
					NoMatch = false;
				}
				else
				{
					NoMatch = true;
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return !NoMatch;
		}
		public bool Insert()
		{
			string m_strDebugSub = "Function Tab_FrmFld.Insert ";
			bool functionReturnValue = false;
			try
			{
				if (modGlobals.dbBriefe.IsMySQL)
					functionReturnValue = InsertMySQL();
				else
				{
					functionReturnValue = InsertAccess();
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
		private bool InsertAccess()
		{
			string m_strDebugSub = "Function Tab_FrmFld.InsertAccess ";
			bool functionReturnValue = false;
			try
			{
				OleDbConnection conn;
				conn = modGlobals.dbBriefe.getConnOleDB();
                if (!(conn == null))
				{
					using (conn)
					{
						string strCmd;
						strCmd = "INSERT INTO " + TableName + " ([PageID], [FldName], [ControlType], [Left], [Top], [Width], [Height], [BorderColor], [BorderWidth], [Controlsource], [DefaultValue], [FldFormat], [FontName], [FontBold], [FontItalic], [FontSize], [ForeColor], [TextAlign], [Multiline], [RowSource], [RowSourceType], [Grp], [SizeMode], [FileName]) " + "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
						using (var cmd = new OleDbCommand(strCmd, conn))
						{
							cmd.Parameters.Add("@PageID", OleDbType.Integer).Value = PageID;
							cmd.Parameters.Add("@FldName", OleDbType.VarChar).Value = modAf.c_left(FldName, 50);
							cmd.Parameters.Add("@ControlType", OleDbType.Integer).Value = ControlType;
							cmd.Parameters.Add("@Left", OleDbType.Double).Value = Left;
							cmd.Parameters.Add("@Top", OleDbType.Double).Value = Top;
							cmd.Parameters.Add("@Width", OleDbType.Double).Value = Width;
							cmd.Parameters.Add("@Height", OleDbType.Double).Value = Height;
							cmd.Parameters.Add("@BorderColor", OleDbType.Integer).Value = BorderColor;
							cmd.Parameters.Add("@BorderWidth", OleDbType.Integer).Value = BorderWidth;
							cmd.Parameters.Add("@Controlsource", OleDbType.VarChar).Value = modAf.c_left(Controlsource, 255);
							cmd.Parameters.Add("@DefaultValue", OleDbType.VarChar).Value = modAf.c_left(DefaultValue, 255);
							cmd.Parameters.Add("@FldFormat", OleDbType.VarChar).Value = modAf.c_left(FldFormat, 50);
							cmd.Parameters.Add("@FontName", OleDbType.VarChar).Value = modAf.c_left(FontName, 50);
							cmd.Parameters.Add("@FontBold", OleDbType.Boolean).Value = FontBold;
							cmd.Parameters.Add("@FontItalic", OleDbType.Boolean).Value = FontItalic;
							cmd.Parameters.Add("@FontSize", OleDbType.Double).Value = FontSize;
							cmd.Parameters.Add("@ForeColor", OleDbType.Integer).Value = ForeColor;
							cmd.Parameters.Add("@TextAlign", OleDbType.Integer).Value = TextAlign;
							cmd.Parameters.Add("@Multiline", OleDbType.Boolean).Value = Multiline;
							cmd.Parameters.Add("@RowSource", OleDbType.LongVarChar).Value = RowSource;
							cmd.Parameters.Add("@RowSourceType", OleDbType.VarChar).Value = modAf.c_left(RowSourceType, 255);
							cmd.Parameters.Add("@Grp", OleDbType.VarChar).Value = modAf.c_left(Grp, 50);
							cmd.Parameters.Add("@SizeMode", OleDbType.Integer).Value = SizeMode;
							cmd.Parameters.Add("@FileName", OleDbType.VarChar).Value = modAf.c_left(FileName, 255);
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								functionReturnValue = true;
							}
							catch (Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
		private bool InsertMySQL()
		{
			string m_strDebugSub = "Function Tab_FrmFld.InsertMySQL ";
			bool functionReturnValue = false;
			try
			{
				MySql.Data.MySqlClient.MySqlConnection conn;
				conn = modGlobals.dbBriefe.getConnMySQL();
                if (!(conn == null))
				{
					using (conn)
					{
						string strCmd;
						strCmd = "INSERT INTO " + TableName + " (`PageID`, `FldName`, `ControlType`, `Left`, `Top`, `Width`, `Height`, `BorderColor`, `BorderWidth`, `Controlsource`, `DefaultValue`, `FldFormat`, `FontName`, `FontBold`, `FontItalic`, `FontSize`, `ForeColor`, `TextAlign`, `Multiline`, `RowSource`, `RowSourceType`, `Grp`, `SizeMode`, `FileName`) " + "VALUES (@PageID, @FldName, @ControlType, @Left, @Top, @Width, @Height, @BorderColor, @BorderWidth, @Controlsource, @DefaultValue, @FldFormat, @FontName, @FontBold, @FontItalic, @FontSize, @ForeColor, @TextAlign, @Multiline, @RowSource, @RowSourceType, @Grp, @SizeMode, @FileName)";
						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(strCmd, conn))
						{
							cmd.Parameters.AddWithValue("@PageID", PageID);
							cmd.Parameters.AddWithValue("@FldName", modAf.c_left(FldName, 50));
							cmd.Parameters.AddWithValue("@ControlType", ControlType);
							cmd.Parameters.AddWithValue("@Left", Left);
							cmd.Parameters.AddWithValue("@Top", Top);
							cmd.Parameters.AddWithValue("@Width", Width);
							cmd.Parameters.AddWithValue("@Height", Height);
							cmd.Parameters.AddWithValue("@BorderColor", BorderColor);
							cmd.Parameters.AddWithValue("@BorderWidth", BorderWidth);
							cmd.Parameters.AddWithValue("@Controlsource", modAf.c_left(Controlsource, 255));
							cmd.Parameters.AddWithValue("@DefaultValue", modAf.c_left(DefaultValue, 255));
							cmd.Parameters.AddWithValue("@FldFormat", modAf.c_left(FldFormat, 50));
							cmd.Parameters.AddWithValue("@FontName", modAf.c_left(FontName, 50));
							cmd.Parameters.AddWithValue("@FontBold", FontBold);
							cmd.Parameters.AddWithValue("@FontItalic", FontItalic);
							cmd.Parameters.AddWithValue("@FontSize", FontSize);
							cmd.Parameters.AddWithValue("@ForeColor", ForeColor);
							cmd.Parameters.AddWithValue("@TextAlign", TextAlign);
							cmd.Parameters.AddWithValue("@Multiline", Multiline);
							cmd.Parameters.AddWithValue("@RowSource", RowSource);
							cmd.Parameters.AddWithValue("@RowSourceType", modAf.c_left(RowSourceType, 255));
							cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 50));
							cmd.Parameters.AddWithValue("@SizeMode", SizeMode);
							cmd.Parameters.AddWithValue("@FileName", modAf.c_left(FileName, 255));
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								functionReturnValue = true;
							}
							catch (Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}

		public bool Update()
		{
			string m_strDebugSub = "Function Tab_FrmFld.Update ";
			bool functionReturnValue = false;
			try
			{
				if (modGlobals.dbBriefe.IsMySQL)
					functionReturnValue = UpdateMySQL();
				else
				{
					functionReturnValue = UpdateAccess();
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
		public bool UpdateAccess()
		{
			string m_strDebugSub = "Function Tab_FrmFld.Update ";
			bool functionReturnValue = false;
			try
			{
				OleDbConnection conn;
				conn = modGlobals.dbBriefe.getConnOleDB();
                if (!(conn == null))
				{
					using (conn)
					{
						string strCmd;
						strCmd = "UPDATE " + TableName;
						strCmd = strCmd + " SET  " + "[ID] = ?, [PageID] = ?, [FldName] = ?, [Grp] = ?, [SizeMode] = ?, [FileName] = ? " + " WHERE ID = " + Conversions.ToString(ID);
						using (var cmd = new OleDbCommand(strCmd, conn))
						{
							cmd.Parameters.Add("@ID", OleDbType.Integer).Value = ID;
							cmd.Parameters.Add("@PageID", OleDbType.Integer).Value = PageID;
							cmd.Parameters.Add("@FldName", OleDbType.VarChar).Value = modAf.c_left(FldName, 50);
							cmd.Parameters.Add("@Grp", OleDbType.VarChar).Value = modAf.c_left(Grp, 50);
							cmd.Parameters.Add("@SizeMode", OleDbType.Integer).Value = SizeMode;
							cmd.Parameters.Add("@FileName", OleDbType.VarChar).Value = modAf.c_left(FileName, 255);
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								functionReturnValue = true;
							}
							catch (Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
		private bool UpdateMySQL()
		{
			string m_strDebugSub = "Function Tab_FrmFld.Update ";
			bool functionReturnValue = false;
			try
			{
				MySql.Data.MySqlClient.MySqlConnection conn;
				conn = modGlobals.dbBriefe.getConnMySQL();
                if (!(conn == null))
				{
					using (conn)
					{
						string strCmd;
						strCmd = "UPDATE " + TableName;
						strCmd = strCmd + " SET  " + "`ID`=@ID, `PageID`=@PageID, `FldName`=@FldName, `Grp`=@Grp, `SizeMode`=@SizeMode, `FileName`=@FileName " + " WHERE ID = " + Conversions.ToString(ID);
						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(strCmd, conn))
						{
							cmd.Parameters.AddWithValue("@ID", ID);
							cmd.Parameters.AddWithValue("@PageID", PageID);
							cmd.Parameters.AddWithValue("@FldName", modAf.c_left(FldName, 50));
							cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 50));
							cmd.Parameters.AddWithValue("@SizeMode", SizeMode);
							cmd.Parameters.AddWithValue("@FileName", modAf.c_left(FileName, 255));
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								functionReturnValue = true;
							}
							catch (Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}

		public bool DeleteByFilter(string sFilter)
		{
			string m_strDebugSub = "Function Tab_FrmFld.DeleteByFilter ";
			bool functionReturnValue = false;
			try
			{
				if (modGlobals.dbSet.IsMySQL)
					functionReturnValue = DeleteByFilterMySQL(sFilter);
				else
				{
					functionReturnValue = DeleteByFilterAccess(sFilter);
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
		private bool DeleteByFilterAccess(string sFilter)
		{
			string m_strDebugSub = "Function Tab_FrmFld.DeleteByFilterMySQL ";
			bool functionReturnValue = false;
			try
			{
				OleDbConnection conn;
				conn = modGlobals.dbSet.getConnOleDB();
                if (!(conn == null))
				{
					using (conn)
					{
						string strCmd;
						strCmd = modDB.SQL_GetDelStr(TableName, sFilter);
						using (var cmd = new OleDbCommand(strCmd, conn))
						{
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								functionReturnValue = true;
							}
							catch (Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
		private bool DeleteByFilterMySQL(string sFilter)
		{
			string m_strDebugSub = "Function Tab_FrmFld.DeleteByFilterAccess ";
			bool functionReturnValue = false;
			try
			{
				MySql.Data.MySqlClient.MySqlConnection conn;
				conn = modGlobals.dbSet.getConnMySQL();
                if (!(conn == null))
				{
					using (conn)
					{
						string strCmd;
						strCmd = modDB.SQL_GetDelStr(TableName, sFilter);
						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(strCmd, conn))
						{
							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								functionReturnValue = true;
							}
							catch (Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				modSonst.msgError(ex);
			}
			return functionReturnValue;
		}
	}
}
