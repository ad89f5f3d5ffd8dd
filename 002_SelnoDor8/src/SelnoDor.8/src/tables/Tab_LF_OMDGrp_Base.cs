namespace IxneLia
{
	public abstract class Tab_LF_OMDGrp_Base
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DBGrp;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TableName;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _NoMatch;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _LFGrp;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _ClientID;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _ClientSecret;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _OMD_UrlToken;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _OMD_Url;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _IDS_Version;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IDS_WKS_Support;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IDS_WKE_Support;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IDS_AS_Support;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IDS_HLS_Support;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _IDS_URL;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IDS_EigeneAnmeldung;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _OMD_Grant_type;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _OMD_scope;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OMD_NoCustomerId;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OMD_BildDownload2;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OMD_DokDownload2;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _LfText;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OMD_TokenUserAddKundenNr;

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

		public string LFGrp
		{
			get
			{
				return _LFGrp;
			}
			set
			{
				_LFGrp = value;
			}
		}

		public string ClientID
		{
			get
			{
				return _ClientID;
			}
			set
			{
				_ClientID = value;
			}
		}

		public string ClientSecret
		{
			get
			{
				return _ClientSecret;
			}
			set
			{
				_ClientSecret = value;
			}
		}

		public string OMD_UrlToken
		{
			get
			{
				return _OMD_UrlToken;
			}
			set
			{
				_OMD_UrlToken = value;
			}
		}

		public string OMD_Url
		{
			get
			{
				return _OMD_Url;
			}
			set
			{
				_OMD_Url = value;
			}
		}

		public string IDS_Version
		{
			get
			{
				return _IDS_Version;
			}
			set
			{
				_IDS_Version = value;
			}
		}

		public bool IDS_WKS_Support
		{
			get
			{
				return _IDS_WKS_Support;
			}
			set
			{
				_IDS_WKS_Support = value;
			}
		}

		public bool IDS_WKE_Support
		{
			get
			{
				return _IDS_WKE_Support;
			}
			set
			{
				_IDS_WKE_Support = value;
			}
		}

		public bool IDS_AS_Support
		{
			get
			{
				return _IDS_AS_Support;
			}
			set
			{
				_IDS_AS_Support = value;
			}
		}

		public bool IDS_HLS_Support
		{
			get
			{
				return _IDS_HLS_Support;
			}
			set
			{
				_IDS_HLS_Support = value;
			}
		}

		public string IDS_URL
		{
			get
			{
				return _IDS_URL;
			}
			set
			{
				_IDS_URL = value;
			}
		}

		public bool IDS_EigeneAnmeldung
		{
			get
			{
				return _IDS_EigeneAnmeldung;
			}
			set
			{
				_IDS_EigeneAnmeldung = value;
			}
		}

		public string OMD_Grant_type
		{
			get
			{
				return _OMD_Grant_type;
			}
			set
			{
				_OMD_Grant_type = value;
			}
		}

		public string OMD_scope
		{
			get
			{
				return _OMD_scope;
			}
			set
			{
				_OMD_scope = value;
			}
		}

		public bool OMD_NoCustomerId
		{
			get
			{
				return _OMD_NoCustomerId;
			}
			set
			{
				_OMD_NoCustomerId = value;
			}
		}

		public bool OMD_BildDownload2
		{
			get
			{
				return _OMD_BildDownload2;
			}
			set
			{
				_OMD_BildDownload2 = value;
			}
		}

		public bool OMD_DokDownload2
		{
			get
			{
				return _OMD_DokDownload2;
			}
			set
			{
				_OMD_DokDownload2 = value;
			}
		}

		public string LfText
		{
			get
			{
				return _LfText;
			}
			set
			{
				_LfText = value;
			}
		}

		public bool OMD_TokenUserAddKundenNr
		{
			get
			{
				return _OMD_TokenUserAddKundenNr;
			}
			set
			{
				_OMD_TokenUserAddKundenNr = value;
			}
		}


		public Tab_LF_OMDGrp_Base()
		{
			DBGrp = "ADRESSEN";
			TableName = "LF_OMDGrp";

			NoMatch = false;
			LFGrp = "";
			ClientID = "";
			ClientSecret = "";
			OMD_UrlToken = "";
			OMD_Url = "";
			IDS_Version = "";
			IDS_WKS_Support = false;
			IDS_WKE_Support = false;
			IDS_AS_Support = false;
			IDS_HLS_Support = false;
			IDS_URL = "";
			IDS_EigeneAnmeldung = false;
			OMD_Grant_type = "";
			OMD_scope = "";
			OMD_NoCustomerId = false;
			OMD_BildDownload2 = false;
			OMD_DokDownload2 = false;
			LfText = "";
			OMD_TokenUserAddKundenNr = false;
			modDB.DB_Check_Init(DBGrp);
		}

		public Tab_LF_OMDGrp_Base(string _LFGrp)
		{
			DBGrp = "ADRESSEN";
			TableName = "LF_OMDGrp";

			NoMatch = false;
			LFGrp = "";
			ClientID = "";
			ClientSecret = "";
			OMD_UrlToken = "";
			OMD_Url = "";
			IDS_Version = "";
			IDS_WKS_Support = false;
			IDS_WKE_Support = false;
			IDS_AS_Support = false;
			IDS_HLS_Support = false;
			IDS_URL = "";
			IDS_EigeneAnmeldung = false;
			OMD_Grant_type = "";
			OMD_scope = "";
			OMD_NoCustomerId = false;
			OMD_BildDownload2 = false;
			OMD_DokDownload2 = false;
			LfText = "";
			OMD_TokenUserAddKundenNr = false;

			string sFilter;
			string sPath = "Sub Tab_LF_OMDGrp.new ";
			try
			{
				modDB.DB_Check_Init(DBGrp);

				LFGrp = _LFGrp;

				sFilter = "LFGrp = '" + SqlText(LFGrp) + "'";
				ReadByFilter(sFilter);
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}
		}

		// Maskiert einen Text für ein SQL-Literal in Hochkommas
		private static string SqlText(string sValue)
		{
			string s = sValue ?? "";
			if (modGlobals.dbAdressen.IsMySQL) s = s.Replace("\\", "\\\\");
			return s.Replace("'", "''");
		}

		// -------------------------------------------------------------------------
		// Liest einen Wert aus der Datenbanktabelle
		//
		// Input:   _LFGrp                                  
		// Output:  gefunden=true, nicht gefunden=false               
		//
		// -------------------------------------------------------------------------                         
		public bool Read(string _LFGrp)
		{
			string sFilter;
			string sPath = "Function Tab_LF_OMDGrp.Read ";
			try
			{
				LFGrp = _LFGrp;

				sFilter = "LFGrp = '" + SqlText(LFGrp) + "'";

				ReadByFilter(sFilter);
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return !NoMatch;
		}

		// -------------------------------------------------------------------------
		// Liest einen Wert aus der Datenbanktabelle
		//
		// Input:   Filter                                  
		// Output:  gefunden=true, nicht gefunden=false               
		//
		// -------------------------------------------------------------------------                         
		public bool ReadByFilter(string sFilter, string sOrderBy = "")
		{
			string sPath = "Function Tab_LF_OMDGrp.ReadByFilter " + sFilter;
			try
			{
				if (modGlobals.dbAdressen.IsMySQL) ReadByFilterMySQL(sFilter, sOrderBy);
				else ReadByFilterAccess(sFilter, sOrderBy);
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return !NoMatch;
		}


		// -------------------------------------------------------------------------
		// Liest einen Wert aus der Datenbanktabelle
		//
		// Input:   Filter                                  
		// Output:  gefunden=true, nicht gefunden=false               
		//
		// -------------------------------------------------------------------------                         
		private bool ReadByFilterAccess(string sFilter,string sOrderBy="")
		{


			string sPath = "Function Tab_LF_OMDGrp.ReadByFilterAccess " + sFilter;
			try
			{
				NoMatch = true;

				var connOleDB = modGlobals.dbAdressen.getConnOleDB();
				if (connOleDB != null)
				{
					using (var conn = connOleDB)
					{

						var sSql = "SELECT * FROM " + this.TableName;
						if (Microsoft.VisualBasic.Strings.Len(sFilter) > 0)
						{
							sFilter = Microsoft.VisualBasic.Strings.Replace(sFilter, "*", "%", 1, -1, Microsoft.VisualBasic.CompareMethod.Text);
							sSql = sSql + " WHERE " + sFilter;
						}

						if (Microsoft.VisualBasic.Strings.Len(sOrderBy) > 0) sSql = sSql + " ORDER BY " + sOrderBy;

						using (var cmd = new System.Data.OleDb.OleDbCommand(sSql, conn))
						{

							try
							{
								conn.Open();
								var rdr = cmd.ExecuteReader();

								while (rdr.Read())
								{
									LFGrp = modDB.Col_Str(rdr, "LFGrp");
									ClientID = modDB.Col_Str(rdr, "ClientID");
									ClientSecret = modDB.Col_Str(rdr, "ClientSecret");
									OMD_UrlToken = modDB.Col_Str(rdr, "OMD_UrlToken");
									OMD_Url = modDB.Col_Str(rdr, "OMD_Url");
									IDS_Version = modDB.Col_Str(rdr, "IDS_Version");
									IDS_WKS_Support = modDB.Col_bool(rdr, "IDS_WKS_Support");
									IDS_WKE_Support = modDB.Col_bool(rdr, "IDS_WKE_Support");
									IDS_AS_Support = modDB.Col_bool(rdr, "IDS_AS_Support");
									IDS_HLS_Support = modDB.Col_bool(rdr, "IDS_HLS_Support");
									IDS_URL = modDB.Col_Str(rdr, "IDS_URL");
									IDS_EigeneAnmeldung = modDB.Col_bool(rdr, "IDS_EigeneAnmeldung");
									OMD_Grant_type = modDB.Col_Str(rdr, "OMD_Grant_type");
									OMD_scope = modDB.Col_Str(rdr, "OMD_scope");
									OMD_NoCustomerId = modDB.Col_bool(rdr, "OMD_NoCustomerId");
									OMD_BildDownload2 = modDB.Col_bool(rdr, "OMD_BildDownload2");
									OMD_DokDownload2 = modDB.Col_bool(rdr, "OMD_DokDownload2");
									LfText = modDB.Col_Str(rdr, "LfText");
									OMD_TokenUserAddKundenNr = modDB.Col_bool(rdr, "OMD_TokenUserAddKundenNr");
									NoMatch = false;
									break;
								}
								conn.Close();

							}
							catch (System.Exception ex)
							{
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return (!NoMatch);
		}
		


		// -------------------------------------------------------------------------
		// Liest einen Wert aus der Datenbanktabelle
		//
		// Input:   Filter                                  
		// Output:  gefunden=true, nicht gefunden=false               
		//
		// -------------------------------------------------------------------------                         
		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
		{
			string sPath = "Function Tab_LF_OMDGrp.Read ";
			try
			{
				NoMatch = true;

				var connMySQL = modGlobals.dbAdressen.getConnMySQL();
				if (connMySQL != null)
				{
					using (var conn = connMySQL)
					{

						var sSql = "SELECT * FROM " + this.TableName;
						if (Microsoft.VisualBasic.Strings.Len(sFilter) > 0)
						{
							sFilter = Microsoft.VisualBasic.Strings.Replace(sFilter, "*", "%", 1, -1, Microsoft.VisualBasic.CompareMethod.Text);
							sSql = sSql + " WHERE " + sFilter;
						}

						if (Microsoft.VisualBasic.Strings.Len(sOrderBy) > 0) sSql = sSql + " ORDER BY " + sOrderBy;

						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn)) 
						{ 

							try
							{
								conn.Open();
								var rdr = cmd.ExecuteReader();

								while (rdr.Read())
								{
									LFGrp = modDB.Col_Str(rdr, "LFGrp");
									ClientID = modDB.Col_Str(rdr, "ClientID");
									ClientSecret = modDB.Col_Str(rdr, "ClientSecret");
									OMD_UrlToken = modDB.Col_Str(rdr, "OMD_UrlToken");
									OMD_Url = modDB.Col_Str(rdr, "OMD_Url");
									IDS_Version = modDB.Col_Str(rdr, "IDS_Version");
									IDS_WKS_Support = modDB.Col_bool(rdr, "IDS_WKS_Support");
									IDS_WKE_Support = modDB.Col_bool(rdr, "IDS_WKE_Support");
									IDS_AS_Support = modDB.Col_bool(rdr, "IDS_AS_Support");
									IDS_HLS_Support = modDB.Col_bool(rdr, "IDS_HLS_Support");
									IDS_URL = modDB.Col_Str(rdr, "IDS_URL");
									IDS_EigeneAnmeldung = modDB.Col_bool(rdr, "IDS_EigeneAnmeldung");
									OMD_Grant_type = modDB.Col_Str(rdr, "OMD_Grant_type");
									OMD_scope = modDB.Col_Str(rdr, "OMD_scope");
									OMD_NoCustomerId = modDB.Col_bool(rdr, "OMD_NoCustomerId");
									OMD_BildDownload2 = modDB.Col_bool(rdr, "OMD_BildDownload2");
									OMD_DokDownload2 = modDB.Col_bool(rdr, "OMD_DokDownload2");
									LfText = modDB.Col_Str(rdr, "LfText");
									OMD_TokenUserAddKundenNr = modDB.Col_bool(rdr, "OMD_TokenUserAddKundenNr");
									NoMatch = false;
									break;
								}
								conn.Close();

							}
							catch (System.Exception ex)
							{
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return (!NoMatch);
		}



		// -------------------------------------------------------------------------
		// Schreibt einen neuen Datensatz in die Anwendungstabelle Accessing
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                          
		public bool Insert()
		{
			string sPath = "Function Tab_LF_OMDGrp.Insert ";
			bool bOK = false;

			try
			{
				if (modGlobals.dbAdressen.IsMySQL)
					bOK = InsertMySQL();
				else
					bOK = InsertAccess();
			}
			catch (System.Exception ex )
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}


		// -------------------------------------------------------------------------
		// Schreibt einen neuen Datensatz in die Anwendungstabelle Accessing
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                          
		private bool InsertAccess()
		{
			string sPath = "Function Tab_LF_OMDGrp.InsertAccess ";
			bool bOK = false;

			try
			{
				var connOleDB = modGlobals.dbAdressen.getConnOleDB();
				if (connOleDB != null)
				{
					using (var conn = connOleDB)
					{

						var sSql = "INSERT INTO " + this.TableName + " ([LFGrp], [ClientID], [ClientSecret], [OMD_UrlToken], [OMD_Url], [IDS_Version], [IDS_WKS_Support], [IDS_WKE_Support], [IDS_AS_Support], [IDS_HLS_Support], [IDS_URL], [IDS_EigeneAnmeldung], [OMD_Grant_type], [OMD_scope], [OMD_NoCustomerId], [OMD_BildDownload2], [OMD_DokDownload2], [LfText], [OMD_TokenUserAddKundenNr]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

						using (var cmd = new System.Data.OleDb.OleDbCommand(sSql, conn))
						{

							cmd.Parameters.Add("@LFGrp", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(LFGrp, 50);
							cmd.Parameters.Add("@ClientID", System.Data.OleDb.OleDbType.LongVarChar).Value = ClientID;
							cmd.Parameters.Add("@ClientSecret", System.Data.OleDb.OleDbType.LongVarChar).Value = ClientSecret;
							cmd.Parameters.Add("@OMD_UrlToken", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_UrlToken;
							cmd.Parameters.Add("@OMD_Url", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_Url;
							cmd.Parameters.Add("@IDS_Version", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IDS_Version, 10);
							cmd.Parameters.Add("@IDS_WKS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_WKS_Support;
							cmd.Parameters.Add("@IDS_WKE_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_WKE_Support;
							cmd.Parameters.Add("@IDS_AS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_AS_Support;
							cmd.Parameters.Add("@IDS_HLS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_HLS_Support;
							cmd.Parameters.Add("@IDS_URL", System.Data.OleDb.OleDbType.LongVarChar).Value = IDS_URL;
							cmd.Parameters.Add("@IDS_EigeneAnmeldung", System.Data.OleDb.OleDbType.Boolean).Value = IDS_EigeneAnmeldung;
							cmd.Parameters.Add("@OMD_Grant_type", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Grant_type, 255);
							cmd.Parameters.Add("@OMD_scope", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_scope;
							cmd.Parameters.Add("@OMD_NoCustomerId", System.Data.OleDb.OleDbType.Boolean).Value = OMD_NoCustomerId;
							cmd.Parameters.Add("@OMD_BildDownload2", System.Data.OleDb.OleDbType.Boolean).Value = OMD_BildDownload2;
							cmd.Parameters.Add("@OMD_DokDownload2", System.Data.OleDb.OleDbType.Boolean).Value = OMD_DokDownload2;
							cmd.Parameters.Add("@LfText", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(LfText, 50);
							cmd.Parameters.Add("@OMD_TokenUserAddKundenNr", System.Data.OleDb.OleDbType.Boolean).Value = OMD_TokenUserAddKundenNr;

							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bOK = true;

							}
							catch (System.Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}

		// -------------------------------------------------------------------------
		// Schreibt einen neuen Datensatz in die Anwendungstabelle Accessing
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                          
		private bool InsertMySQL()
		{
			string sPath = "Function Tab_LF_OMDGrp.InsertMySQL ";
			bool bOK = false;

			try
			{
				var connMySQL = modGlobals.dbAdressen.getConnMySQL();
				if (connMySQL != null)
				{
					using (var conn = connMySQL)
					{

						var sSql = "INSERT INTO " + this.TableName + " (`LFGrp`, `ClientID`, `ClientSecret`, `OMD_UrlToken`, `OMD_Url`, `IDS_Version`, `IDS_WKS_Support`, `IDS_WKE_Support`, `IDS_AS_Support`, `IDS_HLS_Support`, `IDS_URL`, `IDS_EigeneAnmeldung`, `OMD_Grant_type`, `OMD_scope`, `OMD_NoCustomerId`, `OMD_BildDownload2`, `OMD_DokDownload2`, `LfText`, `OMD_TokenUserAddKundenNr`) VALUES (@LFGrp, @ClientID, @ClientSecret, @OMD_UrlToken, @OMD_Url, @IDS_Version, @IDS_WKS_Support, @IDS_WKE_Support, @IDS_AS_Support, @IDS_HLS_Support, @IDS_URL, @IDS_EigeneAnmeldung, @OMD_Grant_type, @OMD_scope, @OMD_NoCustomerId, @OMD_BildDownload2, @OMD_DokDownload2, @LfText, @OMD_TokenUserAddKundenNr)";

						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn))
						{

							cmd.Parameters.AddWithValue("@LFGrp", modAf.c_left(LFGrp, 50));
							cmd.Parameters.AddWithValue("@ClientID", ClientID);
							cmd.Parameters.AddWithValue("@ClientSecret", ClientSecret);
							cmd.Parameters.AddWithValue("@OMD_UrlToken", OMD_UrlToken);
							cmd.Parameters.AddWithValue("@OMD_Url", OMD_Url);
							cmd.Parameters.AddWithValue("@IDS_Version", modAf.c_left(IDS_Version, 10));
							cmd.Parameters.AddWithValue("@IDS_WKS_Support", IDS_WKS_Support);
							cmd.Parameters.AddWithValue("@IDS_WKE_Support", IDS_WKE_Support);
							cmd.Parameters.AddWithValue("@IDS_AS_Support", IDS_AS_Support);
							cmd.Parameters.AddWithValue("@IDS_HLS_Support", IDS_HLS_Support);
							cmd.Parameters.AddWithValue("@IDS_URL", IDS_URL);
							cmd.Parameters.AddWithValue("@IDS_EigeneAnmeldung", IDS_EigeneAnmeldung);
							cmd.Parameters.AddWithValue("@OMD_Grant_type", modAf.c_left(OMD_Grant_type, 255));
							cmd.Parameters.AddWithValue("@OMD_scope", OMD_scope);
							cmd.Parameters.AddWithValue("@OMD_NoCustomerId", OMD_NoCustomerId);
							cmd.Parameters.AddWithValue("@OMD_BildDownload2", OMD_BildDownload2);
							cmd.Parameters.AddWithValue("@OMD_DokDownload2", OMD_DokDownload2);
							cmd.Parameters.AddWithValue("@LfText", modAf.c_left(LfText, 50));
							cmd.Parameters.AddWithValue("@OMD_TokenUserAddKundenNr", OMD_TokenUserAddKundenNr);

							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bOK = true;

							}
							catch (System.Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}

		// -------------------------------------------------------------------------
		// Aktualisiert den Datensatz in der Anwendungstabelle Access
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                         
		public bool Update()
		{
			string sPath = "Function Tab_LF_OMDGrp.Update ";
			bool bOK = false;

			try
			{
				if (modGlobals.dbAdressen.IsMySQL)
					bOK = UpdateMySQL();
				else
					bOK = UpdateAccess();
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}



		// -------------------------------------------------------------------------
		// Aktualisiert den Datensatz in der Anwendungstabelle Access
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                         
		public bool  UpdateAccess()
		{
			string sPath = "Function Tab_LF_OMDGrp.Update ";
			bool bOK = false;

			try
			{
				var connOleDB = modGlobals.dbAdressen.getConnOleDB();
				if (connOleDB != null)
				{
					using (var conn = connOleDB)
					{

						var sSql = "UPDATE " + this.TableName + " SET " +
							" [ClientID] = ?, " +
							" [ClientSecret] = ?, " +
							" [OMD_UrlToken] = ?, " +
							" [OMD_Url] = ?, " +
							" [IDS_Version] = ?, " +
							" [IDS_WKS_Support] = ?, " +
							" [IDS_WKE_Support] = ?, " +
							" [IDS_AS_Support] = ?, " +
							" [IDS_HLS_Support] = ?, " +
							" [IDS_URL] = ?, " +
							" [IDS_EigeneAnmeldung] = ?, " +
							" [OMD_Grant_type] = ?, " +
							" [OMD_scope] = ?, " +
							" [OMD_NoCustomerId] = ?, " +
							" [OMD_BildDownload2] = ?, " +
							" [OMD_DokDownload2] = ?, " +
							" [LfText] = ?, " +
							" [OMD_TokenUserAddKundenNr] = ? " +
							" WHERE LFGrp = ?";


						using (var cmd = new System.Data.OleDb.OleDbCommand(sSql, conn))
						{

							cmd.Parameters.Add("@ClientID", System.Data.OleDb.OleDbType.LongVarChar).Value = ClientID;
							cmd.Parameters.Add("@ClientSecret", System.Data.OleDb.OleDbType.LongVarChar).Value = ClientSecret;
							cmd.Parameters.Add("@OMD_UrlToken", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_UrlToken;
							cmd.Parameters.Add("@OMD_Url", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_Url;
							cmd.Parameters.Add("@IDS_Version", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IDS_Version, 10);
							cmd.Parameters.Add("@IDS_WKS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_WKS_Support;
							cmd.Parameters.Add("@IDS_WKE_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_WKE_Support;
							cmd.Parameters.Add("@IDS_AS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_AS_Support;
							cmd.Parameters.Add("@IDS_HLS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_HLS_Support;
							cmd.Parameters.Add("@IDS_URL", System.Data.OleDb.OleDbType.LongVarChar).Value = IDS_URL;
							cmd.Parameters.Add("@IDS_EigeneAnmeldung", System.Data.OleDb.OleDbType.Boolean).Value = IDS_EigeneAnmeldung;
							cmd.Parameters.Add("@OMD_Grant_type", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Grant_type, 255);
							cmd.Parameters.Add("@OMD_scope", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_scope;
							cmd.Parameters.Add("@OMD_NoCustomerId", System.Data.OleDb.OleDbType.Boolean).Value = OMD_NoCustomerId;
							cmd.Parameters.Add("@OMD_BildDownload2", System.Data.OleDb.OleDbType.Boolean).Value = OMD_BildDownload2;
							cmd.Parameters.Add("@OMD_DokDownload2", System.Data.OleDb.OleDbType.Boolean).Value = OMD_DokDownload2;
							cmd.Parameters.Add("@LfText", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(LfText, 50);
							cmd.Parameters.Add("@OMD_TokenUserAddKundenNr", System.Data.OleDb.OleDbType.Boolean).Value = OMD_TokenUserAddKundenNr;
							cmd.Parameters.Add("@LFGrpKey", System.Data.OleDb.OleDbType.VarChar).Value = LFGrp ?? "";

							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bOK = true;

							}
							catch (System.Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}



		// -------------------------------------------------------------------------
		// Aktualisiert den Datensatz in der Anwendungstabelle MySQL
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                         
		private bool UpdateMySQL()
		{
			string sPath = "Function Tab_LF_OMDGrp.Update ";
			bool bOK = false;

			try
			{
				var connMySQL = modGlobals.dbAdressen.getConnMySQL();
				if (connMySQL != null)
				{
					using (var conn = connMySQL)
					{

						var sSql = "UPDATE " + this.TableName + " SET " +
							" `ClientID`=@ClientID, " +
							" `ClientSecret`=@ClientSecret, " +
							" `OMD_UrlToken`=@OMD_UrlToken, " +
							" `OMD_Url`=@OMD_Url, " +
							" `IDS_Version`=@IDS_Version, " +
							" `IDS_WKS_Support`=@IDS_WKS_Support, " +
							" `IDS_WKE_Support`=@IDS_WKE_Support, " +
							" `IDS_AS_Support`=@IDS_AS_Support, " +
							" `IDS_HLS_Support`=@IDS_HLS_Support, " +
							" `IDS_URL`=@IDS_URL, " +
							" `IDS_EigeneAnmeldung`=@IDS_EigeneAnmeldung, " +
							" `OMD_Grant_type`=@OMD_Grant_type, " +
							" `OMD_scope`=@OMD_scope, " +
							" `OMD_NoCustomerId`=@OMD_NoCustomerId, " +
							" `OMD_BildDownload2`=@OMD_BildDownload2, " +
							" `OMD_DokDownload2`=@OMD_DokDownload2, " +
							" `LfText`=@LfText, " +
							" `OMD_TokenUserAddKundenNr`=@OMD_TokenUserAddKundenNr " +
							" WHERE LFGrp = @LFGrpKey";


						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn))
						{

							cmd.Parameters.AddWithValue("@ClientID", ClientID);
							cmd.Parameters.AddWithValue("@ClientSecret", ClientSecret);
							cmd.Parameters.AddWithValue("@OMD_UrlToken", OMD_UrlToken);
							cmd.Parameters.AddWithValue("@OMD_Url", OMD_Url);
							cmd.Parameters.AddWithValue("@IDS_Version", modAf.c_left(IDS_Version, 10));
							cmd.Parameters.AddWithValue("@IDS_WKS_Support", IDS_WKS_Support);
							cmd.Parameters.AddWithValue("@IDS_WKE_Support", IDS_WKE_Support);
							cmd.Parameters.AddWithValue("@IDS_AS_Support", IDS_AS_Support);
							cmd.Parameters.AddWithValue("@IDS_HLS_Support", IDS_HLS_Support);
							cmd.Parameters.AddWithValue("@IDS_URL", IDS_URL);
							cmd.Parameters.AddWithValue("@IDS_EigeneAnmeldung", IDS_EigeneAnmeldung);
							cmd.Parameters.AddWithValue("@OMD_Grant_type", modAf.c_left(OMD_Grant_type, 255));
							cmd.Parameters.AddWithValue("@OMD_scope", OMD_scope);
							cmd.Parameters.AddWithValue("@OMD_NoCustomerId", OMD_NoCustomerId);
							cmd.Parameters.AddWithValue("@OMD_BildDownload2", OMD_BildDownload2);
							cmd.Parameters.AddWithValue("@OMD_DokDownload2", OMD_DokDownload2);
							cmd.Parameters.AddWithValue("@LfText", modAf.c_left(LfText, 50));
							cmd.Parameters.AddWithValue("@OMD_TokenUserAddKundenNr", OMD_TokenUserAddKundenNr);
							cmd.Parameters.AddWithValue("@LFGrpKey", LFGrp ?? "");

							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bOK = true;

							}
							catch (System.Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}


		// -------------------------------------------------------------------------
		// Löscht einen Datensatz aus der Anwendungstabelle Accessing
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                         
		public bool DeleteByFilter(string sFilter)
		{
			string sPath = "Function Tab_LF_OMDGrp.DeleteByFilter ";
			bool bOK = false;

			try
			{
				if (modGlobals.dbSet.IsMySQL)
					bOK = DeleteByFilterMySQL(sFilter);
				else 
					bOK = DeleteByFilterAccess(sFilter);
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}


		// -------------------------------------------------------------------------
		// Löscht einen Datensatz aus der Anwendungstabelle Accessing
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                         
		private bool DeleteByFilterAccess(string sFilter)
		{
			string sPath = "Function Tab_LF_OMDGrp.DeleteByFilterMySQL ";
			bool bOK = false;

			try
			{
				var connOleDB = modGlobals.dbSet.getConnOleDB();
				if (connOleDB != null)
				{
					using (var conn = connOleDB)
					{

						var sSql = "Delete from " + this.TableName + " where " + sFilter;

						using (var cmd = new System.Data.OleDb.OleDbCommand(sSql, conn)) 
						{ 


							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bOK = true;

							}
							catch (System.Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}



		// -------------------------------------------------------------------------
		// Löscht einen Datensatz aus der Anwendungstabelle MySQL
		//
		// Output:  kein Fehler=true, Fehler=false               
		//
		// -------------------------------------------------------------------------                         
		private bool DeleteByFilterMySQL(string sFilter)
		{
			string sPath = "Function Tab_LF_OMDGrp.DeleteByFilterAccess ";
			bool bOK = false;

			try
			{
				var connMySQL = modGlobals.dbSet.getConnMySQL();
				if (connMySQL != null)
				{
					using (var conn = connMySQL)
					{

						var sSql = "Delete  from " + this.TableName + " where " + sFilter;

						using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn)) 
						{ 


							try
							{
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bOK = true;

							}
							catch (System.Exception ex)
							{
								if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
								modSonst.msgError(ex);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				modSonst.msgError(ex);
			}

			return bOK;
		}




	}
}
