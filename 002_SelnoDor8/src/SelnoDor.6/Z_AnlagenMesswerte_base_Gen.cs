namespace IxneLia
{
	public abstract class Tab_AnlagenMesswerte_Base
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DBGrp;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TableName;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _NoMatch;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _MessID;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _AnlID;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _GUID;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _BerichtNr;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Belegart;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime _Datum;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _MitarbeiterNr;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _KurzBemerkung;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Bemerkung;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw01;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw02;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw03;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw04;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw05;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw06;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw07;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw08;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw09;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw10;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw11;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw12;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw13;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw14;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw15;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw16;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw17;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw18;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw19;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw20;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw21;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw22;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw23;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw24;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw25;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw26;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw27;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw28;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw29;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw30;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw31;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw32;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw33;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw34;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw35;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw36;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw37;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw38;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw39;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw40;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw41;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw42;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw43;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw44;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw45;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw46;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw47;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw48;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw49;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw50;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw51;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw52;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw53;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw54;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw55;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw56;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw57;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw58;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw59;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Messw60;

		public string DBGrp
		{
			get
			{
				return this._DBGrp;
			}

			set
			{
				this._DBGrp = value;
			}
		}

		public string TableName
		{
			get
			{
				return this._TableName;
			}

			set
			{
				this._TableName = value;
			}
		}

		public bool NoMatch
		{
			get
			{
				return this._NoMatch;
			}

			set
			{
				this._NoMatch = value;
			}
		}

		public int MessID
		{
			get
			{
				return this._MessID;
			}

			set
			{
				this._MessID = value;
			}
		}

		public int AnlID
		{
			get
			{
				return this._AnlID;
			}

			set
			{
				this._AnlID = value;
			}
		}

		public string GUID
		{
			get
			{
				return this._GUID;
			}

			set
			{
				this._GUID = value;
			}
		}

		public int BerichtNr
		{
			get
			{
				return this._BerichtNr;
			}

			set
			{
				this._BerichtNr = value;
			}
		}

		public string Belegart
		{
			get
			{
				return this._Belegart;
			}

			set
			{
				this._Belegart = value;
			}
		}

		public System.DateTime Datum
		{
			get
			{
				return this._Datum;
			}

			set
			{
				this._Datum = value;
			}
		}

		public int MitarbeiterNr
		{
			get
			{
				return this._MitarbeiterNr;
			}

			set
			{
				this._MitarbeiterNr = value;
			}
		}

		public string KurzBemerkung
		{
			get
			{
				return this._KurzBemerkung;
			}

			set
			{
				this._KurzBemerkung = value;
			}
		}

		public string Bemerkung
		{
			get
			{
				return this._Bemerkung;
			}

			set
			{
				this._Bemerkung = value;
			}
		}

		public string Messw01
		{
			get
			{
				return this._Messw01;
			}

			set
			{
				this._Messw01 = value;
			}
		}

		public string Messw02
		{
			get
			{
				return this._Messw02;
			}

			set
			{
				this._Messw02 = value;
			}
		}

		public string Messw03
		{
			get
			{
				return this._Messw03;
			}

			set
			{
				this._Messw03 = value;
			}
		}

		public string Messw04
		{
			get
			{
				return this._Messw04;
			}

			set
			{
				this._Messw04 = value;
			}
		}

		public string Messw05
		{
			get
			{
				return this._Messw05;
			}

			set
			{
				this._Messw05 = value;
			}
		}

		public string Messw06
		{
			get
			{
				return this._Messw06;
			}

			set
			{
				this._Messw06 = value;
			}
		}

		public string Messw07
		{
			get
			{
				return this._Messw07;
			}

			set
			{
				this._Messw07 = value;
			}
		}

		public string Messw08
		{
			get
			{
				return this._Messw08;
			}

			set
			{
				this._Messw08 = value;
			}
		}

		public string Messw09
		{
			get
			{
				return this._Messw09;
			}

			set
			{
				this._Messw09 = value;
			}
		}

		public string Messw10
		{
			get
			{
				return this._Messw10;
			}

			set
			{
				this._Messw10 = value;
			}
		}

		public string Messw11
		{
			get
			{
				return this._Messw11;
			}

			set
			{
				this._Messw11 = value;
			}
		}

		public string Messw12
		{
			get
			{
				return this._Messw12;
			}

			set
			{
				this._Messw12 = value;
			}
		}

		public string Messw13
		{
			get
			{
				return this._Messw13;
			}

			set
			{
				this._Messw13 = value;
			}
		}

		public string Messw14
		{
			get
			{
				return this._Messw14;
			}

			set
			{
				this._Messw14 = value;
			}
		}

		public string Messw15
		{
			get
			{
				return this._Messw15;
			}

			set
			{
				this._Messw15 = value;
			}
		}

		public string Messw16
		{
			get
			{
				return this._Messw16;
			}

			set
			{
				this._Messw16 = value;
			}
		}

		public string Messw17
		{
			get
			{
				return this._Messw17;
			}

			set
			{
				this._Messw17 = value;
			}
		}

		public string Messw18
		{
			get
			{
				return this._Messw18;
			}

			set
			{
				this._Messw18 = value;
			}
		}

		public string Messw19
		{
			get
			{
				return this._Messw19;
			}

			set
			{
				this._Messw19 = value;
			}
		}

		public string Messw20
		{
			get
			{
				return this._Messw20;
			}

			set
			{
				this._Messw20 = value;
			}
		}

		public string Messw21
		{
			get
			{
				return this._Messw21;
			}

			set
			{
				this._Messw21 = value;
			}
		}

		public string Messw22
		{
			get
			{
				return this._Messw22;
			}

			set
			{
				this._Messw22 = value;
			}
		}

		public string Messw23
		{
			get
			{
				return this._Messw23;
			}

			set
			{
				this._Messw23 = value;
			}
		}

		public string Messw24
		{
			get
			{
				return this._Messw24;
			}

			set
			{
				this._Messw24 = value;
			}
		}

		public string Messw25
		{
			get
			{
				return this._Messw25;
			}

			set
			{
				this._Messw25 = value;
			}
		}

		public string Messw26
		{
			get
			{
				return this._Messw26;
			}

			set
			{
				this._Messw26 = value;
			}
		}

		public string Messw27
		{
			get
			{
				return this._Messw27;
			}

			set
			{
				this._Messw27 = value;
			}
		}

		public string Messw28
		{
			get
			{
				return this._Messw28;
			}

			set
			{
				this._Messw28 = value;
			}
		}

		public string Messw29
		{
			get
			{
				return this._Messw29;
			}

			set
			{
				this._Messw29 = value;
			}
		}

		public string Messw30
		{
			get
			{
				return this._Messw30;
			}

			set
			{
				this._Messw30 = value;
			}
		}

		public string Messw31
		{
			get
			{
				return this._Messw31;
			}

			set
			{
				this._Messw31 = value;
			}
		}

		public string Messw32
		{
			get
			{
				return this._Messw32;
			}

			set
			{
				this._Messw32 = value;
			}
		}

		public string Messw33
		{
			get
			{
				return this._Messw33;
			}

			set
			{
				this._Messw33 = value;
			}
		}

		public string Messw34
		{
			get
			{
				return this._Messw34;
			}

			set
			{
				this._Messw34 = value;
			}
		}

		public string Messw35
		{
			get
			{
				return this._Messw35;
			}

			set
			{
				this._Messw35 = value;
			}
		}

		public string Messw36
		{
			get
			{
				return this._Messw36;
			}

			set
			{
				this._Messw36 = value;
			}
		}

		public string Messw37
		{
			get
			{
				return this._Messw37;
			}

			set
			{
				this._Messw37 = value;
			}
		}

		public string Messw38
		{
			get
			{
				return this._Messw38;
			}

			set
			{
				this._Messw38 = value;
			}
		}

		public string Messw39
		{
			get
			{
				return this._Messw39;
			}

			set
			{
				this._Messw39 = value;
			}
		}

		public string Messw40
		{
			get
			{
				return this._Messw40;
			}

			set
			{
				this._Messw40 = value;
			}
		}

		public string Messw41
		{
			get
			{
				return this._Messw41;
			}

			set
			{
				this._Messw41 = value;
			}
		}

		public string Messw42
		{
			get
			{
				return this._Messw42;
			}

			set
			{
				this._Messw42 = value;
			}
		}

		public string Messw43
		{
			get
			{
				return this._Messw43;
			}

			set
			{
				this._Messw43 = value;
			}
		}

		public string Messw44
		{
			get
			{
				return this._Messw44;
			}

			set
			{
				this._Messw44 = value;
			}
		}

		public string Messw45
		{
			get
			{
				return this._Messw45;
			}

			set
			{
				this._Messw45 = value;
			}
		}

		public string Messw46
		{
			get
			{
				return this._Messw46;
			}

			set
			{
				this._Messw46 = value;
			}
		}

		public string Messw47
		{
			get
			{
				return this._Messw47;
			}

			set
			{
				this._Messw47 = value;
			}
		}

		public string Messw48
		{
			get
			{
				return this._Messw48;
			}

			set
			{
				this._Messw48 = value;
			}
		}

		public string Messw49
		{
			get
			{
				return this._Messw49;
			}

			set
			{
				this._Messw49 = value;
			}
		}

		public string Messw50
		{
			get
			{
				return this._Messw50;
			}

			set
			{
				this._Messw50 = value;
			}
		}

		public string Messw51
		{
			get
			{
				return this._Messw51;
			}

			set
			{
				this._Messw51 = value;
			}
		}

		public string Messw52
		{
			get
			{
				return this._Messw52;
			}

			set
			{
				this._Messw52 = value;
			}
		}

		public string Messw53
		{
			get
			{
				return this._Messw53;
			}

			set
			{
				this._Messw53 = value;
			}
		}

		public string Messw54
		{
			get
			{
				return this._Messw54;
			}

			set
			{
				this._Messw54 = value;
			}
		}

		public string Messw55
		{
			get
			{
				return this._Messw55;
			}

			set
			{
				this._Messw55 = value;
			}
		}

		public string Messw56
		{
			get
			{
				return this._Messw56;
			}

			set
			{
				this._Messw56 = value;
			}
		}

		public string Messw57
		{
			get
			{
				return this._Messw57;
			}

			set
			{
				this._Messw57 = value;
			}
		}

		public string Messw58
		{
			get
			{
				return this._Messw58;
			}

			set
			{
				this._Messw58 = value;
			}
		}

		public string Messw59
		{
			get
			{
				return this._Messw59;
			}

			set
			{
				this._Messw59 = value;
			}
		}

		public string Messw60
		{
			get
			{
				return this._Messw60;
			}

			set
			{
				this._Messw60 = value;
			}
		}

		public Tab_AnlagenMesswerte_Base()
		{
			this.DBGrp = "ADRESSEN";
			this.TableName = "AnlagenMesswerte";
			this.NoMatch = false;
			this.MessID = 0;
			this.AnlID = 0;
			this.GUID = "";
			this.BerichtNr = 0;
			this.Belegart = "";
			this.MitarbeiterNr = 0;
			this.KurzBemerkung = "";
			this.Bemerkung = "";
			this.Messw01 = "";
			this.Messw02 = "";
			this.Messw03 = "";
			this.Messw04 = "";
			this.Messw05 = "";
			this.Messw06 = "";
			this.Messw07 = "";
			this.Messw08 = "";
			this.Messw09 = "";
			this.Messw10 = "";
			this.Messw11 = "";
			this.Messw12 = "";
			this.Messw13 = "";
			this.Messw14 = "";
			this.Messw15 = "";
			this.Messw16 = "";
			this.Messw17 = "";
			this.Messw18 = "";
			this.Messw19 = "";
			this.Messw20 = "";
			this.Messw21 = "";
			this.Messw22 = "";
			this.Messw23 = "";
			this.Messw24 = "";
			this.Messw25 = "";
			this.Messw26 = "";
			this.Messw27 = "";
			this.Messw28 = "";
			this.Messw29 = "";
			this.Messw30 = "";
			this.Messw31 = "";
			this.Messw32 = "";
			this.Messw33 = "";
			this.Messw34 = "";
			this.Messw35 = "";
			this.Messw36 = "";
			this.Messw37 = "";
			this.Messw38 = "";
			this.Messw39 = "";
			this.Messw40 = "";
			this.Messw41 = "";
			this.Messw42 = "";
			this.Messw43 = "";
			this.Messw44 = "";
			this.Messw45 = "";
			this.Messw46 = "";
			this.Messw47 = "";
			this.Messw48 = "";
			this.Messw49 = "";
			this.Messw50 = "";
			this.Messw51 = "";
			this.Messw52 = "";
			this.Messw53 = "";
			this.Messw54 = "";
			this.Messw55 = "";
			this.Messw56 = "";
			this.Messw57 = "";
			this.Messw58 = "";
			this.Messw59 = "";
			this.Messw60 = "";
			IxneLia.modDB.DB_Check_Init(this.DBGrp);
		}

		public Tab_AnlagenMesswerte_Base(string _GUID)
		{
			this.DBGrp = "ADRESSEN";
			this.TableName = "AnlagenMesswerte";
			this.NoMatch = false;
			this.MessID = 0;
			this.AnlID = 0;
			this.GUID = "";
			this.BerichtNr = 0;
			this.Belegart = "";
			this.MitarbeiterNr = 0;
			this.KurzBemerkung = "";
			this.Bemerkung = "";
			this.Messw01 = "";
			this.Messw02 = "";
			this.Messw03 = "";
			this.Messw04 = "";
			this.Messw05 = "";
			this.Messw06 = "";
			this.Messw07 = "";
			this.Messw08 = "";
			this.Messw09 = "";
			this.Messw10 = "";
			this.Messw11 = "";
			this.Messw12 = "";
			this.Messw13 = "";
			this.Messw14 = "";
			this.Messw15 = "";
			this.Messw16 = "";
			this.Messw17 = "";
			this.Messw18 = "";
			this.Messw19 = "";
			this.Messw20 = "";
			this.Messw21 = "";
			this.Messw22 = "";
			this.Messw23 = "";
			this.Messw24 = "";
			this.Messw25 = "";
			this.Messw26 = "";
			this.Messw27 = "";
			this.Messw28 = "";
			this.Messw29 = "";
			this.Messw30 = "";
			this.Messw31 = "";
			this.Messw32 = "";
			this.Messw33 = "";
			this.Messw34 = "";
			this.Messw35 = "";
			this.Messw36 = "";
			this.Messw37 = "";
			this.Messw38 = "";
			this.Messw39 = "";
			this.Messw40 = "";
			this.Messw41 = "";
			this.Messw42 = "";
			this.Messw43 = "";
			this.Messw44 = "";
			this.Messw45 = "";
			this.Messw46 = "";
			this.Messw47 = "";
			this.Messw48 = "";
			this.Messw49 = "";
			this.Messw50 = "";
			this.Messw51 = "";
			this.Messw52 = "";
			this.Messw53 = "";
			this.Messw54 = "";
			this.Messw55 = "";
			this.Messw56 = "";
			this.Messw57 = "";
			this.Messw58 = "";
			this.Messw59 = "";
			this.Messw60 = "";
			string FName = "Sub Tab_AnlagenMesswerte.new ";
			try
			{
				IxneLia.modDB.DB_Check_Init(this.DBGrp);
				this.GUID = _GUID;
				string sFilter = "GUID = '" + (this.GUID ?? "").Replace("'", "''") + "'";
				this.ReadByFilter(sFilter, "");
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		public bool Read(string _GUID)
		{
			string FName = "Function Tab_AnlagenMesswerte.Read ";
			try
			{
				this.GUID = _GUID;
				string sFilter = "GUID = '" + (this.GUID ?? "").Replace("'", "''") + "'";
				this.ReadByFilter(sFilter, "");
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return (!this.NoMatch);
		}

		public bool ReadByFilter(string sFilter, string sOrderBy = "")
		{
			string FName = "Function Tab_AnlagenMesswerte.ReadByFilter " + sFilter;
			try
			{
				if (IxneLia.modGlobals.dbAdressen.IsMySQL)
				{
					this.ReadByFilterMySQL(sFilter, sOrderBy);
				}
				else
				{
					this.ReadByFilterAccess(sFilter, sOrderBy);
				}
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return (!this.NoMatch);
		}

		private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
		{
			string FName = "Function Tab_AnlagenMesswerte.ReadByFilterAccess " + sFilter;
			try
			{
				this.NoMatch = true;
				global::System.Data.OleDb.OleDbConnection Conn;
				Conn = IxneLia.modGlobals.dbAdressen.getConnOleDB();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL = IxneLia.modDB.SQL_getSelectStr(this.TableName, sFilter, sOrderBy, "");
						using (var Cmd = new global::System.Data.OleDb.OleDbCommand(SQL, Conn))
						{
							try
							{
								Conn.Open();
								global::System.Data.OleDb.OleDbDataReader DR;
								DR = Cmd.ExecuteReader();
								this.ReadData(DR);
								Conn.Close();
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return (!this.NoMatch);
		}

		private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
		{
			string FName = "Function Tab_AnlagenMesswerte.Read ";
			try
			{
				this.NoMatch = true;
				MySql.Data.MySqlClient.MySqlConnection Conn;
				Conn = IxneLia.modGlobals.dbAdressen.getConnMySQL();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL = IxneLia.modDB.SQL_getSelectStr(this.TableName, sFilter, sOrderBy, "");
						using (var Cmd = new MySql.Data.MySqlClient.MySqlCommand(SQL, Conn))
						{
							try
							{
								Conn.Open();
								MySql.Data.MySqlClient.MySqlDataReader DR;
								DR = Cmd.ExecuteReader();
								this.ReadData(DR);
								Conn.Close();
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return (!this.NoMatch);
		}

		public bool ReadData(global::System.Data.OleDb.OleDbDataReader dr)
		{
			string FName = "Function Tab_ArtikelTree.ReadData ";
			try
			{
				if (dr.Read())
				{
					this.MessID = IxneLia.modDB.Col_int(dr, "MessID");
					this.AnlID = IxneLia.modDB.Col_int(dr, "AnlID");
					this.GUID = IxneLia.modDB.Col_Str(dr, "GUID");
					this.BerichtNr = IxneLia.modDB.Col_int(dr, "BerichtNr");
					this.Belegart = IxneLia.modDB.Col_Str(dr, "Belegart");
					this.Datum = IxneLia.modDB.Col_date(dr, "Datum");
					this.MitarbeiterNr = IxneLia.modDB.Col_int(dr, "MitarbeiterNr");
					this.KurzBemerkung = IxneLia.modDB.Col_Str(dr, "KurzBemerkung");
					this.Bemerkung = IxneLia.modDB.Col_Str(dr, "Bemerkung");
					this.Messw01 = IxneLia.modDB.Col_Str(dr, "Messw01");
					this.Messw02 = IxneLia.modDB.Col_Str(dr, "Messw02");
					this.Messw03 = IxneLia.modDB.Col_Str(dr, "Messw03");
					this.Messw04 = IxneLia.modDB.Col_Str(dr, "Messw04");
					this.Messw05 = IxneLia.modDB.Col_Str(dr, "Messw05");
					this.Messw06 = IxneLia.modDB.Col_Str(dr, "Messw06");
					this.Messw07 = IxneLia.modDB.Col_Str(dr, "Messw07");
					this.Messw08 = IxneLia.modDB.Col_Str(dr, "Messw08");
					this.Messw09 = IxneLia.modDB.Col_Str(dr, "Messw09");
					this.Messw10 = IxneLia.modDB.Col_Str(dr, "Messw10");
					this.Messw11 = IxneLia.modDB.Col_Str(dr, "Messw11");
					this.Messw12 = IxneLia.modDB.Col_Str(dr, "Messw12");
					this.Messw13 = IxneLia.modDB.Col_Str(dr, "Messw13");
					this.Messw14 = IxneLia.modDB.Col_Str(dr, "Messw14");
					this.Messw15 = IxneLia.modDB.Col_Str(dr, "Messw15");
					this.Messw16 = IxneLia.modDB.Col_Str(dr, "Messw16");
					this.Messw17 = IxneLia.modDB.Col_Str(dr, "Messw17");
					this.Messw18 = IxneLia.modDB.Col_Str(dr, "Messw18");
					this.Messw19 = IxneLia.modDB.Col_Str(dr, "Messw19");
					this.Messw20 = IxneLia.modDB.Col_Str(dr, "Messw20");
					this.Messw21 = IxneLia.modDB.Col_Str(dr, "Messw21");
					this.Messw22 = IxneLia.modDB.Col_Str(dr, "Messw22");
					this.Messw23 = IxneLia.modDB.Col_Str(dr, "Messw23");
					this.Messw24 = IxneLia.modDB.Col_Str(dr, "Messw24");
					this.Messw25 = IxneLia.modDB.Col_Str(dr, "Messw25");
					this.Messw26 = IxneLia.modDB.Col_Str(dr, "Messw26");
					this.Messw27 = IxneLia.modDB.Col_Str(dr, "Messw27");
					this.Messw28 = IxneLia.modDB.Col_Str(dr, "Messw28");
					this.Messw29 = IxneLia.modDB.Col_Str(dr, "Messw29");
					this.Messw30 = IxneLia.modDB.Col_Str(dr, "Messw30");
					this.Messw31 = IxneLia.modDB.Col_Str(dr, "Messw31");
					this.Messw32 = IxneLia.modDB.Col_Str(dr, "Messw32");
					this.Messw33 = IxneLia.modDB.Col_Str(dr, "Messw33");
					this.Messw34 = IxneLia.modDB.Col_Str(dr, "Messw34");
					this.Messw35 = IxneLia.modDB.Col_Str(dr, "Messw35");
					this.Messw36 = IxneLia.modDB.Col_Str(dr, "Messw36");
					this.Messw37 = IxneLia.modDB.Col_Str(dr, "Messw37");
					this.Messw38 = IxneLia.modDB.Col_Str(dr, "Messw38");
					this.Messw39 = IxneLia.modDB.Col_Str(dr, "Messw39");
					this.Messw40 = IxneLia.modDB.Col_Str(dr, "Messw40");
					this.Messw41 = IxneLia.modDB.Col_Str(dr, "Messw41");
					this.Messw42 = IxneLia.modDB.Col_Str(dr, "Messw42");
					this.Messw43 = IxneLia.modDB.Col_Str(dr, "Messw43");
					this.Messw44 = IxneLia.modDB.Col_Str(dr, "Messw44");
					this.Messw45 = IxneLia.modDB.Col_Str(dr, "Messw45");
					this.Messw46 = IxneLia.modDB.Col_Str(dr, "Messw46");
					this.Messw47 = IxneLia.modDB.Col_Str(dr, "Messw47");
					this.Messw48 = IxneLia.modDB.Col_Str(dr, "Messw48");
					this.Messw49 = IxneLia.modDB.Col_Str(dr, "Messw49");
					this.Messw50 = IxneLia.modDB.Col_Str(dr, "Messw50");
					this.Messw51 = IxneLia.modDB.Col_Str(dr, "Messw51");
					this.Messw52 = IxneLia.modDB.Col_Str(dr, "Messw52");
					this.Messw53 = IxneLia.modDB.Col_Str(dr, "Messw53");
					this.Messw54 = IxneLia.modDB.Col_Str(dr, "Messw54");
					this.Messw55 = IxneLia.modDB.Col_Str(dr, "Messw55");
					this.Messw56 = IxneLia.modDB.Col_Str(dr, "Messw56");
					this.Messw57 = IxneLia.modDB.Col_Str(dr, "Messw57");
					this.Messw58 = IxneLia.modDB.Col_Str(dr, "Messw58");
					this.Messw59 = IxneLia.modDB.Col_Str(dr, "Messw59");
					this.Messw60 = IxneLia.modDB.Col_Str(dr, "Messw60");
					this.NoMatch = false;
				}
				else
				{
					this.NoMatch = true;
				}
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return (!this.NoMatch);
		}

		public bool ReadData(MySql.Data.MySqlClient.MySqlDataReader dr)
		{
			string FName = "Function Tab_ArtikelTree.ReadData ";
			try
			{
				if (dr.Read())
				{
					this.MessID = IxneLia.modDB.Col_int(dr, "MessID");
					this.AnlID = IxneLia.modDB.Col_int(dr, "AnlID");
					this.GUID = IxneLia.modDB.Col_Str(dr, "GUID");
					this.BerichtNr = IxneLia.modDB.Col_int(dr, "BerichtNr");
					this.Belegart = IxneLia.modDB.Col_Str(dr, "Belegart");
					this.Datum = IxneLia.modDB.Col_date(dr, "Datum");
					this.MitarbeiterNr = IxneLia.modDB.Col_int(dr, "MitarbeiterNr");
					this.KurzBemerkung = IxneLia.modDB.Col_Str(dr, "KurzBemerkung");
					this.Bemerkung = IxneLia.modDB.Col_Str(dr, "Bemerkung");
					this.Messw01 = IxneLia.modDB.Col_Str(dr, "Messw01");
					this.Messw02 = IxneLia.modDB.Col_Str(dr, "Messw02");
					this.Messw03 = IxneLia.modDB.Col_Str(dr, "Messw03");
					this.Messw04 = IxneLia.modDB.Col_Str(dr, "Messw04");
					this.Messw05 = IxneLia.modDB.Col_Str(dr, "Messw05");
					this.Messw06 = IxneLia.modDB.Col_Str(dr, "Messw06");
					this.Messw07 = IxneLia.modDB.Col_Str(dr, "Messw07");
					this.Messw08 = IxneLia.modDB.Col_Str(dr, "Messw08");
					this.Messw09 = IxneLia.modDB.Col_Str(dr, "Messw09");
					this.Messw10 = IxneLia.modDB.Col_Str(dr, "Messw10");
					this.Messw11 = IxneLia.modDB.Col_Str(dr, "Messw11");
					this.Messw12 = IxneLia.modDB.Col_Str(dr, "Messw12");
					this.Messw13 = IxneLia.modDB.Col_Str(dr, "Messw13");
					this.Messw14 = IxneLia.modDB.Col_Str(dr, "Messw14");
					this.Messw15 = IxneLia.modDB.Col_Str(dr, "Messw15");
					this.Messw16 = IxneLia.modDB.Col_Str(dr, "Messw16");
					this.Messw17 = IxneLia.modDB.Col_Str(dr, "Messw17");
					this.Messw18 = IxneLia.modDB.Col_Str(dr, "Messw18");
					this.Messw19 = IxneLia.modDB.Col_Str(dr, "Messw19");
					this.Messw20 = IxneLia.modDB.Col_Str(dr, "Messw20");
					this.Messw21 = IxneLia.modDB.Col_Str(dr, "Messw21");
					this.Messw22 = IxneLia.modDB.Col_Str(dr, "Messw22");
					this.Messw23 = IxneLia.modDB.Col_Str(dr, "Messw23");
					this.Messw24 = IxneLia.modDB.Col_Str(dr, "Messw24");
					this.Messw25 = IxneLia.modDB.Col_Str(dr, "Messw25");
					this.Messw26 = IxneLia.modDB.Col_Str(dr, "Messw26");
					this.Messw27 = IxneLia.modDB.Col_Str(dr, "Messw27");
					this.Messw28 = IxneLia.modDB.Col_Str(dr, "Messw28");
					this.Messw29 = IxneLia.modDB.Col_Str(dr, "Messw29");
					this.Messw30 = IxneLia.modDB.Col_Str(dr, "Messw30");
					this.Messw31 = IxneLia.modDB.Col_Str(dr, "Messw31");
					this.Messw32 = IxneLia.modDB.Col_Str(dr, "Messw32");
					this.Messw33 = IxneLia.modDB.Col_Str(dr, "Messw33");
					this.Messw34 = IxneLia.modDB.Col_Str(dr, "Messw34");
					this.Messw35 = IxneLia.modDB.Col_Str(dr, "Messw35");
					this.Messw36 = IxneLia.modDB.Col_Str(dr, "Messw36");
					this.Messw37 = IxneLia.modDB.Col_Str(dr, "Messw37");
					this.Messw38 = IxneLia.modDB.Col_Str(dr, "Messw38");
					this.Messw39 = IxneLia.modDB.Col_Str(dr, "Messw39");
					this.Messw40 = IxneLia.modDB.Col_Str(dr, "Messw40");
					this.Messw41 = IxneLia.modDB.Col_Str(dr, "Messw41");
					this.Messw42 = IxneLia.modDB.Col_Str(dr, "Messw42");
					this.Messw43 = IxneLia.modDB.Col_Str(dr, "Messw43");
					this.Messw44 = IxneLia.modDB.Col_Str(dr, "Messw44");
					this.Messw45 = IxneLia.modDB.Col_Str(dr, "Messw45");
					this.Messw46 = IxneLia.modDB.Col_Str(dr, "Messw46");
					this.Messw47 = IxneLia.modDB.Col_Str(dr, "Messw47");
					this.Messw48 = IxneLia.modDB.Col_Str(dr, "Messw48");
					this.Messw49 = IxneLia.modDB.Col_Str(dr, "Messw49");
					this.Messw50 = IxneLia.modDB.Col_Str(dr, "Messw50");
					this.Messw51 = IxneLia.modDB.Col_Str(dr, "Messw51");
					this.Messw52 = IxneLia.modDB.Col_Str(dr, "Messw52");
					this.Messw53 = IxneLia.modDB.Col_Str(dr, "Messw53");
					this.Messw54 = IxneLia.modDB.Col_Str(dr, "Messw54");
					this.Messw55 = IxneLia.modDB.Col_Str(dr, "Messw55");
					this.Messw56 = IxneLia.modDB.Col_Str(dr, "Messw56");
					this.Messw57 = IxneLia.modDB.Col_Str(dr, "Messw57");
					this.Messw58 = IxneLia.modDB.Col_Str(dr, "Messw58");
					this.Messw59 = IxneLia.modDB.Col_Str(dr, "Messw59");
					this.Messw60 = IxneLia.modDB.Col_Str(dr, "Messw60");
					this.NoMatch = false;
				}
				else
				{
					this.NoMatch = true;
				}
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return (!this.NoMatch);
		}

		public bool Insert()
		{
			string FName = "Function Tab_AnlagenMesswerte.Insert ";
			bool functionReturnValue = false;
			try
			{
				if (IxneLia.modGlobals.dbAdressen.IsMySQL)
				{
					functionReturnValue = this.InsertMySQL();
				}
				else
				{
					functionReturnValue = this.InsertAccess();
				}
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		private bool InsertAccess()
		{
			string FName = "Function Tab_AnlagenMesswerte.InsertAccess ";
			bool functionReturnValue = false;
			try
			{
				global::System.Data.OleDb.OleDbConnection Conn;
				Conn = IxneLia.modGlobals.dbAdressen.getConnOleDB();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL;
						SQL = "INSERT INTO " + this.TableName + " ([AnlID], [GUID], [BerichtNr], [Belegart], [Datum], [MitarbeiterNr], [KurzBemerkung], [Bemerkung]";
						SQL += ", [Messw01], [Messw02], [Messw03], [Messw04], [Messw05], [Messw06], [Messw07], [Messw08], [Messw09], [Messw10], [Messw11]";
						SQL += ", [Messw12], [Messw13], [Messw14], [Messw15], [Messw16], [Messw17], [Messw18], [Messw19], [Messw20], [Messw21], [Messw22]";
						SQL += ", [Messw23], [Messw24], [Messw25], [Messw26], [Messw27], [Messw28], [Messw29], [Messw30], [Messw31], [Messw32], [Messw33]";
						SQL += ", [Messw34], [Messw35], [Messw36], [Messw37], [Messw38], [Messw39], [Messw40], [Messw41], [Messw42], [Messw43], [Messw44]";
						SQL += ", [Messw45], [Messw46], [Messw47], [Messw48], [Messw49], [Messw50], [Messw51], [Messw52], [Messw53], [Messw54], [Messw55]";
						SQL += ", [Messw56], [Messw57], [Messw58], [Messw59], [Messw60])";
						SQL += " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?";
						SQL += ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?";
						SQL += ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?";
						SQL += ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?";
						SQL += ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?";
						SQL += ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

						using (var Cmd = new global::System.Data.OleDb.OleDbCommand(SQL, Conn))
						{

							Cmd.Parameters.Add("@AnlID", global::System.Data.OleDb.OleDbType.Integer).Value = this.AnlID;
							Cmd.Parameters.Add("@GUID", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.GUID, 36);
							Cmd.Parameters.Add("@BerichtNr", global::System.Data.OleDb.OleDbType.Integer).Value = this.BerichtNr;
							Cmd.Parameters.Add("@Belegart", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Belegart, 50);
							var CmdRef = Cmd;
							IxneLia.modDB.CmdPars_AddDate(ref CmdRef, "Datum", this.Datum);
							Cmd.Parameters.Add("@MitarbeiterNr", global::System.Data.OleDb.OleDbType.Integer).Value = this.MitarbeiterNr;
							Cmd.Parameters.Add("@KurzBemerkung", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.KurzBemerkung, 40);
							Cmd.Parameters.Add("@Bemerkung", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Bemerkung, 0);
							Cmd.Parameters.Add("@Messw01", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw01, 50);
							Cmd.Parameters.Add("@Messw02", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw02, 50);
							Cmd.Parameters.Add("@Messw03", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw03, 50);
							Cmd.Parameters.Add("@Messw04", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw04, 50);
							Cmd.Parameters.Add("@Messw05", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw05, 50);
							Cmd.Parameters.Add("@Messw06", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw06, 50);
							Cmd.Parameters.Add("@Messw07", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw07, 50);
							Cmd.Parameters.Add("@Messw08", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw08, 50);
							Cmd.Parameters.Add("@Messw09", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw09, 50);
							Cmd.Parameters.Add("@Messw10", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw10, 50);
							Cmd.Parameters.Add("@Messw11", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw11, 50);
							Cmd.Parameters.Add("@Messw12", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw12, 50);
							Cmd.Parameters.Add("@Messw13", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw13, 50);
							Cmd.Parameters.Add("@Messw14", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw14, 50);
							Cmd.Parameters.Add("@Messw15", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw15, 50);
							Cmd.Parameters.Add("@Messw16", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw16, 50);
							Cmd.Parameters.Add("@Messw17", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw17, 50);
							Cmd.Parameters.Add("@Messw18", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw18, 50);
							Cmd.Parameters.Add("@Messw19", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw19, 50);
							Cmd.Parameters.Add("@Messw20", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw20, 50);
							Cmd.Parameters.Add("@Messw21", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw21, 50);
							Cmd.Parameters.Add("@Messw22", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw22, 50);
							Cmd.Parameters.Add("@Messw23", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw23, 50);
							Cmd.Parameters.Add("@Messw24", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw24, 50);
							Cmd.Parameters.Add("@Messw25", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw25, 50);
							Cmd.Parameters.Add("@Messw26", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw26, 50);
							Cmd.Parameters.Add("@Messw27", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw27, 50);
							Cmd.Parameters.Add("@Messw28", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw28, 50);
							Cmd.Parameters.Add("@Messw29", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw29, 50);
							Cmd.Parameters.Add("@Messw30", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw30, 50);
							Cmd.Parameters.Add("@Messw31", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw31, 50);
							Cmd.Parameters.Add("@Messw32", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw32, 50);
							Cmd.Parameters.Add("@Messw33", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw33, 50);
							Cmd.Parameters.Add("@Messw34", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw34, 50);
							Cmd.Parameters.Add("@Messw35", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw35, 50);
							Cmd.Parameters.Add("@Messw36", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw36, 50);
							Cmd.Parameters.Add("@Messw37", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw37, 50);
							Cmd.Parameters.Add("@Messw38", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw38, 50);
							Cmd.Parameters.Add("@Messw39", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw39, 50);
							Cmd.Parameters.Add("@Messw40", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw40, 50);
							Cmd.Parameters.Add("@Messw41", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw41, 50);
							Cmd.Parameters.Add("@Messw42", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw42, 50);
							Cmd.Parameters.Add("@Messw43", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw43, 50);
							Cmd.Parameters.Add("@Messw44", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw44, 50);
							Cmd.Parameters.Add("@Messw45", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw45, 50);
							Cmd.Parameters.Add("@Messw46", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw46, 50);
							Cmd.Parameters.Add("@Messw47", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw47, 50);
							Cmd.Parameters.Add("@Messw48", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw48, 50);
							Cmd.Parameters.Add("@Messw49", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw49, 50);
							Cmd.Parameters.Add("@Messw50", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw50, 50);
							Cmd.Parameters.Add("@Messw51", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw51, 50);
							Cmd.Parameters.Add("@Messw52", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw52, 50);
							Cmd.Parameters.Add("@Messw53", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw53, 50);
							Cmd.Parameters.Add("@Messw54", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw54, 50);
							Cmd.Parameters.Add("@Messw55", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw55, 50);
							Cmd.Parameters.Add("@Messw56", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw56, 50);
							Cmd.Parameters.Add("@Messw57", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw57, 50);
							Cmd.Parameters.Add("@Messw58", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw58, 50);
							Cmd.Parameters.Add("@Messw59", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw59, 50);
							Cmd.Parameters.Add("@Messw60", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw60, 50);

							try
							{
								Conn.Open();
								Cmd.ExecuteScalar();
								Conn.Close();
								functionReturnValue = true;
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								if (Conn.State != global::System.Data.ConnectionState.Closed)
									Conn.Close();

								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		private bool InsertMySQL()
		{
			string FName = "Function Tab_AnlagenMesswerte.InsertMySQL ";
			bool functionReturnValue = false;
			try
			{
				MySql.Data.MySqlClient.MySqlConnection Conn;
				Conn = IxneLia.modGlobals.dbAdressen.getConnMySQL();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL;
						SQL = "INSERT INTO " + this.TableName + " (`AnlID`, `GUID`, `BerichtNr`, `Belegart`, `Datum`, `MitarbeiterNr`, `KurzBemerkung`, `Bemerkung`";
						SQL += ", `Messw01`, `Messw02`, `Messw03`, `Messw04`, `Messw05`, `Messw06`, `Messw07`, `Messw08`, `Messw09`, `Messw10`, `Messw11`";
						SQL += ", `Messw12`, `Messw13`, `Messw14`, `Messw15`, `Messw16`, `Messw17`, `Messw18`, `Messw19`, `Messw20`, `Messw21`, `Messw22`";
						SQL += ", `Messw23`, `Messw24`, `Messw25`, `Messw26`, `Messw27`, `Messw28`, `Messw29`, `Messw30`, `Messw31`, `Messw32`, `Messw33`";
						SQL += ", `Messw34`, `Messw35`, `Messw36`, `Messw37`, `Messw38`, `Messw39`, `Messw40`, `Messw41`, `Messw42`, `Messw43`, `Messw44`";
						SQL += ", `Messw45`, `Messw46`, `Messw47`, `Messw48`, `Messw49`, `Messw50`, `Messw51`, `Messw52`, `Messw53`, `Messw54`, `Messw55`";
						SQL += ", `Messw56`, `Messw57`, `Messw58`, `Messw59`, `Messw60`)";
						SQL += " VALUES (@AnlID, @GUID, @BerichtNr, @Belegart, @Datum, @MitarbeiterNr, @KurzBemerkung, @Bemerkung";
						SQL += ", @Messw01, @Messw02, @Messw03, @Messw04, @Messw05, @Messw06, @Messw07, @Messw08, @Messw09, @Messw10, @Messw11, @Messw12";
						SQL += ", @Messw13, @Messw14, @Messw15, @Messw16, @Messw17, @Messw18, @Messw19, @Messw20, @Messw21, @Messw22, @Messw23, @Messw24";
						SQL += ", @Messw25, @Messw26, @Messw27, @Messw28, @Messw29, @Messw30, @Messw31, @Messw32, @Messw33, @Messw34, @Messw35, @Messw36";
						SQL += ", @Messw37, @Messw38, @Messw39, @Messw40, @Messw41, @Messw42, @Messw43, @Messw44, @Messw45, @Messw46, @Messw47, @Messw48";
						SQL += ", @Messw49, @Messw50, @Messw51, @Messw52, @Messw53, @Messw54, @Messw55, @Messw56, @Messw57, @Messw58, @Messw59, @Messw60)";

						using (var Cmd = new MySql.Data.MySqlClient.MySqlCommand(SQL, Conn))
						{

							Cmd.Parameters.AddWithValue("@AnlID", this.AnlID);
							Cmd.Parameters.AddWithValue("@GUID", IxneLia.modAf.c_left(this.GUID, 36));
							Cmd.Parameters.AddWithValue("@BerichtNr", this.BerichtNr);
							Cmd.Parameters.AddWithValue("@Belegart", IxneLia.modAf.c_left(this.Belegart, 50));
							var CmdRef = Cmd;
							IxneLia.modDB.CmdPars_AddDate(ref CmdRef, "Datum", this.Datum);
							Cmd.Parameters.AddWithValue("@MitarbeiterNr", this.MitarbeiterNr);
							Cmd.Parameters.AddWithValue("@KurzBemerkung", IxneLia.modAf.c_left(this.KurzBemerkung, 40));
							Cmd.Parameters.AddWithValue("@Bemerkung", IxneLia.modAf.c_left(this.Bemerkung, 0));
							Cmd.Parameters.AddWithValue("@Messw01", IxneLia.modAf.c_left(this.Messw01, 50));
							Cmd.Parameters.AddWithValue("@Messw02", IxneLia.modAf.c_left(this.Messw02, 50));
							Cmd.Parameters.AddWithValue("@Messw03", IxneLia.modAf.c_left(this.Messw03, 50));
							Cmd.Parameters.AddWithValue("@Messw04", IxneLia.modAf.c_left(this.Messw04, 50));
							Cmd.Parameters.AddWithValue("@Messw05", IxneLia.modAf.c_left(this.Messw05, 50));
							Cmd.Parameters.AddWithValue("@Messw06", IxneLia.modAf.c_left(this.Messw06, 50));
							Cmd.Parameters.AddWithValue("@Messw07", IxneLia.modAf.c_left(this.Messw07, 50));
							Cmd.Parameters.AddWithValue("@Messw08", IxneLia.modAf.c_left(this.Messw08, 50));
							Cmd.Parameters.AddWithValue("@Messw09", IxneLia.modAf.c_left(this.Messw09, 50));
							Cmd.Parameters.AddWithValue("@Messw10", IxneLia.modAf.c_left(this.Messw10, 50));
							Cmd.Parameters.AddWithValue("@Messw11", IxneLia.modAf.c_left(this.Messw11, 50));
							Cmd.Parameters.AddWithValue("@Messw12", IxneLia.modAf.c_left(this.Messw12, 50));
							Cmd.Parameters.AddWithValue("@Messw13", IxneLia.modAf.c_left(this.Messw13, 50));
							Cmd.Parameters.AddWithValue("@Messw14", IxneLia.modAf.c_left(this.Messw14, 50));
							Cmd.Parameters.AddWithValue("@Messw15", IxneLia.modAf.c_left(this.Messw15, 50));
							Cmd.Parameters.AddWithValue("@Messw16", IxneLia.modAf.c_left(this.Messw16, 50));
							Cmd.Parameters.AddWithValue("@Messw17", IxneLia.modAf.c_left(this.Messw17, 50));
							Cmd.Parameters.AddWithValue("@Messw18", IxneLia.modAf.c_left(this.Messw18, 50));
							Cmd.Parameters.AddWithValue("@Messw19", IxneLia.modAf.c_left(this.Messw19, 50));
							Cmd.Parameters.AddWithValue("@Messw20", IxneLia.modAf.c_left(this.Messw20, 50));
							Cmd.Parameters.AddWithValue("@Messw21", IxneLia.modAf.c_left(this.Messw21, 50));
							Cmd.Parameters.AddWithValue("@Messw22", IxneLia.modAf.c_left(this.Messw22, 50));
							Cmd.Parameters.AddWithValue("@Messw23", IxneLia.modAf.c_left(this.Messw23, 50));
							Cmd.Parameters.AddWithValue("@Messw24", IxneLia.modAf.c_left(this.Messw24, 50));
							Cmd.Parameters.AddWithValue("@Messw25", IxneLia.modAf.c_left(this.Messw25, 50));
							Cmd.Parameters.AddWithValue("@Messw26", IxneLia.modAf.c_left(this.Messw26, 50));
							Cmd.Parameters.AddWithValue("@Messw27", IxneLia.modAf.c_left(this.Messw27, 50));
							Cmd.Parameters.AddWithValue("@Messw28", IxneLia.modAf.c_left(this.Messw28, 50));
							Cmd.Parameters.AddWithValue("@Messw29", IxneLia.modAf.c_left(this.Messw29, 50));
							Cmd.Parameters.AddWithValue("@Messw30", IxneLia.modAf.c_left(this.Messw30, 50));
							Cmd.Parameters.AddWithValue("@Messw31", IxneLia.modAf.c_left(this.Messw31, 50));
							Cmd.Parameters.AddWithValue("@Messw32", IxneLia.modAf.c_left(this.Messw32, 50));
							Cmd.Parameters.AddWithValue("@Messw33", IxneLia.modAf.c_left(this.Messw33, 50));
							Cmd.Parameters.AddWithValue("@Messw34", IxneLia.modAf.c_left(this.Messw34, 50));
							Cmd.Parameters.AddWithValue("@Messw35", IxneLia.modAf.c_left(this.Messw35, 50));
							Cmd.Parameters.AddWithValue("@Messw36", IxneLia.modAf.c_left(this.Messw36, 50));
							Cmd.Parameters.AddWithValue("@Messw37", IxneLia.modAf.c_left(this.Messw37, 50));
							Cmd.Parameters.AddWithValue("@Messw38", IxneLia.modAf.c_left(this.Messw38, 50));
							Cmd.Parameters.AddWithValue("@Messw39", IxneLia.modAf.c_left(this.Messw39, 50));
							Cmd.Parameters.AddWithValue("@Messw40", IxneLia.modAf.c_left(this.Messw40, 50));
							Cmd.Parameters.AddWithValue("@Messw41", IxneLia.modAf.c_left(this.Messw41, 50));
							Cmd.Parameters.AddWithValue("@Messw42", IxneLia.modAf.c_left(this.Messw42, 50));
							Cmd.Parameters.AddWithValue("@Messw43", IxneLia.modAf.c_left(this.Messw43, 50));
							Cmd.Parameters.AddWithValue("@Messw44", IxneLia.modAf.c_left(this.Messw44, 50));
							Cmd.Parameters.AddWithValue("@Messw45", IxneLia.modAf.c_left(this.Messw45, 50));
							Cmd.Parameters.AddWithValue("@Messw46", IxneLia.modAf.c_left(this.Messw46, 50));
							Cmd.Parameters.AddWithValue("@Messw47", IxneLia.modAf.c_left(this.Messw47, 50));
							Cmd.Parameters.AddWithValue("@Messw48", IxneLia.modAf.c_left(this.Messw48, 50));
							Cmd.Parameters.AddWithValue("@Messw49", IxneLia.modAf.c_left(this.Messw49, 50));
							Cmd.Parameters.AddWithValue("@Messw50", IxneLia.modAf.c_left(this.Messw50, 50));
							Cmd.Parameters.AddWithValue("@Messw51", IxneLia.modAf.c_left(this.Messw51, 50));
							Cmd.Parameters.AddWithValue("@Messw52", IxneLia.modAf.c_left(this.Messw52, 50));
							Cmd.Parameters.AddWithValue("@Messw53", IxneLia.modAf.c_left(this.Messw53, 50));
							Cmd.Parameters.AddWithValue("@Messw54", IxneLia.modAf.c_left(this.Messw54, 50));
							Cmd.Parameters.AddWithValue("@Messw55", IxneLia.modAf.c_left(this.Messw55, 50));
							Cmd.Parameters.AddWithValue("@Messw56", IxneLia.modAf.c_left(this.Messw56, 50));
							Cmd.Parameters.AddWithValue("@Messw57", IxneLia.modAf.c_left(this.Messw57, 50));
							Cmd.Parameters.AddWithValue("@Messw58", IxneLia.modAf.c_left(this.Messw58, 50));
							Cmd.Parameters.AddWithValue("@Messw59", IxneLia.modAf.c_left(this.Messw59, 50));
							Cmd.Parameters.AddWithValue("@Messw60", IxneLia.modAf.c_left(this.Messw60, 50));

							try
							{
								Conn.Open();
								Cmd.ExecuteScalar();
								Conn.Close();
								functionReturnValue = true;
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								if (Conn.State != global::System.Data.ConnectionState.Closed)
									Conn.Close();

								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		public bool Update()
		{
			string FName = "Function Tab_AnlagenMesswerte.Update ";
			bool functionReturnValue = false;
			try
			{
				if (IxneLia.modGlobals.dbAdressen.IsMySQL)
				{
					functionReturnValue = this.UpdateMySQL();
				}
				else
				{
					functionReturnValue = this.UpdateAccess();
				}
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		public bool UpdateAccess()
		{
			string FName = "Function Tab_AnlagenMesswerte.Update ";
			bool functionReturnValue = false;
			try
			{
				global::System.Data.OleDb.OleDbConnection Conn;
				Conn = IxneLia.modGlobals.dbAdressen.getConnOleDB();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL;
						SQL = "UPDATE " + this.TableName + " SET  [AnlID] = ?, [GUID] = ?, [BerichtNr] = ?, [Belegart] = ?, [Datum] = ?, [MitarbeiterNr] = ?, [KurzBemerkung] = ?, [Bemerkung] = ?";
						SQL += ", [Messw01] = ?, [Messw02] = ?, [Messw03] = ?, [Messw04] = ?, [Messw05] = ?, [Messw06] = ?, [Messw07] = ?, [Messw08] = ?, [Messw09] = ?, [Messw10] = ?, [Messw11] = ?, [Messw12] = ?, [Messw13] = ?, [Messw14] = ?, [Messw15] = ?, [Messw16] = ?, [Messw17] = ?, [Messw18] = ?, [Messw19] = ?, [Messw20] = ?, [Messw21] = ?, [Messw22] = ?, [Messw23] = ?, [Messw24] = ?, [Messw25] = ?, [Messw26] = ?, [Messw27] = ?, [Messw28] = ?, [Messw29] = ?, [Messw30] = ?, [Messw31] = ?, [Messw32] = ?, [Messw33] = ?, [Messw34] = ?, [Messw35] = ?, [Messw36] = ?, [Messw37] = ?, [Messw38] = ?, [Messw39] = ?, [Messw40] = ?, [Messw41] = ?, [Messw42] = ?, [Messw43] = ?, [Messw44] = ?, [Messw45] = ?, [Messw46] = ?, [Messw47] = ?, [Messw48] = ?, [Messw49] = ?, [Messw50] = ?, [Messw51] = ?, [Messw52] = ?, [Messw53] = ?, [Messw54] = ?, [Messw55] = ?, [Messw56] = ?, [Messw57] = ?, [Messw58] = ?, [Messw59] = ?, [Messw60] = ? ";
						SQL = SQL + " WHERE GUID = ?";

						using (var Cmd = new global::System.Data.OleDb.OleDbCommand(SQL, Conn))
						{

							Cmd.Parameters.Add("@AnlID", global::System.Data.OleDb.OleDbType.Integer).Value = this.AnlID;
							Cmd.Parameters.Add("@GUID", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.GUID, 36);
							Cmd.Parameters.Add("@BerichtNr", global::System.Data.OleDb.OleDbType.Integer).Value = this.BerichtNr;
							Cmd.Parameters.Add("@Belegart", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Belegart, 50);
							var CmdRef = Cmd;
							IxneLia.modDB.CmdPars_AddDate(ref CmdRef, "Datum", this.Datum);
							Cmd.Parameters.Add("@MitarbeiterNr", global::System.Data.OleDb.OleDbType.Integer).Value = this.MitarbeiterNr;
							Cmd.Parameters.Add("@KurzBemerkung", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.KurzBemerkung, 40);
							Cmd.Parameters.Add("@Bemerkung", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Bemerkung, 0);
							Cmd.Parameters.Add("@Messw01", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw01, 50);
							Cmd.Parameters.Add("@Messw02", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw02, 50);
							Cmd.Parameters.Add("@Messw03", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw03, 50);
							Cmd.Parameters.Add("@Messw04", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw04, 50);
							Cmd.Parameters.Add("@Messw05", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw05, 50);
							Cmd.Parameters.Add("@Messw06", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw06, 50);
							Cmd.Parameters.Add("@Messw07", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw07, 50);
							Cmd.Parameters.Add("@Messw08", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw08, 50);
							Cmd.Parameters.Add("@Messw09", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw09, 50);
							Cmd.Parameters.Add("@Messw10", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw10, 50);
							Cmd.Parameters.Add("@Messw11", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw11, 50);
							Cmd.Parameters.Add("@Messw12", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw12, 50);
							Cmd.Parameters.Add("@Messw13", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw13, 50);
							Cmd.Parameters.Add("@Messw14", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw14, 50);
							Cmd.Parameters.Add("@Messw15", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw15, 50);
							Cmd.Parameters.Add("@Messw16", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw16, 50);
							Cmd.Parameters.Add("@Messw17", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw17, 50);
							Cmd.Parameters.Add("@Messw18", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw18, 50);
							Cmd.Parameters.Add("@Messw19", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw19, 50);
							Cmd.Parameters.Add("@Messw20", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw20, 50);
							Cmd.Parameters.Add("@Messw21", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw21, 50);
							Cmd.Parameters.Add("@Messw22", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw22, 50);
							Cmd.Parameters.Add("@Messw23", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw23, 50);
							Cmd.Parameters.Add("@Messw24", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw24, 50);
							Cmd.Parameters.Add("@Messw25", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw25, 50);
							Cmd.Parameters.Add("@Messw26", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw26, 50);
							Cmd.Parameters.Add("@Messw27", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw27, 50);
							Cmd.Parameters.Add("@Messw28", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw28, 50);
							Cmd.Parameters.Add("@Messw29", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw29, 50);
							Cmd.Parameters.Add("@Messw30", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw30, 50);
							Cmd.Parameters.Add("@Messw31", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw31, 50);
							Cmd.Parameters.Add("@Messw32", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw32, 50);
							Cmd.Parameters.Add("@Messw33", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw33, 50);
							Cmd.Parameters.Add("@Messw34", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw34, 50);
							Cmd.Parameters.Add("@Messw35", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw35, 50);
							Cmd.Parameters.Add("@Messw36", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw36, 50);
							Cmd.Parameters.Add("@Messw37", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw37, 50);
							Cmd.Parameters.Add("@Messw38", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw38, 50);
							Cmd.Parameters.Add("@Messw39", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw39, 50);
							Cmd.Parameters.Add("@Messw40", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw40, 50);
							Cmd.Parameters.Add("@Messw41", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw41, 50);
							Cmd.Parameters.Add("@Messw42", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw42, 50);
							Cmd.Parameters.Add("@Messw43", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw43, 50);
							Cmd.Parameters.Add("@Messw44", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw44, 50);
							Cmd.Parameters.Add("@Messw45", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw45, 50);
							Cmd.Parameters.Add("@Messw46", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw46, 50);
							Cmd.Parameters.Add("@Messw47", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw47, 50);
							Cmd.Parameters.Add("@Messw48", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw48, 50);
							Cmd.Parameters.Add("@Messw49", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw49, 50);
							Cmd.Parameters.Add("@Messw50", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw50, 50);
							Cmd.Parameters.Add("@Messw51", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw51, 50);
							Cmd.Parameters.Add("@Messw52", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw52, 50);
							Cmd.Parameters.Add("@Messw53", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw53, 50);
							Cmd.Parameters.Add("@Messw54", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw54, 50);
							Cmd.Parameters.Add("@Messw55", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw55, 50);
							Cmd.Parameters.Add("@Messw56", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw56, 50);
							Cmd.Parameters.Add("@Messw57", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw57, 50);
							Cmd.Parameters.Add("@Messw58", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw58, 50);
							Cmd.Parameters.Add("@Messw59", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw59, 50);
							Cmd.Parameters.Add("@Messw60", global::System.Data.OleDb.OleDbType.VarChar).Value = IxneLia.modAf.c_left(this.Messw60, 50);
							Cmd.Parameters.Add("@WhereGUID", global::System.Data.OleDb.OleDbType.VarChar).Value = this.GUID ?? "";

							try
							{
								Conn.Open();
								Cmd.ExecuteScalar();
								Conn.Close();
								functionReturnValue = true;
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								if (Conn.State != global::System.Data.ConnectionState.Closed)
									Conn.Close();

								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		private bool UpdateMySQL()
		{
			string FName = "Function Tab_AnlagenMesswerte.Update ";
			bool functionReturnValue = false;
			try
			{
				MySql.Data.MySqlClient.MySqlConnection Conn;
				Conn = IxneLia.modGlobals.dbAdressen.getConnMySQL();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL;
						SQL = "UPDATE " + this.TableName + " SET  `AnlID`=@AnlID, `GUID`=@GUID, `BerichtNr`=@BerichtNr, `Belegart`=@Belegart, `Datum`=@Datum, `MitarbeiterNr`=@MitarbeiterNr, `KurzBemerkung`=@KurzBemerkung, `Bemerkung`=@Bemerkung";
						SQL += ", `Messw01`=@Messw01, `Messw02`=@Messw02, `Messw03`=@Messw03, `Messw04`=@Messw04, `Messw05`=@Messw05, `Messw06`=@Messw06, `Messw07`=@Messw07, `Messw08`=@Messw08, `Messw09`=@Messw09, `Messw10`=@Messw10, `Messw11`=@Messw11, `Messw12`=@Messw12, `Messw13`=@Messw13, `Messw14`=@Messw14, `Messw15`=@Messw15, `Messw16`=@Messw16, `Messw17`=@Messw17, `Messw18`=@Messw18, `Messw19`=@Messw19, `Messw20`=@Messw20, `Messw21`=@Messw21, `Messw22`=@Messw22, `Messw23`=@Messw23, `Messw24`=@Messw24, `Messw25`=@Messw25, `Messw26`=@Messw26, `Messw27`=@Messw27, `Messw28`=@Messw28, `Messw29`=@Messw29, `Messw30`=@Messw30, `Messw31`=@Messw31, `Messw32`=@Messw32, `Messw33`=@Messw33, `Messw34`=@Messw34, `Messw35`=@Messw35, `Messw36`=@Messw36, `Messw37`=@Messw37, `Messw38`=@Messw38, `Messw39`=@Messw39, `Messw40`=@Messw40, `Messw41`=@Messw41, `Messw42`=@Messw42, `Messw43`=@Messw43, `Messw44`=@Messw44, `Messw45`=@Messw45, `Messw46`=@Messw46, `Messw47`=@Messw47, `Messw48`=@Messw48, `Messw49`=@Messw49, `Messw50`=@Messw50, `Messw51`=@Messw51, `Messw52`=@Messw52, `Messw53`=@Messw53, `Messw54`=@Messw54, `Messw55`=@Messw55, `Messw56`=@Messw56, `Messw57`=@Messw57, `Messw58`=@Messw58, `Messw59`=@Messw59, `Messw60`=@Messw60 ";
						SQL = SQL + " WHERE GUID = @WhereGUID";

						using (var Cmd = new MySql.Data.MySqlClient.MySqlCommand(SQL, Conn))
						{

							Cmd.Parameters.AddWithValue("@AnlID", this.AnlID);
							Cmd.Parameters.AddWithValue("@GUID", IxneLia.modAf.c_left(this.GUID, 36));
							Cmd.Parameters.AddWithValue("@BerichtNr", this.BerichtNr);
							Cmd.Parameters.AddWithValue("@Belegart", IxneLia.modAf.c_left(this.Belegart, 50));
							var CmdRef = Cmd;
							IxneLia.modDB.CmdPars_AddDate(ref CmdRef, "Datum", this.Datum);
							Cmd.Parameters.AddWithValue("@MitarbeiterNr", this.MitarbeiterNr);
							Cmd.Parameters.AddWithValue("@KurzBemerkung", IxneLia.modAf.c_left(this.KurzBemerkung, 40));
							Cmd.Parameters.AddWithValue("@Bemerkung", IxneLia.modAf.c_left(this.Bemerkung, 0));
							Cmd.Parameters.AddWithValue("@Messw01", IxneLia.modAf.c_left(this.Messw01, 50));
							Cmd.Parameters.AddWithValue("@Messw02", IxneLia.modAf.c_left(this.Messw02, 50));
							Cmd.Parameters.AddWithValue("@Messw03", IxneLia.modAf.c_left(this.Messw03, 50));
							Cmd.Parameters.AddWithValue("@Messw04", IxneLia.modAf.c_left(this.Messw04, 50));
							Cmd.Parameters.AddWithValue("@Messw05", IxneLia.modAf.c_left(this.Messw05, 50));
							Cmd.Parameters.AddWithValue("@Messw06", IxneLia.modAf.c_left(this.Messw06, 50));
							Cmd.Parameters.AddWithValue("@Messw07", IxneLia.modAf.c_left(this.Messw07, 50));
							Cmd.Parameters.AddWithValue("@Messw08", IxneLia.modAf.c_left(this.Messw08, 50));
							Cmd.Parameters.AddWithValue("@Messw09", IxneLia.modAf.c_left(this.Messw09, 50));
							Cmd.Parameters.AddWithValue("@Messw10", IxneLia.modAf.c_left(this.Messw10, 50));
							Cmd.Parameters.AddWithValue("@Messw11", IxneLia.modAf.c_left(this.Messw11, 50));
							Cmd.Parameters.AddWithValue("@Messw12", IxneLia.modAf.c_left(this.Messw12, 50));
							Cmd.Parameters.AddWithValue("@Messw13", IxneLia.modAf.c_left(this.Messw13, 50));
							Cmd.Parameters.AddWithValue("@Messw14", IxneLia.modAf.c_left(this.Messw14, 50));
							Cmd.Parameters.AddWithValue("@Messw15", IxneLia.modAf.c_left(this.Messw15, 50));
							Cmd.Parameters.AddWithValue("@Messw16", IxneLia.modAf.c_left(this.Messw16, 50));
							Cmd.Parameters.AddWithValue("@Messw17", IxneLia.modAf.c_left(this.Messw17, 50));
							Cmd.Parameters.AddWithValue("@Messw18", IxneLia.modAf.c_left(this.Messw18, 50));
							Cmd.Parameters.AddWithValue("@Messw19", IxneLia.modAf.c_left(this.Messw19, 50));
							Cmd.Parameters.AddWithValue("@Messw20", IxneLia.modAf.c_left(this.Messw20, 50));
							Cmd.Parameters.AddWithValue("@Messw21", IxneLia.modAf.c_left(this.Messw21, 50));
							Cmd.Parameters.AddWithValue("@Messw22", IxneLia.modAf.c_left(this.Messw22, 50));
							Cmd.Parameters.AddWithValue("@Messw23", IxneLia.modAf.c_left(this.Messw23, 50));
							Cmd.Parameters.AddWithValue("@Messw24", IxneLia.modAf.c_left(this.Messw24, 50));
							Cmd.Parameters.AddWithValue("@Messw25", IxneLia.modAf.c_left(this.Messw25, 50));
							Cmd.Parameters.AddWithValue("@Messw26", IxneLia.modAf.c_left(this.Messw26, 50));
							Cmd.Parameters.AddWithValue("@Messw27", IxneLia.modAf.c_left(this.Messw27, 50));
							Cmd.Parameters.AddWithValue("@Messw28", IxneLia.modAf.c_left(this.Messw28, 50));
							Cmd.Parameters.AddWithValue("@Messw29", IxneLia.modAf.c_left(this.Messw29, 50));
							Cmd.Parameters.AddWithValue("@Messw30", IxneLia.modAf.c_left(this.Messw30, 50));
							Cmd.Parameters.AddWithValue("@Messw31", IxneLia.modAf.c_left(this.Messw31, 50));
							Cmd.Parameters.AddWithValue("@Messw32", IxneLia.modAf.c_left(this.Messw32, 50));
							Cmd.Parameters.AddWithValue("@Messw33", IxneLia.modAf.c_left(this.Messw33, 50));
							Cmd.Parameters.AddWithValue("@Messw34", IxneLia.modAf.c_left(this.Messw34, 50));
							Cmd.Parameters.AddWithValue("@Messw35", IxneLia.modAf.c_left(this.Messw35, 50));
							Cmd.Parameters.AddWithValue("@Messw36", IxneLia.modAf.c_left(this.Messw36, 50));
							Cmd.Parameters.AddWithValue("@Messw37", IxneLia.modAf.c_left(this.Messw37, 50));
							Cmd.Parameters.AddWithValue("@Messw38", IxneLia.modAf.c_left(this.Messw38, 50));
							Cmd.Parameters.AddWithValue("@Messw39", IxneLia.modAf.c_left(this.Messw39, 50));
							Cmd.Parameters.AddWithValue("@Messw40", IxneLia.modAf.c_left(this.Messw40, 50));
							Cmd.Parameters.AddWithValue("@Messw41", IxneLia.modAf.c_left(this.Messw41, 50));
							Cmd.Parameters.AddWithValue("@Messw42", IxneLia.modAf.c_left(this.Messw42, 50));
							Cmd.Parameters.AddWithValue("@Messw43", IxneLia.modAf.c_left(this.Messw43, 50));
							Cmd.Parameters.AddWithValue("@Messw44", IxneLia.modAf.c_left(this.Messw44, 50));
							Cmd.Parameters.AddWithValue("@Messw45", IxneLia.modAf.c_left(this.Messw45, 50));
							Cmd.Parameters.AddWithValue("@Messw46", IxneLia.modAf.c_left(this.Messw46, 50));
							Cmd.Parameters.AddWithValue("@Messw47", IxneLia.modAf.c_left(this.Messw47, 50));
							Cmd.Parameters.AddWithValue("@Messw48", IxneLia.modAf.c_left(this.Messw48, 50));
							Cmd.Parameters.AddWithValue("@Messw49", IxneLia.modAf.c_left(this.Messw49, 50));
							Cmd.Parameters.AddWithValue("@Messw50", IxneLia.modAf.c_left(this.Messw50, 50));
							Cmd.Parameters.AddWithValue("@Messw51", IxneLia.modAf.c_left(this.Messw51, 50));
							Cmd.Parameters.AddWithValue("@Messw52", IxneLia.modAf.c_left(this.Messw52, 50));
							Cmd.Parameters.AddWithValue("@Messw53", IxneLia.modAf.c_left(this.Messw53, 50));
							Cmd.Parameters.AddWithValue("@Messw54", IxneLia.modAf.c_left(this.Messw54, 50));
							Cmd.Parameters.AddWithValue("@Messw55", IxneLia.modAf.c_left(this.Messw55, 50));
							Cmd.Parameters.AddWithValue("@Messw56", IxneLia.modAf.c_left(this.Messw56, 50));
							Cmd.Parameters.AddWithValue("@Messw57", IxneLia.modAf.c_left(this.Messw57, 50));
							Cmd.Parameters.AddWithValue("@Messw58", IxneLia.modAf.c_left(this.Messw58, 50));
							Cmd.Parameters.AddWithValue("@Messw59", IxneLia.modAf.c_left(this.Messw59, 50));
							Cmd.Parameters.AddWithValue("@Messw60", IxneLia.modAf.c_left(this.Messw60, 50));
							Cmd.Parameters.AddWithValue("@WhereGUID", this.GUID ?? "");

							try
							{
								Conn.Open();
								Cmd.ExecuteScalar();
								Conn.Close();
								functionReturnValue = true;
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								if (Conn.State != global::System.Data.ConnectionState.Closed)
									Conn.Close();

								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		public bool DeleteByFilter(string sFilter)
		{
			string FName = "Function Tab_AnlagenMesswerte.DeleteByFilter ";
			bool functionReturnValue = false;
			try
			{
				if (IxneLia.modGlobals.dbSet.IsMySQL)
				{
					functionReturnValue = this.DeleteByFilterMySQL(sFilter);
				}
				else
				{
					functionReturnValue = this.DeleteByFilterAccess(sFilter);
				}
			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		private bool DeleteByFilterAccess(string sFilter)
		{
			string FName = "Function Tab_AnlagenMesswerte.DeleteByFilterMySQL ";
			bool functionReturnValue = false;
			try
			{
				global::System.Data.OleDb.OleDbConnection Conn;
				Conn = IxneLia.modGlobals.dbSet.getConnOleDB();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL = IxneLia.modDB.SQL_GetDelStr(this.TableName, sFilter);
						using (var Cmd = new global::System.Data.OleDb.OleDbCommand(SQL, Conn))
						{
							try
							{
								Conn.Open();
								Cmd.ExecuteScalar();
								Conn.Close();
								functionReturnValue = true;
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								if (Conn.State != global::System.Data.ConnectionState.Closed)
									Conn.Close();

								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		private bool DeleteByFilterMySQL(string sFilter)
		{
			string FName = "Function Tab_AnlagenMesswerte.DeleteByFilterAccess ";
			bool functionReturnValue = false;
			try
			{
				MySql.Data.MySqlClient.MySqlConnection Conn;
				Conn = IxneLia.modGlobals.dbSet.getConnMySQL();
				if (!global::Microsoft.VisualBasic.Information.IsNothing(Conn))
				{
					using (Conn)
					{
						string SQL = IxneLia.modDB.SQL_GetDelStr(this.TableName, sFilter);
						using (var Cmd = new MySql.Data.MySqlClient.MySqlCommand(SQL, Conn))
						{
							try
							{
								Conn.Open();
								Cmd.ExecuteScalar();
								Conn.Close();
								functionReturnValue = true;
							}
							catch (System.Exception ex)
							{
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
								System.Exception e = ex;
								if (Conn.State != global::System.Data.ConnectionState.Closed)
									Conn.Close();

								IxneLia.modSonst.msgError(e);
								global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
							}
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				System.Exception e = ex;
				IxneLia.modSonst.msgError(e);
				global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}
	}
}
