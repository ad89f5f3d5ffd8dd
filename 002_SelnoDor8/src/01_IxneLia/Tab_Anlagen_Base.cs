using System;
using System.Windows.Forms;
using System.Xml;   // for XML-Parser
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Xml.Schema;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace IxneLia
{
	public abstract class Tab_Anlagen_Base
	{
		private string _DBGrp;
		private string _TableName;
		private bool _NoMatch;
		private int _AnlID;
		private int _ObjID;
		private string _GUID;
		private int _AnlTypeID;
		private string _Hinweis;
		private DateTime _LetzteWartung;
		private string _Spezielles;
		private string _Anl01;
		private string _Anl02;
		private string _Anl03;
		private string _Anl04;
		private string _Anl05;
		private string _Anl06;
		private string _Anl07;
		private string _Anl08;
		private string _Anl09;
		private string _Anl10;
		private string _Anl11;
		private string _Anl12;
		private string _Anl13;
		private string _Anl14;
		private string _Anl15;
		private string _Anl16;
		private string _Anl17;
		private string _Anl18;
		private string _Anl19;
		private string _Anl20;
		private string _Anl21;
		private string _Anl22;
		private string _Anl23;
		private string _Anl24;
		private string _Anl25;
		private string _Anl26;
		private string _Anl27;
		private string _Anl28;
		private string _Anl29;
		private string _Anl30;
		private string _Anl31;
		private string _Anl32;
		private string _Anl33;
		private string _Anl34;
		private string _Anl35;
		private string _Anl36;
		private string _Anl37;
		private string _Anl38;
		private string _Anl39;
		private string _Anl40;
		private string _Anl41;
		private string _Anl42;
		private string _Anl43;
		private string _Anl44;
		private string _Anl45;
		private string _Anl46;
		private string _Anl47;
		private string _Anl48;
		private string _Anl49;
		private string _Anl50;
		private string _Anl51;
		private string _Anl52;
		private string _Anl53;
		private string _Anl54;
		private string _Anl55;
		private string _Anl56;
		private string _Anl57;
		private string _Anl58;
		private string _Anl59;
		private string _Anl60;

		public string DBGrp
		{
			get {
				return _DBGrp;
			}
			set {
				_DBGrp = value;
			}
		}

		public string TableName
		{
			get {
				return _TableName;
			}
			set {
				_TableName = value;
			}
		}

		public bool NoMatch
		{
			get {
				return _NoMatch;
			}
			set {
				_NoMatch = value;
			}
		}

		public int AnlID
		{
			get {
				return _AnlID;
			}
			set {
				_AnlID = value;
			}
		}

		public int ObjID
		{
			get {
				return _ObjID;
			}
			set {
				_ObjID = value;
			}
		}

		public string GUID
		{
			get {
				return this._GUID;
			}
			set {
				this._GUID = value;
			}
		}

		public int AnlTypeID
		{
			get {
				return _AnlTypeID;
			}
			set {
				_AnlTypeID = value;
			}
		}

		public string Hinweis
		{
			get {
				return _Hinweis;
			}
			set {
				_Hinweis = value;
			}
		}

		public DateTime LetzteWartung
		{
			get {
				return _LetzteWartung;
			}
			set {
				_LetzteWartung = value;
			}
		}

		public string Spezielles
		{
			get {
				return _Spezielles;
			}
			set {
				_Spezielles = value;
			}
		}

		public string Anl01
		{
			get {
				return _Anl01;
			}
			set {
				_Anl01 = value;
			}
		}

		public string Anl02
		{
			get {
				return _Anl02;
			}
			set {
				_Anl02 = value;
			}
		}

		public string Anl03
		{
			get {
				return _Anl03;
			}
			set {
				_Anl03 = value;
			}
		}

		public string Anl04
		{
			get {
				return _Anl04;
			}
			set {
				_Anl04 = value;
			}
		}

		public string Anl05
		{
			get {
				return _Anl05;
			}
			set {
				_Anl05 = value;
			}
		}

		public string Anl06
		{
			get {
				return _Anl06;
			}
			set {
				_Anl06 = value;
			}
		}

		public string Anl07
		{
			get {
				return _Anl07;
			}
			set {
				_Anl07 = value;
			}
		}

		public string Anl08
		{
			get {
				return _Anl08;
			}
			set {
				_Anl08 = value;
			}
		}

		public string Anl09
		{
			get {
				return _Anl09;
			}
			set {
				_Anl09 = value;
			}
		}

		public string Anl10
		{
			get {
				return _Anl10;
			}
			set {
				_Anl10 = value;
			}
		}

		public string Anl11
		{
			get {
				return _Anl11;
			}
			set {
				_Anl11 = value;
			}
		}

		public string Anl12
		{
			get {
				return _Anl12;
			}
			set {
				_Anl12 = value;
			}
		}

		public string Anl13
		{
			get {
				return _Anl13;
			}
			set {
				_Anl13 = value;
			}
		}

		public string Anl14
		{
			get {
				return _Anl14;
			}
			set {
				_Anl14 = value;
			}
		}

		public string Anl15
		{
			get {
				return _Anl15;
			}
			set {
				_Anl15 = value;
			}
		}

		public string Anl16
		{
			get {
				return _Anl16;
			}
			set {
				_Anl16 = value;
			}
		}

		public string Anl17
		{
			get {
				return _Anl17;
			}
			set {
				_Anl17 = value;
			}
		}

		public string Anl18
		{
			get {
				return _Anl18;
			}
			set {
				_Anl18 = value;
			}
		}

		public string Anl19
		{
			get {
				return _Anl19;
			}
			set {
				_Anl19 = value;
			}
		}

		public string Anl20
		{
			get {
				return _Anl20;
			}
			set {
				_Anl20 = value;
			}
		}

		public string Anl21
		{
			get {
				return _Anl21;
			}
			set {
				_Anl21 = value;
			}
		}

		public string Anl22
		{
			get {
				return _Anl22;
			}
			set {
				_Anl22 = value;
			}
		}

		public string Anl23
		{
			get {
				return _Anl23;
			}
			set {
				_Anl23 = value;
			}
		}

		public string Anl24
		{
			get {
				return _Anl24;
			}
			set {
				_Anl24 = value;
			}
		}

		public string Anl25
		{
			get {
				return _Anl25;
			}
			set {
				_Anl25 = value;
			}
		}

		public string Anl26
		{
			get {
				return _Anl26;
			}
			set {
				_Anl26 = value;
			}
		}

		public string Anl27
		{
			get {
				return _Anl27;
			}
			set {
				_Anl27 = value;
			}
		}

		public string Anl28
		{
			get {
				return _Anl28;
			}
			set {
				_Anl28 = value;
			}
		}

		public string Anl29
		{
			get {
				return _Anl29;
			}
			set {
				_Anl29 = value;
			}
		}

		public string Anl30
		{
			get {
				return _Anl30;
			}
			set {
				_Anl30 = value;
			}
		}

		public string Anl31
		{
			get {
				return _Anl31;
			}
			set {
				_Anl31 = value;
			}
		}

		public string Anl32
		{
			get {
				return _Anl32;
			}
			set {
				_Anl32 = value;
			}
		}

		public string Anl33
		{
			get {
				return _Anl33;
			}
			set {
				_Anl33 = value;
			}
		}

		public string Anl34
		{
			get {
				return _Anl34;
			}
			set {
				_Anl34 = value;
			}
		}

		public string Anl35
		{
			get {
				return _Anl35;
			}
			set {
				_Anl35 = value;
			}
		}

		public string Anl36
		{
			get {
				return _Anl36;
			}
			set {
				_Anl36 = value;
			}
		}

		public string Anl37
		{
			get {
				return _Anl37;
			}
			set {
				_Anl37 = value;
			}
		}

		public string Anl38
		{
			get {
				return _Anl38;
			}
			set {
				_Anl38 = value;
			}
		}

		public string Anl39
		{
			get {
				return _Anl39;
			}
			set {
				_Anl39 = value;
			}
		}

		public string Anl40
		{
			get {
				return _Anl40;
			}
			set {
				_Anl40 = value;
			}
		}

		public string Anl41
		{
			get {
				return _Anl41;
			}
			set {
				_Anl41 = value;
			}
		}

		public string Anl42
		{
			get {
				return _Anl42;
			}
			set {
				_Anl42 = value;
			}
		}

		public string Anl43
		{
			get {
				return _Anl43;
			}
			set {
				_Anl43 = value;
			}
		}

		public string Anl44
		{
			get {
				return _Anl44;
			}
			set {
				_Anl44 = value;
			}
		}

		public string Anl45
		{
			get {
				return _Anl45;
			}
			set {
				_Anl45 = value;
			}
		}

		public string Anl46
		{
			get {
				return _Anl46;
			}
			set {
				_Anl46 = value;
			}
		}

		public string Anl47
		{
			get {
				return _Anl47;
			}
			set {
				_Anl47 = value;
			}
		}

		public string Anl48
		{
			get {
				return _Anl48;
			}
			set {
				_Anl48 = value;
			}
		}

		public string Anl49
		{
			get {
				return _Anl49;
			}
			set {
				_Anl49 = value;
			}
		}

		public string Anl50
		{
			get {
				return _Anl50;
			}
			set {
				_Anl50 = value;
			}
		}

		public string Anl51
		{
			get {
				return _Anl51;
			}
			set {
				_Anl51 = value;
			}
		}

		public string Anl52
		{
			get {
				return _Anl52;
			}
			set {
				_Anl52 = value;
			}
		}

		public string Anl53
		{
			get {
				return _Anl53;
			}
			set {
				_Anl53 = value;
			}
		}

		public string Anl54
		{
			get {
				return _Anl54;
			}
			set {
				_Anl54 = value;
			}
		}

		public string Anl55
		{
			get {
				return _Anl55;
			}
			set {
				_Anl55 = value;
			}
		}

		public string Anl56
		{
			get {
				return _Anl56;
			}
			set {
				_Anl56 = value;
			}
		}

		public string Anl57
		{
			get {
				return _Anl57;
			}
			set {
				_Anl57 = value;
			}
		}

		public string Anl58
		{
			get {
				return _Anl58;
			}
			set {
				_Anl58 = value;
			}
		}

		public string Anl59
		{
			get {
				return _Anl59;
			}
			set {
				_Anl59 = value;
			}
		}

		public string Anl60
		{
			get {
				return _Anl60;
			}
			set {
				_Anl60 = value;
			}
		}

		public Tab_Anlagen_Base()
		{
			DBGrp = "ADRESSEN";
			TableName = "Anlagen";
			NoMatch = false;
			AnlID = 0;
			ObjID = 0;
			GUID = "";
			AnlTypeID = 0;
			Hinweis = "";
			Spezielles = "";
			Anl01 = "";
			Anl02 = "";
			Anl03 = "";
			Anl04 = "";
			Anl05 = "";
			Anl06 = "";
			Anl07 = "";
			Anl08 = "";
			Anl09 = "";
			Anl10 = "";
			Anl11 = "";
			Anl12 = "";
			Anl13 = "";
			Anl14 = "";
			Anl15 = "";
			Anl16 = "";
			Anl17 = "";
			Anl18 = "";
			Anl19 = "";
			Anl20 = "";
			Anl21 = "";
			Anl22 = "";
			Anl23 = "";
			Anl24 = "";
			Anl25 = "";
			Anl26 = "";
			Anl27 = "";
			Anl28 = "";
			Anl29 = "";
			Anl30 = "";
			Anl31 = "";
			Anl32 = "";
			Anl33 = "";
			Anl34 = "";
			Anl35 = "";
			Anl36 = "";
			Anl37 = "";
			Anl38 = "";
			Anl39 = "";
			Anl40 = "";
			Anl41 = "";
			Anl42 = "";
			Anl43 = "";
			Anl44 = "";
			Anl45 = "";
			Anl46 = "";
			Anl47 = "";
			Anl48 = "";
			Anl49 = "";
			Anl50 = "";
			Anl51 = "";
			Anl52 = "";
			Anl53 = "";
			Anl54 = "";
			Anl55 = "";
			Anl56 = "";
			Anl57 = "";
			Anl58 = "";
			Anl59 = "";
			Anl60 = "";
			modDB.DB_Check_Init(DBGrp);
		}

		public Tab_Anlagen_Base(int _AnlID)
		{
			DBGrp = "ADRESSEN";
			TableName = "Anlagen";
			NoMatch = false;
			AnlID = 0;
			ObjID = 0;
			GUID = "";
			AnlTypeID = 0;
			Hinweis = "";
			Spezielles = "";
			Anl01 = "";
			Anl02 = "";
			Anl03 = "";
			Anl04 = "";
			Anl05 = "";
			Anl06 = "";
			Anl07 = "";
			Anl08 = "";
			Anl09 = "";
			Anl10 = "";
			Anl11 = "";
			Anl12 = "";
			Anl13 = "";
			Anl14 = "";
			Anl15 = "";
			Anl16 = "";
			Anl17 = "";
			Anl18 = "";
			Anl19 = "";
			Anl20 = "";
			Anl21 = "";
			Anl22 = "";
			Anl23 = "";
			Anl24 = "";
			Anl25 = "";
			Anl26 = "";
			Anl27 = "";
			Anl28 = "";
			Anl29 = "";
			Anl30 = "";
			Anl31 = "";
			Anl32 = "";
			Anl33 = "";
			Anl34 = "";
			Anl35 = "";
			Anl36 = "";
			Anl37 = "";
			Anl38 = "";
			Anl39 = "";
			Anl40 = "";
			Anl41 = "";
			Anl42 = "";
			Anl43 = "";
			Anl44 = "";
			Anl45 = "";
			Anl46 = "";
			Anl47 = "";
			Anl48 = "";
			Anl49 = "";
			Anl50 = "";
			Anl51 = "";
			Anl52 = "";
			Anl53 = "";
			Anl54 = "";
			Anl55 = "";
			Anl56 = "";
			Anl57 = "";
			Anl58 = "";
			Anl59 = "";
			Anl60 = "";
			string hMod = "Sub Tab_Anlagen.new ";
			try {
				modDB.DB_Check_Init(DBGrp);
				AnlID = _AnlID;
				string sFilter = "AnlID = " + Conversions.ToString(AnlID);
				ReadByFilter(sFilter);
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
		}

		public bool Read(int _AnlID)
		{
			string hMod = "Function Tab_Anlagen.Read ";

			try {
				AnlID = _AnlID;
				string sFilter = "AnlID = " + Conversions.ToString(AnlID);
				ReadByFilter(sFilter);
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}

		public bool ReadByFilter(string sFilter, string sOrderBy = "")
		{
			string hMod = "Function Tab_Anlagen.ReadByFilter " + sFilter;

			try {
				if (modGlobals.dbAdressen.IsMySQL)
					ReadByFilterMySQL(sFilter, sOrderBy);
				else {
					ReadByFilterAccess(sFilter, sOrderBy);
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}

		private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
		{
			string hMod = "Function Tab_Anlagen.ReadByFilterAccess " + sFilter;

			try {
				NoMatch = true;
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
						using (OleDbCommand cmd = new OleDbCommand(SQL, conn)) {
							try {
								conn.Open();
								OleDbDataReader reader = cmd.ExecuteReader();
								ReadData(reader);
								conn.Close();
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}

		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
		{
			string hMod = "Function Tab_Anlagen.Read ";

			try {
				NoMatch = true;

				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
						using (MySqlCommand cmd = new MySqlCommand(SQL, conn)) {
							try {
								conn.Open();
								MySqlDataReader reader = cmd.ExecuteReader();
								ReadData(reader);
								conn.Close();
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}

		public bool ReadData(OleDbDataReader dr)
		{
			string hMod = "Function Tab_ArtikelTree.ReadData ";
			try {
				if (dr.Read()) {
					AnlID = modDB.Col_int(dr, "AnlID");
					ObjID = modDB.Col_int(dr, "ObjID");
					GUID = modDB.Col_Str(dr, "GUID");
					AnlTypeID = modDB.Col_int(dr, "AnlTypeID");
					Hinweis = modDB.Col_Str(dr, "Hinweis");
					LetzteWartung = modDB.Col_date(dr, "LetzteWartung");
					Spezielles = modDB.Col_Str(dr, "Spezielles");
					Anl01 = modDB.Col_Str(dr, "Anl01");
					Anl02 = modDB.Col_Str(dr, "Anl02");
					Anl03 = modDB.Col_Str(dr, "Anl03");
					Anl04 = modDB.Col_Str(dr, "Anl04");
					Anl05 = modDB.Col_Str(dr, "Anl05");
					Anl06 = modDB.Col_Str(dr, "Anl06");
					Anl07 = modDB.Col_Str(dr, "Anl07");
					Anl08 = modDB.Col_Str(dr, "Anl08");
					Anl09 = modDB.Col_Str(dr, "Anl09");
					Anl10 = modDB.Col_Str(dr, "Anl10");
					Anl11 = modDB.Col_Str(dr, "Anl11");
					Anl12 = modDB.Col_Str(dr, "Anl12");
					Anl13 = modDB.Col_Str(dr, "Anl13");
					Anl14 = modDB.Col_Str(dr, "Anl14");
					Anl15 = modDB.Col_Str(dr, "Anl15");
					Anl16 = modDB.Col_Str(dr, "Anl16");
					Anl17 = modDB.Col_Str(dr, "Anl17");
					Anl18 = modDB.Col_Str(dr, "Anl18");
					Anl19 = modDB.Col_Str(dr, "Anl19");
					Anl20 = modDB.Col_Str(dr, "Anl20");
					Anl21 = modDB.Col_Str(dr, "Anl21");
					Anl22 = modDB.Col_Str(dr, "Anl22");
					Anl23 = modDB.Col_Str(dr, "Anl23");
					Anl24 = modDB.Col_Str(dr, "Anl24");
					Anl25 = modDB.Col_Str(dr, "Anl25");
					Anl26 = modDB.Col_Str(dr, "Anl26");
					Anl27 = modDB.Col_Str(dr, "Anl27");
					Anl28 = modDB.Col_Str(dr, "Anl28");
					Anl29 = modDB.Col_Str(dr, "Anl29");
					Anl30 = modDB.Col_Str(dr, "Anl30");
					Anl31 = modDB.Col_Str(dr, "Anl31");
					Anl32 = modDB.Col_Str(dr, "Anl32");
					Anl33 = modDB.Col_Str(dr, "Anl33");
					Anl34 = modDB.Col_Str(dr, "Anl34");
					Anl35 = modDB.Col_Str(dr, "Anl35");
					Anl36 = modDB.Col_Str(dr, "Anl36");
					Anl37 = modDB.Col_Str(dr, "Anl37");
					Anl38 = modDB.Col_Str(dr, "Anl38");
					Anl39 = modDB.Col_Str(dr, "Anl39");
					Anl40 = modDB.Col_Str(dr, "Anl40");
					Anl41 = modDB.Col_Str(dr, "Anl41");
					Anl42 = modDB.Col_Str(dr, "Anl42");
					Anl43 = modDB.Col_Str(dr, "Anl43");
					Anl44 = modDB.Col_Str(dr, "Anl44");
					Anl45 = modDB.Col_Str(dr, "Anl45");
					Anl46 = modDB.Col_Str(dr, "Anl46");
					Anl47 = modDB.Col_Str(dr, "Anl47");
					Anl48 = modDB.Col_Str(dr, "Anl48");
					Anl49 = modDB.Col_Str(dr, "Anl49");
					Anl50 = modDB.Col_Str(dr, "Anl50");
					Anl51 = modDB.Col_Str(dr, "Anl51");
					Anl52 = modDB.Col_Str(dr, "Anl52");
					Anl53 = modDB.Col_Str(dr, "Anl53");
					Anl54 = modDB.Col_Str(dr, "Anl54");
					Anl55 = modDB.Col_Str(dr, "Anl55");
					Anl56 = modDB.Col_Str(dr, "Anl56");
					Anl57 = modDB.Col_Str(dr, "Anl57");
					Anl58 = modDB.Col_Str(dr, "Anl58");
					Anl59 = modDB.Col_Str(dr, "Anl59");
					Anl60 = modDB.Col_Str(dr, "Anl60");
					NoMatch = false;
				}
				else {
					NoMatch = true;
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}

		public bool ReadData(MySqlDataReader dr)
		{
			string hMod = "Function Tab_ArtikelTree.ReadData ";
			try {
				if (dr.Read()) {
					AnlID = modDB.Col_int(dr, "AnlID");
					ObjID = modDB.Col_int(dr, "ObjID");
					GUID = modDB.Col_Str(dr, "GUID");
					AnlTypeID = modDB.Col_int(dr, "AnlTypeID");
					Hinweis = modDB.Col_Str(dr, "Hinweis");
					LetzteWartung = modDB.Col_date(dr, "LetzteWartung");
					Spezielles = modDB.Col_Str(dr, "Spezielles");
					Anl01 = modDB.Col_Str(dr, "Anl01");
					Anl02 = modDB.Col_Str(dr, "Anl02");
					Anl03 = modDB.Col_Str(dr, "Anl03");
					Anl04 = modDB.Col_Str(dr, "Anl04");
					Anl05 = modDB.Col_Str(dr, "Anl05");
					Anl06 = modDB.Col_Str(dr, "Anl06");
					Anl07 = modDB.Col_Str(dr, "Anl07");
					Anl08 = modDB.Col_Str(dr, "Anl08");
					Anl09 = modDB.Col_Str(dr, "Anl09");
					Anl10 = modDB.Col_Str(dr, "Anl10");
					Anl11 = modDB.Col_Str(dr, "Anl11");
					Anl12 = modDB.Col_Str(dr, "Anl12");
					Anl13 = modDB.Col_Str(dr, "Anl13");
					Anl14 = modDB.Col_Str(dr, "Anl14");
					Anl15 = modDB.Col_Str(dr, "Anl15");
					Anl16 = modDB.Col_Str(dr, "Anl16");
					Anl17 = modDB.Col_Str(dr, "Anl17");
					Anl18 = modDB.Col_Str(dr, "Anl18");
					Anl19 = modDB.Col_Str(dr, "Anl19");
					Anl20 = modDB.Col_Str(dr, "Anl20");
					Anl21 = modDB.Col_Str(dr, "Anl21");
					Anl22 = modDB.Col_Str(dr, "Anl22");
					Anl23 = modDB.Col_Str(dr, "Anl23");
					Anl24 = modDB.Col_Str(dr, "Anl24");
					Anl25 = modDB.Col_Str(dr, "Anl25");
					Anl26 = modDB.Col_Str(dr, "Anl26");
					Anl27 = modDB.Col_Str(dr, "Anl27");
					Anl28 = modDB.Col_Str(dr, "Anl28");
					Anl29 = modDB.Col_Str(dr, "Anl29");
					Anl30 = modDB.Col_Str(dr, "Anl30");
					Anl31 = modDB.Col_Str(dr, "Anl31");
					Anl32 = modDB.Col_Str(dr, "Anl32");
					Anl33 = modDB.Col_Str(dr, "Anl33");
					Anl34 = modDB.Col_Str(dr, "Anl34");
					Anl35 = modDB.Col_Str(dr, "Anl35");
					Anl36 = modDB.Col_Str(dr, "Anl36");
					Anl37 = modDB.Col_Str(dr, "Anl37");
					Anl38 = modDB.Col_Str(dr, "Anl38");
					Anl39 = modDB.Col_Str(dr, "Anl39");
					Anl40 = modDB.Col_Str(dr, "Anl40");
					Anl41 = modDB.Col_Str(dr, "Anl41");
					Anl42 = modDB.Col_Str(dr, "Anl42");
					Anl43 = modDB.Col_Str(dr, "Anl43");
					Anl44 = modDB.Col_Str(dr, "Anl44");
					Anl45 = modDB.Col_Str(dr, "Anl45");
					Anl46 = modDB.Col_Str(dr, "Anl46");
					Anl47 = modDB.Col_Str(dr, "Anl47");
					Anl48 = modDB.Col_Str(dr, "Anl48");
					Anl49 = modDB.Col_Str(dr, "Anl49");
					Anl50 = modDB.Col_Str(dr, "Anl50");
					Anl51 = modDB.Col_Str(dr, "Anl51");
					Anl52 = modDB.Col_Str(dr, "Anl52");
					Anl53 = modDB.Col_Str(dr, "Anl53");
					Anl54 = modDB.Col_Str(dr, "Anl54");
					Anl55 = modDB.Col_Str(dr, "Anl55");
					Anl56 = modDB.Col_Str(dr, "Anl56");
					Anl57 = modDB.Col_Str(dr, "Anl57");
					Anl58 = modDB.Col_Str(dr, "Anl58");
					Anl59 = modDB.Col_Str(dr, "Anl59");
					Anl60 = modDB.Col_Str(dr, "Anl60");
					NoMatch = false;
				}
				else {
					NoMatch = true;
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return !NoMatch;
		}

		public bool Insert()
		{
			string hMod = "Function Tab_Anlagen.Insert ";
			bool bRetVal = false;
			try {
				if (modGlobals.dbAdressen.IsMySQL)
					bRetVal = InsertMySQL();
				else {
					bRetVal = InsertAccess();
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}

		private bool InsertAccess()
		{
			string hMod = "Function Tab_Anlagen.InsertAccess ";
			bool bRetVal = false;
			try {
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = "INSERT INTO " + TableName +
									" ([ObjID], [GUID], [AnlTypeID], [Hinweis], [LetzteWartung], [Spezielles], [Anl01], [Anl02], [Anl03], [Anl04], [Anl05], [Anl06], [Anl07], [Anl08], [Anl09], [Anl10], [Anl11], [Anl12], [Anl13], [Anl14], [Anl15], [Anl16], [Anl17], [Anl18], [Anl19], [Anl20], [Anl21], [Anl22], [Anl23], [Anl24], [Anl25], [Anl26], [Anl27], [Anl28], [Anl29], [Anl30], [Anl31], [Anl32], [Anl33], [Anl34], [Anl35], [Anl36], [Anl37], [Anl38], [Anl39], [Anl40], [Anl41], [Anl42], [Anl43], [Anl44], [Anl45], [Anl46], [Anl47], [Anl48], [Anl49], [Anl50], [Anl51], [Anl52], [Anl53], [Anl54], [Anl55], [Anl56], [Anl57], [Anl58], [Anl59], [Anl60]) " +
						"VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";


						using (OleDbCommand cmd = new OleDbCommand(SQL, conn)) {
							cmd.Parameters.Add("@ObjID", OleDbType.Integer).Value = ObjID;
							cmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = modAf.c_left(GUID, 36);
							cmd.Parameters.Add("@AnlTypeID", OleDbType.Integer).Value = AnlTypeID;
							cmd.Parameters.Add("@Hinweis", OleDbType.VarChar).Value = modAf.c_left(Hinweis, 0);
							OleDbCommand cmdDate = cmd;
							modDB.CmdPars_AddDate(ref cmdDate, "LetzteWartung", LetzteWartung);
							cmd.Parameters.Add("@Spezielles", OleDbType.VarChar).Value = modAf.c_left(Spezielles, 0);
							cmd.Parameters.Add("@Anl01", OleDbType.VarChar).Value = modAf.c_left(Anl01, 50);
							cmd.Parameters.Add("@Anl02", OleDbType.VarChar).Value = modAf.c_left(Anl02, 50);
							cmd.Parameters.Add("@Anl03", OleDbType.VarChar).Value = modAf.c_left(Anl03, 50);
							cmd.Parameters.Add("@Anl04", OleDbType.VarChar).Value = modAf.c_left(Anl04, 50);
							cmd.Parameters.Add("@Anl05", OleDbType.VarChar).Value = modAf.c_left(Anl05, 50);
							cmd.Parameters.Add("@Anl06", OleDbType.VarChar).Value = modAf.c_left(Anl06, 50);
							cmd.Parameters.Add("@Anl07", OleDbType.VarChar).Value = modAf.c_left(Anl07, 50);
							cmd.Parameters.Add("@Anl08", OleDbType.VarChar).Value = modAf.c_left(Anl08, 50);
							cmd.Parameters.Add("@Anl09", OleDbType.VarChar).Value = modAf.c_left(Anl09, 50);
							cmd.Parameters.Add("@Anl10", OleDbType.VarChar).Value = modAf.c_left(Anl10, 50);
							cmd.Parameters.Add("@Anl11", OleDbType.VarChar).Value = modAf.c_left(Anl11, 50);
							cmd.Parameters.Add("@Anl12", OleDbType.VarChar).Value = modAf.c_left(Anl12, 50);
							cmd.Parameters.Add("@Anl13", OleDbType.VarChar).Value = modAf.c_left(Anl13, 50);
							cmd.Parameters.Add("@Anl14", OleDbType.VarChar).Value = modAf.c_left(Anl14, 50);
							cmd.Parameters.Add("@Anl15", OleDbType.VarChar).Value = modAf.c_left(Anl15, 50);
							cmd.Parameters.Add("@Anl16", OleDbType.VarChar).Value = modAf.c_left(Anl16, 50);
							cmd.Parameters.Add("@Anl17", OleDbType.VarChar).Value = modAf.c_left(Anl17, 50);
							cmd.Parameters.Add("@Anl18", OleDbType.VarChar).Value = modAf.c_left(Anl18, 50);
							cmd.Parameters.Add("@Anl19", OleDbType.VarChar).Value = modAf.c_left(Anl19, 50);
							cmd.Parameters.Add("@Anl20", OleDbType.VarChar).Value = modAf.c_left(Anl20, 50);
							cmd.Parameters.Add("@Anl21", OleDbType.VarChar).Value = modAf.c_left(Anl21, 50);
							cmd.Parameters.Add("@Anl22", OleDbType.VarChar).Value = modAf.c_left(Anl22, 50);
							cmd.Parameters.Add("@Anl23", OleDbType.VarChar).Value = modAf.c_left(Anl23, 50);
							cmd.Parameters.Add("@Anl24", OleDbType.VarChar).Value = modAf.c_left(Anl24, 50);
							cmd.Parameters.Add("@Anl25", OleDbType.VarChar).Value = modAf.c_left(Anl25, 50);
							cmd.Parameters.Add("@Anl26", OleDbType.VarChar).Value = modAf.c_left(Anl26, 50);
							cmd.Parameters.Add("@Anl27", OleDbType.VarChar).Value = modAf.c_left(Anl27, 50);
							cmd.Parameters.Add("@Anl28", OleDbType.VarChar).Value = modAf.c_left(Anl28, 50);
							cmd.Parameters.Add("@Anl29", OleDbType.VarChar).Value = modAf.c_left(Anl29, 50);
							cmd.Parameters.Add("@Anl30", OleDbType.VarChar).Value = modAf.c_left(Anl30, 50);
							cmd.Parameters.Add("@Anl31", OleDbType.VarChar).Value = modAf.c_left(Anl31, 50);
							cmd.Parameters.Add("@Anl32", OleDbType.VarChar).Value = modAf.c_left(Anl32, 50);
							cmd.Parameters.Add("@Anl33", OleDbType.VarChar).Value = modAf.c_left(Anl33, 50);
							cmd.Parameters.Add("@Anl34", OleDbType.VarChar).Value = modAf.c_left(Anl34, 50);
							cmd.Parameters.Add("@Anl35", OleDbType.VarChar).Value = modAf.c_left(Anl35, 50);
							cmd.Parameters.Add("@Anl36", OleDbType.VarChar).Value = modAf.c_left(Anl36, 50);
							cmd.Parameters.Add("@Anl37", OleDbType.VarChar).Value = modAf.c_left(Anl37, 50);
							cmd.Parameters.Add("@Anl38", OleDbType.VarChar).Value = modAf.c_left(Anl38, 50);
							cmd.Parameters.Add("@Anl39", OleDbType.VarChar).Value = modAf.c_left(Anl39, 50);
							cmd.Parameters.Add("@Anl40", OleDbType.VarChar).Value = modAf.c_left(Anl40, 50);
							cmd.Parameters.Add("@Anl41", OleDbType.VarChar).Value = modAf.c_left(Anl41, 50);
							cmd.Parameters.Add("@Anl42", OleDbType.VarChar).Value = modAf.c_left(Anl42, 50);
							cmd.Parameters.Add("@Anl43", OleDbType.VarChar).Value = modAf.c_left(Anl43, 50);
							cmd.Parameters.Add("@Anl44", OleDbType.VarChar).Value = modAf.c_left(Anl44, 50);
							cmd.Parameters.Add("@Anl45", OleDbType.VarChar).Value = modAf.c_left(Anl45, 50);
							cmd.Parameters.Add("@Anl46", OleDbType.VarChar).Value = modAf.c_left(Anl46, 50);
							cmd.Parameters.Add("@Anl47", OleDbType.VarChar).Value = modAf.c_left(Anl47, 50);
							cmd.Parameters.Add("@Anl48", OleDbType.VarChar).Value = modAf.c_left(Anl48, 50);
							cmd.Parameters.Add("@Anl49", OleDbType.VarChar).Value = modAf.c_left(Anl49, 50);
							cmd.Parameters.Add("@Anl50", OleDbType.VarChar).Value = modAf.c_left(Anl50, 50);
							cmd.Parameters.Add("@Anl51", OleDbType.VarChar).Value = modAf.c_left(Anl51, 50);
							cmd.Parameters.Add("@Anl52", OleDbType.VarChar).Value = modAf.c_left(Anl52, 50);
							cmd.Parameters.Add("@Anl53", OleDbType.VarChar).Value = modAf.c_left(Anl53, 50);
							cmd.Parameters.Add("@Anl54", OleDbType.VarChar).Value = modAf.c_left(Anl54, 50);
							cmd.Parameters.Add("@Anl55", OleDbType.VarChar).Value = modAf.c_left(Anl55, 50);
							cmd.Parameters.Add("@Anl56", OleDbType.VarChar).Value = modAf.c_left(Anl56, 50);
							cmd.Parameters.Add("@Anl57", OleDbType.VarChar).Value = modAf.c_left(Anl57, 50);
							cmd.Parameters.Add("@Anl58", OleDbType.VarChar).Value = modAf.c_left(Anl58, 50);
							cmd.Parameters.Add("@Anl59", OleDbType.VarChar).Value = modAf.c_left(Anl59, 50);
							cmd.Parameters.Add("@Anl60", OleDbType.VarChar).Value = modAf.c_left(Anl60, 50);
							try {
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bRetVal = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				var eIn = ex;
				modSonst.msgError(eIn);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}

		private bool InsertMySQL()
		{
			string hMod = "Function Tab_Anlagen.InsertMySQL ";
			bool bRetVal = false;
			try {
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = "INSERT INTO " + TableName +
									" (`ObjID`, `GUID`, `AnlTypeID`, `Hinweis`, `LetzteWartung`, `Spezielles`, `Anl01`, `Anl02`, `Anl03`, `Anl04`, `Anl05`, `Anl06`, `Anl07`, `Anl08`, `Anl09`, `Anl10`, `Anl11`, `Anl12`, `Anl13`, `Anl14`, `Anl15`, `Anl16`, `Anl17`, `Anl18`, `Anl19`, `Anl20`, `Anl21`, `Anl22`, `Anl23`, `Anl24`, `Anl25`, `Anl26`, `Anl27`, `Anl28`, `Anl29`, `Anl30`, `Anl31`, `Anl32`, `Anl33`, `Anl34`, `Anl35`, `Anl36`, `Anl37`, `Anl38`, `Anl39`, `Anl40`, `Anl41`, `Anl42`, `Anl43`, `Anl44`, `Anl45`, `Anl46`, `Anl47`, `Anl48`, `Anl49`, `Anl50`, `Anl51`, `Anl52`, `Anl53`, `Anl54`, `Anl55`, `Anl56`, `Anl57`, `Anl58`, `Anl59`, `Anl60`) " +
						"VALUES (@ObjID, @GUID, @AnlTypeID, @Hinweis, @LetzteWartung, @Spezielles, @Anl01, @Anl02, @Anl03, @Anl04, @Anl05, @Anl06, @Anl07, @Anl08, @Anl09, @Anl10, @Anl11, @Anl12, @Anl13, @Anl14, @Anl15, @Anl16, @Anl17, @Anl18, @Anl19, @Anl20, @Anl21, @Anl22, @Anl23, @Anl24, @Anl25, @Anl26, @Anl27, @Anl28, @Anl29, @Anl30, @Anl31, @Anl32, @Anl33, @Anl34, @Anl35, @Anl36, @Anl37, @Anl38, @Anl39, @Anl40, @Anl41, @Anl42, @Anl43, @Anl44, @Anl45, @Anl46, @Anl47, @Anl48, @Anl49, @Anl50, @Anl51, @Anl52, @Anl53, @Anl54, @Anl55, @Anl56, @Anl57, @Anl58, @Anl59, @Anl60)";

						using (MySqlCommand cmd = new MySqlCommand(SQL, conn)) {
							cmd.Parameters.AddWithValue("@ObjID", ObjID);
							cmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 36));
							cmd.Parameters.AddWithValue("@AnlTypeID", AnlTypeID);
							cmd.Parameters.AddWithValue("@Hinweis", modAf.c_left(Hinweis, 0));
							MySqlCommand cmdDate = cmd;
							modDB.CmdPars_AddDate(ref cmdDate, "LetzteWartung", LetzteWartung);
							cmd.Parameters.AddWithValue("@Spezielles", modAf.c_left(Spezielles, 0));
							cmd.Parameters.AddWithValue("@Anl01", modAf.c_left(Anl01, 50));
							cmd.Parameters.AddWithValue("@Anl02", modAf.c_left(Anl02, 50));
							cmd.Parameters.AddWithValue("@Anl03", modAf.c_left(Anl03, 50));
							cmd.Parameters.AddWithValue("@Anl04", modAf.c_left(Anl04, 50));
							cmd.Parameters.AddWithValue("@Anl05", modAf.c_left(Anl05, 50));
							cmd.Parameters.AddWithValue("@Anl06", modAf.c_left(Anl06, 50));
							cmd.Parameters.AddWithValue("@Anl07", modAf.c_left(Anl07, 50));
							cmd.Parameters.AddWithValue("@Anl08", modAf.c_left(Anl08, 50));
							cmd.Parameters.AddWithValue("@Anl09", modAf.c_left(Anl09, 50));
							cmd.Parameters.AddWithValue("@Anl10", modAf.c_left(Anl10, 50));
							cmd.Parameters.AddWithValue("@Anl11", modAf.c_left(Anl11, 50));
							cmd.Parameters.AddWithValue("@Anl12", modAf.c_left(Anl12, 50));
							cmd.Parameters.AddWithValue("@Anl13", modAf.c_left(Anl13, 50));
							cmd.Parameters.AddWithValue("@Anl14", modAf.c_left(Anl14, 50));
							cmd.Parameters.AddWithValue("@Anl15", modAf.c_left(Anl15, 50));
							cmd.Parameters.AddWithValue("@Anl16", modAf.c_left(Anl16, 50));
							cmd.Parameters.AddWithValue("@Anl17", modAf.c_left(Anl17, 50));
							cmd.Parameters.AddWithValue("@Anl18", modAf.c_left(Anl18, 50));
							cmd.Parameters.AddWithValue("@Anl19", modAf.c_left(Anl19, 50));
							cmd.Parameters.AddWithValue("@Anl20", modAf.c_left(Anl20, 50));
							cmd.Parameters.AddWithValue("@Anl21", modAf.c_left(Anl21, 50));
							cmd.Parameters.AddWithValue("@Anl22", modAf.c_left(Anl22, 50));
							cmd.Parameters.AddWithValue("@Anl23", modAf.c_left(Anl23, 50));
							cmd.Parameters.AddWithValue("@Anl24", modAf.c_left(Anl24, 50));
							cmd.Parameters.AddWithValue("@Anl25", modAf.c_left(Anl25, 50));
							cmd.Parameters.AddWithValue("@Anl26", modAf.c_left(Anl26, 50));
							cmd.Parameters.AddWithValue("@Anl27", modAf.c_left(Anl27, 50));
							cmd.Parameters.AddWithValue("@Anl28", modAf.c_left(Anl28, 50));
							cmd.Parameters.AddWithValue("@Anl29", modAf.c_left(Anl29, 50));
							cmd.Parameters.AddWithValue("@Anl30", modAf.c_left(Anl30, 50));
							cmd.Parameters.AddWithValue("@Anl31", modAf.c_left(Anl31, 50));
							cmd.Parameters.AddWithValue("@Anl32", modAf.c_left(Anl32, 50));
							cmd.Parameters.AddWithValue("@Anl33", modAf.c_left(Anl33, 50));
							cmd.Parameters.AddWithValue("@Anl34", modAf.c_left(Anl34, 50));
							cmd.Parameters.AddWithValue("@Anl35", modAf.c_left(Anl35, 50));
							cmd.Parameters.AddWithValue("@Anl36", modAf.c_left(Anl36, 50));
							cmd.Parameters.AddWithValue("@Anl37", modAf.c_left(Anl37, 50));
							cmd.Parameters.AddWithValue("@Anl38", modAf.c_left(Anl38, 50));
							cmd.Parameters.AddWithValue("@Anl39", modAf.c_left(Anl39, 50));
							cmd.Parameters.AddWithValue("@Anl40", modAf.c_left(Anl40, 50));
							cmd.Parameters.AddWithValue("@Anl41", modAf.c_left(Anl41, 50));
							cmd.Parameters.AddWithValue("@Anl42", modAf.c_left(Anl42, 50));
							cmd.Parameters.AddWithValue("@Anl43", modAf.c_left(Anl43, 50));
							cmd.Parameters.AddWithValue("@Anl44", modAf.c_left(Anl44, 50));
							cmd.Parameters.AddWithValue("@Anl45", modAf.c_left(Anl45, 50));
							cmd.Parameters.AddWithValue("@Anl46", modAf.c_left(Anl46, 50));
							cmd.Parameters.AddWithValue("@Anl47", modAf.c_left(Anl47, 50));
							cmd.Parameters.AddWithValue("@Anl48", modAf.c_left(Anl48, 50));
							cmd.Parameters.AddWithValue("@Anl49", modAf.c_left(Anl49, 50));
							cmd.Parameters.AddWithValue("@Anl50", modAf.c_left(Anl50, 50));
							cmd.Parameters.AddWithValue("@Anl51", modAf.c_left(Anl51, 50));
							cmd.Parameters.AddWithValue("@Anl52", modAf.c_left(Anl52, 50));
							cmd.Parameters.AddWithValue("@Anl53", modAf.c_left(Anl53, 50));
							cmd.Parameters.AddWithValue("@Anl54", modAf.c_left(Anl54, 50));
							cmd.Parameters.AddWithValue("@Anl55", modAf.c_left(Anl55, 50));
							cmd.Parameters.AddWithValue("@Anl56", modAf.c_left(Anl56, 50));
							cmd.Parameters.AddWithValue("@Anl57", modAf.c_left(Anl57, 50));
							cmd.Parameters.AddWithValue("@Anl58", modAf.c_left(Anl58, 50));
							cmd.Parameters.AddWithValue("@Anl59", modAf.c_left(Anl59, 50));
							cmd.Parameters.AddWithValue("@Anl60", modAf.c_left(Anl60, 50));
							try {
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bRetVal = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				var eIn = ex;
				modSonst.msgError(eIn);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}

		public bool Update()
		{
			string hMod = "Function Tab_Anlagen.Update ";
			bool bRetVal = false;
			try {
				if (modGlobals.dbAdressen.IsMySQL)
					bRetVal = UpdateMySQL();
				else {
					bRetVal = UpdateAccess();
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return bRetVal;
		}

		public bool UpdateAccess()
		{
			string hMod = "Function Tab_Anlagen.Update ";
			bool bRetVal = false;
			try {
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = "UPDATE " + TableName + " SET " +
									" [GUID] = ?, [Hinweis] = ?, [LetzteWartung] = ?, [Spezielles] = ?, [Anl01] = ?, [Anl02] = ?, [Anl03] = ?, [Anl04] = ?, [Anl05] = ?, [Anl06] = ?, [Anl07] = ?, [Anl08] = ?, [Anl09] = ?, [Anl10] = ?, [Anl11] = ?, [Anl12] = ?, [Anl13] = ?, [Anl14] = ?, [Anl15] = ?, [Anl16] = ?, [Anl17] = ?, [Anl18] = ?, [Anl19] = ?, [Anl20] = ?, [Anl21] = ?, [Anl22] = ?, [Anl23] = ?, [Anl24] = ?, [Anl25] = ?, [Anl26] = ?, [Anl27] = ?, [Anl28] = ?, [Anl29] = ?, [Anl30] = ?, [Anl31] = ?, [Anl32] = ?, [Anl33] = ?, [Anl34] = ?, [Anl35] = ?, [Anl36] = ?, [Anl37] = ?, [Anl38] = ?, [Anl39] = ?, [Anl40] = ?, [Anl41] = ?, [Anl42] = ?, [Anl43] = ?, [Anl44] = ?, [Anl45] = ?, [Anl46] = ?, [Anl47] = ?, [Anl48] = ?, [Anl49] = ?, [Anl50] = ?, [Anl51] = ?, [Anl52] = ?, [Anl53] = ?, [Anl54] = ?, [Anl55] = ?, [Anl56] = ?, [Anl57] = ?, [Anl58] = ?, [Anl59] = ?, [Anl60] = ? " +
						" WHERE AnlID = " + Conversions.ToString(AnlID);


						using (OleDbCommand cmd = new OleDbCommand(SQL, conn)) {
							cmd.Parameters.Add("@GUID", OleDbType.VarChar).Value = modAf.c_left(GUID, 36);
							cmd.Parameters.Add("@Hinweis", OleDbType.VarChar).Value = modAf.c_left(Hinweis, 0);
							OleDbCommand cmdDate = cmd;
							modDB.CmdPars_AddDate(ref cmdDate, "LetzteWartung", LetzteWartung);
							cmd.Parameters.Add("@Spezielles", OleDbType.VarChar).Value = modAf.c_left(Spezielles, 0);
							cmd.Parameters.Add("@Anl01", OleDbType.VarChar).Value = modAf.c_left(Anl01, 50);
							cmd.Parameters.Add("@Anl02", OleDbType.VarChar).Value = modAf.c_left(Anl02, 50);
							cmd.Parameters.Add("@Anl03", OleDbType.VarChar).Value = modAf.c_left(Anl03, 50);
							cmd.Parameters.Add("@Anl04", OleDbType.VarChar).Value = modAf.c_left(Anl04, 50);
							cmd.Parameters.Add("@Anl05", OleDbType.VarChar).Value = modAf.c_left(Anl05, 50);
							cmd.Parameters.Add("@Anl06", OleDbType.VarChar).Value = modAf.c_left(Anl06, 50);
							cmd.Parameters.Add("@Anl07", OleDbType.VarChar).Value = modAf.c_left(Anl07, 50);
							cmd.Parameters.Add("@Anl08", OleDbType.VarChar).Value = modAf.c_left(Anl08, 50);
							cmd.Parameters.Add("@Anl09", OleDbType.VarChar).Value = modAf.c_left(Anl09, 50);
							cmd.Parameters.Add("@Anl10", OleDbType.VarChar).Value = modAf.c_left(Anl10, 50);
							cmd.Parameters.Add("@Anl11", OleDbType.VarChar).Value = modAf.c_left(Anl11, 50);
							cmd.Parameters.Add("@Anl12", OleDbType.VarChar).Value = modAf.c_left(Anl12, 50);
							cmd.Parameters.Add("@Anl13", OleDbType.VarChar).Value = modAf.c_left(Anl13, 50);
							cmd.Parameters.Add("@Anl14", OleDbType.VarChar).Value = modAf.c_left(Anl14, 50);
							cmd.Parameters.Add("@Anl15", OleDbType.VarChar).Value = modAf.c_left(Anl15, 50);
							cmd.Parameters.Add("@Anl16", OleDbType.VarChar).Value = modAf.c_left(Anl16, 50);
							cmd.Parameters.Add("@Anl17", OleDbType.VarChar).Value = modAf.c_left(Anl17, 50);
							cmd.Parameters.Add("@Anl18", OleDbType.VarChar).Value = modAf.c_left(Anl18, 50);
							cmd.Parameters.Add("@Anl19", OleDbType.VarChar).Value = modAf.c_left(Anl19, 50);
							cmd.Parameters.Add("@Anl20", OleDbType.VarChar).Value = modAf.c_left(Anl20, 50);
							cmd.Parameters.Add("@Anl21", OleDbType.VarChar).Value = modAf.c_left(Anl21, 50);
							cmd.Parameters.Add("@Anl22", OleDbType.VarChar).Value = modAf.c_left(Anl22, 50);
							cmd.Parameters.Add("@Anl23", OleDbType.VarChar).Value = modAf.c_left(Anl23, 50);
							cmd.Parameters.Add("@Anl24", OleDbType.VarChar).Value = modAf.c_left(Anl24, 50);
							cmd.Parameters.Add("@Anl25", OleDbType.VarChar).Value = modAf.c_left(Anl25, 50);
							cmd.Parameters.Add("@Anl26", OleDbType.VarChar).Value = modAf.c_left(Anl26, 50);
							cmd.Parameters.Add("@Anl27", OleDbType.VarChar).Value = modAf.c_left(Anl27, 50);
							cmd.Parameters.Add("@Anl28", OleDbType.VarChar).Value = modAf.c_left(Anl28, 50);
							cmd.Parameters.Add("@Anl29", OleDbType.VarChar).Value = modAf.c_left(Anl29, 50);
							cmd.Parameters.Add("@Anl30", OleDbType.VarChar).Value = modAf.c_left(Anl30, 50);
							cmd.Parameters.Add("@Anl31", OleDbType.VarChar).Value = modAf.c_left(Anl31, 50);
							cmd.Parameters.Add("@Anl32", OleDbType.VarChar).Value = modAf.c_left(Anl32, 50);
							cmd.Parameters.Add("@Anl33", OleDbType.VarChar).Value = modAf.c_left(Anl33, 50);
							cmd.Parameters.Add("@Anl34", OleDbType.VarChar).Value = modAf.c_left(Anl34, 50);
							cmd.Parameters.Add("@Anl35", OleDbType.VarChar).Value = modAf.c_left(Anl35, 50);
							cmd.Parameters.Add("@Anl36", OleDbType.VarChar).Value = modAf.c_left(Anl36, 50);
							cmd.Parameters.Add("@Anl37", OleDbType.VarChar).Value = modAf.c_left(Anl37, 50);
							cmd.Parameters.Add("@Anl38", OleDbType.VarChar).Value = modAf.c_left(Anl38, 50);
							cmd.Parameters.Add("@Anl39", OleDbType.VarChar).Value = modAf.c_left(Anl39, 50);
							cmd.Parameters.Add("@Anl40", OleDbType.VarChar).Value = modAf.c_left(Anl40, 50);
							cmd.Parameters.Add("@Anl41", OleDbType.VarChar).Value = modAf.c_left(Anl41, 50);
							cmd.Parameters.Add("@Anl42", OleDbType.VarChar).Value = modAf.c_left(Anl42, 50);
							cmd.Parameters.Add("@Anl43", OleDbType.VarChar).Value = modAf.c_left(Anl43, 50);
							cmd.Parameters.Add("@Anl44", OleDbType.VarChar).Value = modAf.c_left(Anl44, 50);
							cmd.Parameters.Add("@Anl45", OleDbType.VarChar).Value = modAf.c_left(Anl45, 50);
							cmd.Parameters.Add("@Anl46", OleDbType.VarChar).Value = modAf.c_left(Anl46, 50);
							cmd.Parameters.Add("@Anl47", OleDbType.VarChar).Value = modAf.c_left(Anl47, 50);
							cmd.Parameters.Add("@Anl48", OleDbType.VarChar).Value = modAf.c_left(Anl48, 50);
							cmd.Parameters.Add("@Anl49", OleDbType.VarChar).Value = modAf.c_left(Anl49, 50);
							cmd.Parameters.Add("@Anl50", OleDbType.VarChar).Value = modAf.c_left(Anl50, 50);
							cmd.Parameters.Add("@Anl51", OleDbType.VarChar).Value = modAf.c_left(Anl51, 50);
							cmd.Parameters.Add("@Anl52", OleDbType.VarChar).Value = modAf.c_left(Anl52, 50);
							cmd.Parameters.Add("@Anl53", OleDbType.VarChar).Value = modAf.c_left(Anl53, 50);
							cmd.Parameters.Add("@Anl54", OleDbType.VarChar).Value = modAf.c_left(Anl54, 50);
							cmd.Parameters.Add("@Anl55", OleDbType.VarChar).Value = modAf.c_left(Anl55, 50);
							cmd.Parameters.Add("@Anl56", OleDbType.VarChar).Value = modAf.c_left(Anl56, 50);
							cmd.Parameters.Add("@Anl57", OleDbType.VarChar).Value = modAf.c_left(Anl57, 50);
							cmd.Parameters.Add("@Anl58", OleDbType.VarChar).Value = modAf.c_left(Anl58, 50);
							cmd.Parameters.Add("@Anl59", OleDbType.VarChar).Value = modAf.c_left(Anl59, 50);
							cmd.Parameters.Add("@Anl60", OleDbType.VarChar).Value = modAf.c_left(Anl60, 50);
							try {
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bRetVal = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				var eIn = ex;
				modSonst.msgError(eIn);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}

		private bool UpdateMySQL()
		{
			string hMod = "Function Tab_Anlagen.Update ";
			bool bRetVal = false;
			try {
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = "UPDATE " + TableName + " SET " +
									" `GUID`=@GUID, `Hinweis`=@Hinweis, `LetzteWartung`=@LetzteWartung, `Spezielles`=@Spezielles, `Anl01`=@Anl01, `Anl02`=@Anl02, `Anl03`=@Anl03, `Anl04`=@Anl04, `Anl05`=@Anl05, `Anl06`=@Anl06, `Anl07`=@Anl07, `Anl08`=@Anl08, `Anl09`=@Anl09, `Anl10`=@Anl10, `Anl11`=@Anl11, `Anl12`=@Anl12, `Anl13`=@Anl13, `Anl14`=@Anl14, `Anl15`=@Anl15, `Anl16`=@Anl16, `Anl17`=@Anl17, `Anl18`=@Anl18, `Anl19`=@Anl19, `Anl20`=@Anl20, `Anl21`=@Anl21, `Anl22`=@Anl22, `Anl23`=@Anl23, `Anl24`=@Anl24, `Anl25`=@Anl25, `Anl26`=@Anl26, `Anl27`=@Anl27, `Anl28`=@Anl28, `Anl29`=@Anl29, `Anl30`=@Anl30, `Anl31`=@Anl31, `Anl32`=@Anl32, `Anl33`=@Anl33, `Anl34`=@Anl34, `Anl35`=@Anl35, `Anl36`=@Anl36, `Anl37`=@Anl37, `Anl38`=@Anl38, `Anl39`=@Anl39, `Anl40`=@Anl40, `Anl41`=@Anl41, `Anl42`=@Anl42, `Anl43`=@Anl43, `Anl44`=@Anl44, `Anl45`=@Anl45, `Anl46`=@Anl46, `Anl47`=@Anl47, `Anl48`=@Anl48, `Anl49`=@Anl49, `Anl50`=@Anl50, `Anl51`=@Anl51, `Anl52`=@Anl52, `Anl53`=@Anl53, `Anl54`=@Anl54, `Anl55`=@Anl55, `Anl56`=@Anl56, `Anl57`=@Anl57, `Anl58`=@Anl58, `Anl59`=@Anl59, `Anl60`=@Anl60 " +
						" WHERE AnlID = " + Conversions.ToString(AnlID);


						using (MySqlCommand cmd = new MySqlCommand(SQL, conn)) {
							cmd.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 36));
							cmd.Parameters.AddWithValue("@Hinweis", modAf.c_left(Hinweis, 0));
							MySqlCommand cmdDate = cmd;
							modDB.CmdPars_AddDate(ref cmdDate, "LetzteWartung", LetzteWartung);
							cmd.Parameters.AddWithValue("@Spezielles", modAf.c_left(Spezielles, 0));
							cmd.Parameters.AddWithValue("@Anl01", modAf.c_left(Anl01, 50));
							cmd.Parameters.AddWithValue("@Anl02", modAf.c_left(Anl02, 50));
							cmd.Parameters.AddWithValue("@Anl03", modAf.c_left(Anl03, 50));
							cmd.Parameters.AddWithValue("@Anl04", modAf.c_left(Anl04, 50));
							cmd.Parameters.AddWithValue("@Anl05", modAf.c_left(Anl05, 50));
							cmd.Parameters.AddWithValue("@Anl06", modAf.c_left(Anl06, 50));
							cmd.Parameters.AddWithValue("@Anl07", modAf.c_left(Anl07, 50));
							cmd.Parameters.AddWithValue("@Anl08", modAf.c_left(Anl08, 50));
							cmd.Parameters.AddWithValue("@Anl09", modAf.c_left(Anl09, 50));
							cmd.Parameters.AddWithValue("@Anl10", modAf.c_left(Anl10, 50));
							cmd.Parameters.AddWithValue("@Anl11", modAf.c_left(Anl11, 50));
							cmd.Parameters.AddWithValue("@Anl12", modAf.c_left(Anl12, 50));
							cmd.Parameters.AddWithValue("@Anl13", modAf.c_left(Anl13, 50));
							cmd.Parameters.AddWithValue("@Anl14", modAf.c_left(Anl14, 50));
							cmd.Parameters.AddWithValue("@Anl15", modAf.c_left(Anl15, 50));
							cmd.Parameters.AddWithValue("@Anl16", modAf.c_left(Anl16, 50));
							cmd.Parameters.AddWithValue("@Anl17", modAf.c_left(Anl17, 50));
							cmd.Parameters.AddWithValue("@Anl18", modAf.c_left(Anl18, 50));
							cmd.Parameters.AddWithValue("@Anl19", modAf.c_left(Anl19, 50));
							cmd.Parameters.AddWithValue("@Anl20", modAf.c_left(Anl20, 50));
							cmd.Parameters.AddWithValue("@Anl21", modAf.c_left(Anl21, 50));
							cmd.Parameters.AddWithValue("@Anl22", modAf.c_left(Anl22, 50));
							cmd.Parameters.AddWithValue("@Anl23", modAf.c_left(Anl23, 50));
							cmd.Parameters.AddWithValue("@Anl24", modAf.c_left(Anl24, 50));
							cmd.Parameters.AddWithValue("@Anl25", modAf.c_left(Anl25, 50));
							cmd.Parameters.AddWithValue("@Anl26", modAf.c_left(Anl26, 50));
							cmd.Parameters.AddWithValue("@Anl27", modAf.c_left(Anl27, 50));
							cmd.Parameters.AddWithValue("@Anl28", modAf.c_left(Anl28, 50));
							cmd.Parameters.AddWithValue("@Anl29", modAf.c_left(Anl29, 50));
							cmd.Parameters.AddWithValue("@Anl30", modAf.c_left(Anl30, 50));
							cmd.Parameters.AddWithValue("@Anl31", modAf.c_left(Anl31, 50));
							cmd.Parameters.AddWithValue("@Anl32", modAf.c_left(Anl32, 50));
							cmd.Parameters.AddWithValue("@Anl33", modAf.c_left(Anl33, 50));
							cmd.Parameters.AddWithValue("@Anl34", modAf.c_left(Anl34, 50));
							cmd.Parameters.AddWithValue("@Anl35", modAf.c_left(Anl35, 50));
							cmd.Parameters.AddWithValue("@Anl36", modAf.c_left(Anl36, 50));
							cmd.Parameters.AddWithValue("@Anl37", modAf.c_left(Anl37, 50));
							cmd.Parameters.AddWithValue("@Anl38", modAf.c_left(Anl38, 50));
							cmd.Parameters.AddWithValue("@Anl39", modAf.c_left(Anl39, 50));
							cmd.Parameters.AddWithValue("@Anl40", modAf.c_left(Anl40, 50));
							cmd.Parameters.AddWithValue("@Anl41", modAf.c_left(Anl41, 50));
							cmd.Parameters.AddWithValue("@Anl42", modAf.c_left(Anl42, 50));
							cmd.Parameters.AddWithValue("@Anl43", modAf.c_left(Anl43, 50));
							cmd.Parameters.AddWithValue("@Anl44", modAf.c_left(Anl44, 50));
							cmd.Parameters.AddWithValue("@Anl45", modAf.c_left(Anl45, 50));
							cmd.Parameters.AddWithValue("@Anl46", modAf.c_left(Anl46, 50));
							cmd.Parameters.AddWithValue("@Anl47", modAf.c_left(Anl47, 50));
							cmd.Parameters.AddWithValue("@Anl48", modAf.c_left(Anl48, 50));
							cmd.Parameters.AddWithValue("@Anl49", modAf.c_left(Anl49, 50));
							cmd.Parameters.AddWithValue("@Anl50", modAf.c_left(Anl50, 50));
							cmd.Parameters.AddWithValue("@Anl51", modAf.c_left(Anl51, 50));
							cmd.Parameters.AddWithValue("@Anl52", modAf.c_left(Anl52, 50));
							cmd.Parameters.AddWithValue("@Anl53", modAf.c_left(Anl53, 50));
							cmd.Parameters.AddWithValue("@Anl54", modAf.c_left(Anl54, 50));
							cmd.Parameters.AddWithValue("@Anl55", modAf.c_left(Anl55, 50));
							cmd.Parameters.AddWithValue("@Anl56", modAf.c_left(Anl56, 50));
							cmd.Parameters.AddWithValue("@Anl57", modAf.c_left(Anl57, 50));
							cmd.Parameters.AddWithValue("@Anl58", modAf.c_left(Anl58, 50));
							cmd.Parameters.AddWithValue("@Anl59", modAf.c_left(Anl59, 50));
							cmd.Parameters.AddWithValue("@Anl60", modAf.c_left(Anl60, 50));
							try {
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bRetVal = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				var eIn = ex;
				modSonst.msgError(eIn);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}

		public bool DeleteByFilter(string sFilter)
		{
			string hMod = "Function Tab_Anlagen.DeleteByFilter ";
			bool bRetVal = false;
			try {
				if (modGlobals.dbAdressen.IsMySQL)
					bRetVal = DeleteByFilterMySQL(sFilter);
				else {
					bRetVal = DeleteByFilterAccess(sFilter);
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}
			return bRetVal;
		}

		private bool DeleteByFilterAccess(string sFilter)
		{
			string hMod = "Function Tab_Anlagen.DeleteByFilterMySQL ";
			bool bRetVal = false;
			try {
				OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = modDB.SQL_GetDelStr(TableName, sFilter);

						using (OleDbCommand cmd = new OleDbCommand(SQL, conn)) {
							try {
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bRetVal = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}

		private bool DeleteByFilterMySQL(string sFilter)
		{
			string hMod = "Function Tab_Anlagen.DeleteByFilterAccess ";
			bool bRetVal = false;
			try {
				MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
				if (!Information.IsNothing(conn)) {
					using (conn) {
						string SQL = modDB.SQL_GetDelStr(TableName, sFilter);

						using (MySqlCommand cmd = new MySqlCommand(SQL, conn)) {
							try {
								conn.Open();
								cmd.ExecuteScalar();
								conn.Close();
								bRetVal = true;
							}
							catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								var eIn = ex;
								if (conn.State != ConnectionState.Closed)
									conn.Close();
								modSonst.msgError(eIn);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				modSonst.msgError(e);
				ProjectData.ClearProjectError();
			}

			return bRetVal;
		}
	}
}
