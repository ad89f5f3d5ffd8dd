namespace IxneLia
{
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic;

    public abstract class Tab_LF_Base
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _TableName;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _NoMatch;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Nr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Grp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Kennzeichen;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _SupplierId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SupplierText;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _StdKostenart;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Matchcode;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Ansprechpartner;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Name1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Name2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Name3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _PPLZ;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _POrt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Strasse;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SPLZ;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SOrt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Bemerkungen;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Info1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Info2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Info3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _BLZ;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Konto;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Skontosatz1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Skontosatz2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Skontotage1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Skontotage2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ZahlZiel;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _KundenNr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _KzNotUmsatz;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tel4;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Fax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _www;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Anrede;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Postfach;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SteuerNr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _DatFreistellungVon;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _DatFreistellungBis;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SicherheitsNr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Briefanrede;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _FibuKonto;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _UGLFTP_PerIxneLia;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLFTP_Server;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _UGLFTP_SSL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLFTP_Benutzer;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLFTP_Passwort;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLFTP_PfadSenden;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLFTP_PfadEmpfangen;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLFTP_PfadDatanorm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _URLDatanorm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _URLUGL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _URLNAME;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _URLKENNWORT;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _URLArtikelInfo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _DatanormParentLFNr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _KzBankeinzug;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_ADL_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_WKS_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_WKE_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_HLS_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_AS_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IDS_URL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IDS_HookUrl;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_BrowserExtern;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IDS_BrowserPfad;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_AuftragNrStattBestellNr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _IDS_EigeneAnmeldung;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IDS_Version;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _OCI_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OCI_CompanyID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OCI_OrganizationID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OCI_PostUrl;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OCI_HookUrl;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _IBAN;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _BIC;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _UGLImpAnsi;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ZUGFeRDFTP_Pfad;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _UGLLangtextAusStamm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _UGLJumboAls1Pos;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UGLVer;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ErloesGrp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _OMD_Support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_UrlToken;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Url;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_LFGrp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Client_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Client_Secret;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Passwort;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Benutzer;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Token;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_Grant_type;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OMD_scope;

        public string DBGrp
        {
            get => this._DBGrp;
            set => this._DBGrp = value;
        }

        public string TableName
        {
            get => this._TableName;
            set => this._TableName = value;
        }

        public bool NoMatch
        {
            get => this._NoMatch;
            set => this._NoMatch = value;
        }

        public int Nr
        {
            get => this._Nr;
            set => this._Nr = value;
        }

        public string Grp
        {
            get => this._Grp;
            set => this._Grp = value;
        }

        public string Kennzeichen
        {
            get => this._Kennzeichen;
            set => this._Kennzeichen = value;
        }

        public double SupplierId
        {
            get => this._SupplierId;
            set => this._SupplierId = value;
        }

        public string SupplierText
        {
            get => this._SupplierText;
            set => this._SupplierText = value;
        }

        public int StdKostenart
        {
            get => this._StdKostenart;
            set => this._StdKostenart = value;
        }

        public string Matchcode
        {
            get => this._Matchcode;
            set => this._Matchcode = value;
        }

        public string Ansprechpartner
        {
            get => this._Ansprechpartner;
            set => this._Ansprechpartner = value;
        }

        public string Name1
        {
            get => this._Name1;
            set => this._Name1 = value;
        }

        public string Name2
        {
            get => this._Name2;
            set => this._Name2 = value;
        }

        public string Name3
        {
            get => this._Name3;
            set => this._Name3 = value;
        }

        public string PPLZ
        {
            get => this._PPLZ;
            set => this._PPLZ = value;
        }

        public string POrt
        {
            get => this._POrt;
            set => this._POrt = value;
        }

        public string Strasse
        {
            get => this._Strasse;
            set => this._Strasse = value;
        }

        public string SPLZ
        {
            get => this._SPLZ;
            set => this._SPLZ = value;
        }

        public string SOrt
        {
            get => this._SOrt;
            set => this._SOrt = value;
        }

        public string Bemerkungen
        {
            get => this._Bemerkungen;
            set => this._Bemerkungen = value;
        }

        public string Info1
        {
            get => this._Info1;
            set => this._Info1 = value;
        }

        public string Info2
        {
            get => this._Info2;
            set => this._Info2 = value;
        }

        public string Info3
        {
            get => this._Info3;
            set => this._Info3 = value;
        }

        public string BLZ
        {
            get => this._BLZ;
            set => this._BLZ = value;
        }

        public string Konto
        {
            get => this._Konto;
            set => this._Konto = value;
        }

        public double Skontosatz1
        {
            get => this._Skontosatz1;
            set => this._Skontosatz1 = value;
        }

        public double Skontosatz2
        {
            get => this._Skontosatz2;
            set => this._Skontosatz2 = value;
        }

        public int Skontotage1
        {
            get => this._Skontotage1;
            set => this._Skontotage1 = value;
        }

        public int Skontotage2
        {
            get => this._Skontotage2;
            set => this._Skontotage2 = value;
        }

        public int ZahlZiel
        {
            get => this._ZahlZiel;
            set => this._ZahlZiel = value;
        }

        public string KundenNr
        {
            get => this._KundenNr;
            set => this._KundenNr = value;
        }

        public bool KzNotUmsatz
        {
            get => this._KzNotUmsatz;
            set => this._KzNotUmsatz = value;
        }

        public string Tel1
        {
            get => this._Tel1;
            set => this._Tel1 = value;
        }

        public string Tel2
        {
            get => this._Tel2;
            set => this._Tel2 = value;
        }

        public string Tel3
        {
            get => this._Tel3;
            set => this._Tel3 = value;
        }

        public string Tel4
        {
            get => this._Tel4;
            set => this._Tel4 = value;
        }

        public string Fax
        {
            get => this._Fax;
            set => this._Fax = value;
        }

        public string www
        {
            get => this._www;
            set => this._www = value;
        }

        public string Anrede
        {
            get => this._Anrede;
            set => this._Anrede = value;
        }

        public string Postfach
        {
            get => this._Postfach;
            set => this._Postfach = value;
        }

        public string SteuerNr
        {
            get => this._SteuerNr;
            set => this._SteuerNr = value;
        }

        public DateTime DatFreistellungVon
        {
            get => this._DatFreistellungVon;
            set => this._DatFreistellungVon = value;
        }

        public DateTime DatFreistellungBis
        {
            get => this._DatFreistellungBis;
            set => this._DatFreistellungBis = value;
        }

        public string SicherheitsNr
        {
            get => this._SicherheitsNr;
            set => this._SicherheitsNr = value;
        }

        public string Briefanrede
        {
            get => this._Briefanrede;
            set => this._Briefanrede = value;
        }

        public string FibuKonto
        {
            get => this._FibuKonto;
            set => this._FibuKonto = value;
        }

        public bool UGLFTP_PerIxneLia
        {
            get => this._UGLFTP_PerIxneLia;
            set => this._UGLFTP_PerIxneLia = value;
        }

        public string UGLFTP_Server
        {
            get => this._UGLFTP_Server;
            set => this._UGLFTP_Server = value;
        }

        public bool UGLFTP_SSL
        {
            get => this._UGLFTP_SSL;
            set => this._UGLFTP_SSL = value;
        }

        public string UGLFTP_Benutzer
        {
            get => this._UGLFTP_Benutzer;
            set => this._UGLFTP_Benutzer = value;
        }

        public string UGLFTP_Passwort
        {
            get => this._UGLFTP_Passwort;
            set => this._UGLFTP_Passwort = value;
        }

        public string UGLFTP_PfadSenden
        {
            get => this._UGLFTP_PfadSenden;
            set => this._UGLFTP_PfadSenden = value;
        }

        public string UGLFTP_PfadEmpfangen
        {
            get => this._UGLFTP_PfadEmpfangen;
            set => this._UGLFTP_PfadEmpfangen = value;
        }

        public string UGLFTP_PfadDatanorm
        {
            get => this._UGLFTP_PfadDatanorm;
            set => this._UGLFTP_PfadDatanorm = value;
        }

        public string URLDatanorm
        {
            get => this._URLDatanorm;
            set => this._URLDatanorm = value;
        }

        public string URLUGL
        {
            get => this._URLUGL;
            set => this._URLUGL = value;
        }

        public string URLNAME
        {
            get => this._URLNAME;
            set => this._URLNAME = value;
        }

        public string URLKENNWORT
        {
            get => this._URLKENNWORT;
            set => this._URLKENNWORT = value;
        }

        public string URLArtikelInfo
        {
            get => this._URLArtikelInfo;
            set => this._URLArtikelInfo = value;
        }

        public int DatanormParentLFNr
        {
            get => this._DatanormParentLFNr;
            set => this._DatanormParentLFNr = value;
        }

        public bool KzBankeinzug
        {
            get => this._KzBankeinzug;
            set => this._KzBankeinzug = value;
        }

        public bool IDS_ADL_Support
        {
            get => this._IDS_ADL_Support;
            set => this._IDS_ADL_Support = value;
        }

        public bool IDS_WKS_Support
        {
            get => this._IDS_WKS_Support;
            set => this._IDS_WKS_Support = value;
        }

        public bool IDS_WKE_Support
        {
            get => this._IDS_WKE_Support;
            set => this._IDS_WKE_Support = value;
        }

        public bool IDS_HLS_Support
        {
            get => this._IDS_HLS_Support;
            set => this._IDS_HLS_Support = value;
        }

        public bool IDS_AS_Support
        {
            get => this._IDS_AS_Support;
            set => this._IDS_AS_Support = value;
        }

        public string IDS_URL
        {
            get => this._IDS_URL;
            set => this._IDS_URL = value;
        }

        public string IDS_HookUrl
        {
            get => this._IDS_HookUrl;
            set => this._IDS_HookUrl = value;
        }

        public bool IDS_BrowserExtern
        {
            get => this._IDS_BrowserExtern;
            set => this._IDS_BrowserExtern = value;
        }

        public string IDS_BrowserPfad
        {
            get => this._IDS_BrowserPfad;
            set => this._IDS_BrowserPfad = value;
        }

        public bool IDS_AuftragNrStattBestellNr
        {
            get => this._IDS_AuftragNrStattBestellNr;
            set => this._IDS_AuftragNrStattBestellNr = value;
        }

        public bool IDS_EigeneAnmeldung
        {
            get => this._IDS_EigeneAnmeldung;
            set => this._IDS_EigeneAnmeldung = value;
        }

        public string IDS_Version
        {
            get => this._IDS_Version;
            set => this._IDS_Version = value;
        }

        public bool OCI_Support
        {
            get => this._OCI_Support;
            set => this._OCI_Support = value;
        }

        public string OCI_CompanyID
        {
            get => this._OCI_CompanyID;
            set => this._OCI_CompanyID = value;
        }

        public string OCI_OrganizationID
        {
            get => this._OCI_OrganizationID;
            set => this._OCI_OrganizationID = value;
        }

        public string OCI_PostUrl
        {
            get => this._OCI_PostUrl;
            set => this._OCI_PostUrl = value;
        }

        public string OCI_HookUrl
        {
            get => this._OCI_HookUrl;
            set => this._OCI_HookUrl = value;
        }

        public string IBAN
        {
            get => this._IBAN;
            set => this._IBAN = value;
        }

        public string BIC
        {
            get => this._BIC;
            set => this._BIC = value;
        }

        public bool UGLImpAnsi
        {
            get => this._UGLImpAnsi;
            set => this._UGLImpAnsi = value;
        }

        public string ZUGFeRDFTP_Pfad
        {
            get => this._ZUGFeRDFTP_Pfad;
            set => this._ZUGFeRDFTP_Pfad = value;
        }

        public bool UGLLangtextAusStamm
        {
            get => this._UGLLangtextAusStamm;
            set => this._UGLLangtextAusStamm = value;
        }

        public bool UGLJumboAls1Pos
        {
            get => this._UGLJumboAls1Pos;
            set => this._UGLJumboAls1Pos = value;
        }

        public string UGLVer
        {
            get => this._UGLVer;
            set => this._UGLVer = value;
        }

        public int ErloesGrp
        {
            get => this._ErloesGrp;
            set => this._ErloesGrp = value;
        }

        public bool OMD_Support
        {
            get => this._OMD_Support;
            set => this._OMD_Support = value;
        }

        public string OMD_UrlToken
        {
            get => this._OMD_UrlToken;
            set => this._OMD_UrlToken = value;
        }

        public string OMD_Url
        {
            get => this._OMD_Url;
            set => this._OMD_Url = value;
        }

        public string OMD_LFGrp
        {
            get => this._OMD_LFGrp;
            set => this._OMD_LFGrp = value;
        }

        public string OMD_Client_ID
        {
            get => this._OMD_Client_ID;
            set => this._OMD_Client_ID = value;
        }

        public string OMD_Client_Secret
        {
            get => this._OMD_Client_Secret;
            set => this._OMD_Client_Secret = value;
        }

        public string OMD_Passwort
        {
            get => this._OMD_Passwort;
            set => this._OMD_Passwort = value;
        }

        public string OMD_Benutzer
        {
            get => this._OMD_Benutzer;
            set => this._OMD_Benutzer = value;
        }

        public string OMD_Token
        {
            get => this._OMD_Token;
            set => this._OMD_Token = value;
        }

        public string OMD_Grant_type
        {
            get => this._OMD_Grant_type;
            set => this._OMD_Grant_type = value;
        }

        public string OMD_scope
        {
            get => this._OMD_scope;
            set => this._OMD_scope = value;
        }

        public Tab_LF_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "LF";
            NoMatch = false;
            Nr = 0;
            Grp = "";
            Kennzeichen = "";
            SupplierId = 0d;
            SupplierText = "";
            StdKostenart = 0;
            Matchcode = "";
            Ansprechpartner = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            PPLZ = "";
            POrt = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Bemerkungen = "";
            Info1 = "";
            Info2 = "";
            Info3 = "";
            BLZ = "";
            Konto = "";
            Skontosatz1 = 0d;
            Skontosatz2 = 0d;
            Skontotage1 = 0;
            Skontotage2 = 0;
            ZahlZiel = 0;
            KundenNr = "";
            KzNotUmsatz = false;
            Tel1 = "";
            Tel2 = "";
            Tel3 = "";
            Tel4 = "";
            Fax = "";
            www = "";
            Anrede = "";
            Postfach = "";
            SteuerNr = "";
            SicherheitsNr = "";
            Briefanrede = "";
            FibuKonto = "";
            UGLFTP_PerIxneLia = false;
            UGLFTP_Server = "";
            UGLFTP_SSL = false;
            UGLFTP_Benutzer = "";
            UGLFTP_Passwort = "";
            UGLFTP_PfadSenden = "";
            UGLFTP_PfadEmpfangen = "";
            UGLFTP_PfadDatanorm = "";
            URLDatanorm = "";
            URLUGL = "";
            URLNAME = "";
            URLKENNWORT = "";
            URLArtikelInfo = "";
            DatanormParentLFNr = 0;
            KzBankeinzug = false;
            IDS_ADL_Support = false;
            IDS_WKS_Support = false;
            IDS_WKE_Support = false;
            IDS_HLS_Support = false;
            IDS_AS_Support = false;
            IDS_URL = "";
            IDS_HookUrl = "";
            IDS_BrowserExtern = false;
            IDS_BrowserPfad = "";
            IDS_AuftragNrStattBestellNr = false;
            IDS_EigeneAnmeldung = false;
            IDS_Version = "";
            OCI_Support = false;
            OCI_CompanyID = "";
            OCI_OrganizationID = "";
            OCI_PostUrl = "";
            OCI_HookUrl = "";
            IBAN = "";
            BIC = "";
            UGLImpAnsi = false;
            ZUGFeRDFTP_Pfad = "";
            UGLLangtextAusStamm = false;
            UGLJumboAls1Pos = false;
            UGLVer = "";
            ErloesGrp = 0;
            OMD_Support = false;
            OMD_UrlToken = "";
            OMD_Url = "";
            OMD_LFGrp = "";
            OMD_Client_ID = "";
            OMD_Client_Secret = "";
            OMD_Passwort = "";
            OMD_Benutzer = "";
            OMD_Token = "";
            OMD_Grant_type = "";
            OMD_scope = "";

            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_LF_Base(int _Nr)
        {
            DBGrp = "ADRESSEN";
            TableName = "LF";
            NoMatch = false;
            Nr = 0;
            Grp = "";
            Kennzeichen = "";
            SupplierId = 0d;
            SupplierText = "";
            StdKostenart = 0;
            Matchcode = "";
            Ansprechpartner = "";
            Name1 = "";
            Name2 = "";
            Name3 = "";
            PPLZ = "";
            POrt = "";
            Strasse = "";
            SPLZ = "";
            SOrt = "";
            Bemerkungen = "";
            Info1 = "";
            Info2 = "";
            Info3 = "";
            BLZ = "";
            Konto = "";
            Skontosatz1 = 0d;
            Skontosatz2 = 0d;
            Skontotage1 = 0;
            Skontotage2 = 0;
            ZahlZiel = 0;
            KundenNr = "";
            KzNotUmsatz = false;
            Tel1 = "";
            Tel2 = "";
            Tel3 = "";
            Tel4 = "";
            Fax = "";
            www = "";
            Anrede = "";
            Postfach = "";
            SteuerNr = "";
            SicherheitsNr = "";
            Briefanrede = "";
            FibuKonto = "";
            UGLFTP_PerIxneLia = false;
            UGLFTP_Server = "";
            UGLFTP_SSL = false;
            UGLFTP_Benutzer = "";
            UGLFTP_Passwort = "";
            UGLFTP_PfadSenden = "";
            UGLFTP_PfadEmpfangen = "";
            UGLFTP_PfadDatanorm = "";
            URLDatanorm = "";
            URLUGL = "";
            URLNAME = "";
            URLKENNWORT = "";
            URLArtikelInfo = "";
            DatanormParentLFNr = 0;
            KzBankeinzug = false;
            IDS_ADL_Support = false;
            IDS_WKS_Support = false;
            IDS_WKE_Support = false;
            IDS_HLS_Support = false;
            IDS_AS_Support = false;
            IDS_URL = "";
            IDS_HookUrl = "";
            IDS_BrowserExtern = false;
            IDS_BrowserPfad = "";
            IDS_AuftragNrStattBestellNr = false;
            IDS_EigeneAnmeldung = false;
            IDS_Version = "";
            OCI_Support = false;
            OCI_CompanyID = "";
            OCI_OrganizationID = "";
            OCI_PostUrl = "";
            OCI_HookUrl = "";
            IBAN = "";
            BIC = "";
            UGLImpAnsi = false;
            ZUGFeRDFTP_Pfad = "";
            UGLLangtextAusStamm = false;
            UGLJumboAls1Pos = false;
            UGLVer = "";
            ErloesGrp = 0;
            OMD_Support = false;
            OMD_UrlToken = "";
            OMD_Url = "";
            OMD_LFGrp = "";
            OMD_Client_ID = "";
            OMD_Client_Secret = "";
            OMD_Passwort = "";
            OMD_Benutzer = "";
            OMD_Token = "";
            OMD_Grant_type = "";
            OMD_scope = "";

            string ProcName = "Sub Tab_LF.new ";
            try {
                modDB.DB_Check_Init(DBGrp);

                Nr = _Nr;
                string sFilter = "Nr = " + Conversions.ToString(Nr);
                ReadByFilter(sFilter);
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
        }

        public bool Read(int _Nr)
        {
            string ProcName = "Function Tab_LF.Read ";
            try {
                Nr = _Nr;
                string sFilter = "Nr = " + Conversions.ToString(Nr);
                ReadByFilter(sFilter);
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string ProcName = "Function Tab_LF.ReadByFilter " + sFilter;
            try {
                if (modGlobals.dbAdressen.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string ProcName = "Function Tab_LF.ReadByFilterAccess " + sFilter;
            try {
                NoMatch = true;
                System.Data.OleDb.OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "SELECT *" +
                           " FROM " + TableName +
                           "";
                        if (Strings.Len(sFilter) != 0) {
                            sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text); // MS Access LIKE wildcard
                            sSql += " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                            sSql += " ORDER BY " + sOrderBy;
                        using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                System.Data.OleDb.OleDbDataReader rd = cmd.ExecuteReader();
                                while (rd.Read()) {
                                    Nr = modDB.Col_int(rd, "Nr");
                                    Grp = modDB.Col_Str(rd, "Grp");
                                    Kennzeichen = modDB.Col_Str(rd, "Kennzeichen");
                                    SupplierId = modDB.Col_dbl(rd, "SupplierId");
                                    SupplierText = modDB.Col_Str(rd, "SupplierText");
                                    StdKostenart = modDB.Col_int(rd, "StdKostenart");
                                    Matchcode = modDB.Col_Str(rd, "Matchcode");
                                    Ansprechpartner = modDB.Col_Str(rd, "Ansprechpartner");
                                    Name1 = modDB.Col_Str(rd, "Name1");
                                    Name2 = modDB.Col_Str(rd, "Name2");
                                    Name3 = modDB.Col_Str(rd, "Name3");
                                    PPLZ = modDB.Col_Str(rd, "P-PLZ");
                                    POrt = modDB.Col_Str(rd, "P-Ort");
                                    Strasse = modDB.Col_Str(rd, "Straße");
                                    SPLZ = modDB.Col_Str(rd, "S-PLZ");
                                    SOrt = modDB.Col_Str(rd, "S-Ort");
                                    Bemerkungen = modDB.Col_Str(rd, "Bemerkungen");
                                    Info1 = modDB.Col_Str(rd, "Info1");
                                    Info2 = modDB.Col_Str(rd, "Info2");
                                    Info3 = modDB.Col_Str(rd, "Info3");
                                    BLZ = modDB.Col_Str(rd, "BLZ");
                                    Konto = modDB.Col_Str(rd, "Konto");
                                    Skontosatz1 = modDB.Col_dbl(rd, "Skontosatz1");
                                    Skontosatz2 = modDB.Col_dbl(rd, "Skontosatz2");
                                    Skontotage1 = modDB.Col_int(rd, "Skontotage1");
                                    Skontotage2 = modDB.Col_int(rd, "Skontotage2");
                                    ZahlZiel = modDB.Col_int(rd, "ZahlZiel");
                                    KundenNr = modDB.Col_Str(rd, "KundenNr");
                                    KzNotUmsatz = modDB.Col_bool(rd, "KzNotUmsatz");
                                    Tel1 = modDB.Col_Str(rd, "Tel1");
                                    Tel2 = modDB.Col_Str(rd, "Tel2");
                                    Tel3 = modDB.Col_Str(rd, "Tel3");
                                    Tel4 = modDB.Col_Str(rd, "Tel4");
                                    Fax = modDB.Col_Str(rd, "Fax");
                                    www = modDB.Col_Str(rd, "www");
                                    Anrede = modDB.Col_Str(rd, "Anrede");
                                    Postfach = modDB.Col_Str(rd, "Postfach");
                                    SteuerNr = modDB.Col_Str(rd, "SteuerNr");
                                    DatFreistellungVon = modDB.Col_date(rd, "DatFreistellungVon");
                                    DatFreistellungBis = modDB.Col_date(rd, "DatFreistellungBis");
                                    SicherheitsNr = modDB.Col_Str(rd, "SicherheitsNr");
                                    Briefanrede = modDB.Col_Str(rd, "Briefanrede");
                                    FibuKonto = modDB.Col_Str(rd, "Fibu-Konto");
                                    UGLFTP_PerIxneLia = modDB.Col_bool(rd, "UGLFTP_PerIxneLia");
                                    UGLFTP_Server = modDB.Col_Str(rd, "UGLFTP_Server");
                                    UGLFTP_SSL = modDB.Col_bool(rd, "UGLFTP_SSL");
                                    UGLFTP_Benutzer = modDB.Col_Str(rd, "UGLFTP_Benutzer");
                                    UGLFTP_Passwort = modDB.Col_Str(rd, "UGLFTP_Passwort");
                                    UGLFTP_PfadSenden = modDB.Col_Str(rd, "UGLFTP_PfadSenden");
                                    UGLFTP_PfadEmpfangen = modDB.Col_Str(rd, "UGLFTP_PfadEmpfangen");
                                    UGLFTP_PfadDatanorm = modDB.Col_Str(rd, "UGLFTP_PfadDatanorm");
                                    URLDatanorm = modDB.Col_Str(rd, "URLDatanorm");
                                    URLUGL = modDB.Col_Str(rd, "URLUGL");
                                    URLNAME = modDB.Col_Str(rd, "URLNAME");
                                    URLKENNWORT = modDB.Col_Str(rd, "URLKENNWORT");
                                    URLArtikelInfo = modDB.Col_Str(rd, "URLArtikelInfo");
                                    DatanormParentLFNr = modDB.Col_int(rd, "DatanormParentLFNr");
                                    KzBankeinzug = modDB.Col_bool(rd, "KzBankeinzug");
                                    IDS_ADL_Support = modDB.Col_bool(rd, "IDS_ADL_Support");
                                    IDS_WKS_Support = modDB.Col_bool(rd, "IDS_WKS_Support");
                                    IDS_WKE_Support = modDB.Col_bool(rd, "IDS_WKE_Support");
                                    IDS_HLS_Support = modDB.Col_bool(rd, "IDS_HLS_Support");
                                    IDS_AS_Support = modDB.Col_bool(rd, "IDS_AS_Support");
                                    IDS_URL = modDB.Col_Str(rd, "IDS_URL");
                                    IDS_HookUrl = modDB.Col_Str(rd, "IDS_HookUrl");
                                    IDS_BrowserExtern = modDB.Col_bool(rd, "IDS_BrowserExtern");
                                    IDS_BrowserPfad = modDB.Col_Str(rd, "IDS_BrowserPfad");
                                    IDS_AuftragNrStattBestellNr = modDB.Col_bool(rd, "IDS_AuftragNrStattBestellNr");
                                    IDS_EigeneAnmeldung = modDB.Col_bool(rd, "IDS_EigeneAnmeldung");
                                    IDS_Version = modDB.Col_Str(rd, "IDS_Version");
                                    OCI_Support = modDB.Col_bool(rd, "OCI_Support");
                                    OCI_CompanyID = modDB.Col_Str(rd, "OCI_CompanyID");
                                    OCI_OrganizationID = modDB.Col_Str(rd, "OCI_OrganizationID");
                                    OCI_PostUrl = modDB.Col_Str(rd, "OCI_PostUrl");
                                    OCI_HookUrl = modDB.Col_Str(rd, "OCI_HookUrl");
                                    IBAN = modDB.Col_Str(rd, "IBAN");
                                    BIC = modDB.Col_Str(rd, "BIC");
                                    UGLImpAnsi = modDB.Col_bool(rd, "UGLImpAnsi");
                                    ZUGFeRDFTP_Pfad = modDB.Col_Str(rd, "ZUGFeRDFTP_Pfad");
                                    UGLLangtextAusStamm = modDB.Col_bool(rd, "UGLLangtextAusStamm");
                                    UGLJumboAls1Pos = modDB.Col_bool(rd, "UGLJumboAls1Pos");
                                    UGLVer = modDB.Col_Str(rd, "UGLVer");
                                    ErloesGrp = modDB.Col_int(rd, "ErloesGrp");
                                    OMD_Support = modDB.Col_bool(rd, "OMD_Support");
                                    OMD_UrlToken = modDB.Col_Str(rd, "OMD_UrlToken");
                                    OMD_Url = modDB.Col_Str(rd, "OMD_Url");
                                    OMD_LFGrp = modDB.Col_Str(rd, "OMD_LFGrp");
                                    OMD_Client_ID = modDB.Col_Str(rd, "OMD_Client_ID");
                                    OMD_Client_Secret = modDB.Col_Str(rd, "OMD_Client_Secret");
                                    OMD_Passwort = modDB.Col_Str(rd, "OMD_Passwort");
                                    OMD_Benutzer = modDB.Col_Str(rd, "OMD_Benutzer");
                                    OMD_Token = modDB.Col_Str(rd, "OMD_Token");
                                    OMD_Grant_type = modDB.Col_Str(rd, "OMD_Grant_type");
                                    OMD_scope = modDB.Col_Str(rd, "OMD_scope");
                                    NoMatch = false;
                                    break;
                                }
                                conn.Close();
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string ProcName = "Function Tab_LF.Read ";
            try {
                NoMatch = true;
                MySql.Data.MySqlClient.MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "SELECT *" +
                           " FROM " + TableName +
                           "";
                        if (Strings.Len(sFilter) != 0) {
                            sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text); // MS Access LIKE wildcard
                            sSql += " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                            sSql += " ORDER BY " + sOrderBy;
                        using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                MySql.Data.MySqlClient.MySqlDataReader rd = cmd.ExecuteReader();
                                while (rd.Read()) {
                                    Nr = modDB.Col_int(rd, "Nr");
                                    Grp = modDB.Col_Str(rd, "Grp");
                                    Kennzeichen = modDB.Col_Str(rd, "Kennzeichen");
                                    SupplierId = modDB.Col_dbl(rd, "SupplierId");
                                    SupplierText = modDB.Col_Str(rd, "SupplierText");
                                    StdKostenart = modDB.Col_int(rd, "StdKostenart");
                                    Matchcode = modDB.Col_Str(rd, "Matchcode");
                                    Ansprechpartner = modDB.Col_Str(rd, "Ansprechpartner");
                                    Name1 = modDB.Col_Str(rd, "Name1");
                                    Name2 = modDB.Col_Str(rd, "Name2");
                                    Name3 = modDB.Col_Str(rd, "Name3");
                                    PPLZ = modDB.Col_Str(rd, "P-PLZ");
                                    POrt = modDB.Col_Str(rd, "P-Ort");
                                    Strasse = modDB.Col_Str(rd, "Straße");
                                    SPLZ = modDB.Col_Str(rd, "S-PLZ");
                                    SOrt = modDB.Col_Str(rd, "S-Ort");
                                    Bemerkungen = modDB.Col_Str(rd, "Bemerkungen");
                                    Info1 = modDB.Col_Str(rd, "Info1");
                                    Info2 = modDB.Col_Str(rd, "Info2");
                                    Info3 = modDB.Col_Str(rd, "Info3");
                                    BLZ = modDB.Col_Str(rd, "BLZ");
                                    Konto = modDB.Col_Str(rd, "Konto");
                                    Skontosatz1 = modDB.Col_dbl(rd, "Skontosatz1");
                                    Skontosatz2 = modDB.Col_dbl(rd, "Skontosatz2");
                                    Skontotage1 = modDB.Col_int(rd, "Skontotage1");
                                    Skontotage2 = modDB.Col_int(rd, "Skontotage2");
                                    ZahlZiel = modDB.Col_int(rd, "ZahlZiel");
                                    KundenNr = modDB.Col_Str(rd, "KundenNr");
                                    KzNotUmsatz = modDB.Col_bool(rd, "KzNotUmsatz");
                                    Tel1 = modDB.Col_Str(rd, "Tel1");
                                    Tel2 = modDB.Col_Str(rd, "Tel2");
                                    Tel3 = modDB.Col_Str(rd, "Tel3");
                                    Tel4 = modDB.Col_Str(rd, "Tel4");
                                    Fax = modDB.Col_Str(rd, "Fax");
                                    www = modDB.Col_Str(rd, "www");
                                    Anrede = modDB.Col_Str(rd, "Anrede");
                                    Postfach = modDB.Col_Str(rd, "Postfach");
                                    SteuerNr = modDB.Col_Str(rd, "SteuerNr");
                                    DatFreistellungVon = modDB.Col_date(rd, "DatFreistellungVon");
                                    DatFreistellungBis = modDB.Col_date(rd, "DatFreistellungBis");
                                    SicherheitsNr = modDB.Col_Str(rd, "SicherheitsNr");
                                    Briefanrede = modDB.Col_Str(rd, "Briefanrede");
                                    FibuKonto = modDB.Col_Str(rd, "Fibu-Konto");
                                    UGLFTP_PerIxneLia = modDB.Col_bool(rd, "UGLFTP_PerIxneLia");
                                    UGLFTP_Server = modDB.Col_Str(rd, "UGLFTP_Server");
                                    UGLFTP_SSL = modDB.Col_bool(rd, "UGLFTP_SSL");
                                    UGLFTP_Benutzer = modDB.Col_Str(rd, "UGLFTP_Benutzer");
                                    UGLFTP_Passwort = modDB.Col_Str(rd, "UGLFTP_Passwort");
                                    UGLFTP_PfadSenden = modDB.Col_Str(rd, "UGLFTP_PfadSenden");
                                    UGLFTP_PfadEmpfangen = modDB.Col_Str(rd, "UGLFTP_PfadEmpfangen");
                                    UGLFTP_PfadDatanorm = modDB.Col_Str(rd, "UGLFTP_PfadDatanorm");
                                    URLDatanorm = modDB.Col_Str(rd, "URLDatanorm");
                                    URLUGL = modDB.Col_Str(rd, "URLUGL");
                                    URLNAME = modDB.Col_Str(rd, "URLNAME");
                                    URLKENNWORT = modDB.Col_Str(rd, "URLKENNWORT");
                                    URLArtikelInfo = modDB.Col_Str(rd, "URLArtikelInfo");
                                    DatanormParentLFNr = modDB.Col_int(rd, "DatanormParentLFNr");
                                    KzBankeinzug = modDB.Col_bool(rd, "KzBankeinzug");
                                    IDS_ADL_Support = modDB.Col_bool(rd, "IDS_ADL_Support");
                                    IDS_WKS_Support = modDB.Col_bool(rd, "IDS_WKS_Support");
                                    IDS_WKE_Support = modDB.Col_bool(rd, "IDS_WKE_Support");
                                    IDS_HLS_Support = modDB.Col_bool(rd, "IDS_HLS_Support");
                                    IDS_AS_Support = modDB.Col_bool(rd, "IDS_AS_Support");
                                    IDS_URL = modDB.Col_Str(rd, "IDS_URL");
                                    IDS_HookUrl = modDB.Col_Str(rd, "IDS_HookUrl");
                                    IDS_BrowserExtern = modDB.Col_bool(rd, "IDS_BrowserExtern");
                                    IDS_BrowserPfad = modDB.Col_Str(rd, "IDS_BrowserPfad");
                                    IDS_AuftragNrStattBestellNr = modDB.Col_bool(rd, "IDS_AuftragNrStattBestellNr");
                                    IDS_EigeneAnmeldung = modDB.Col_bool(rd, "IDS_EigeneAnmeldung");
                                    IDS_Version = modDB.Col_Str(rd, "IDS_Version");
                                    OCI_Support = modDB.Col_bool(rd, "OCI_Support");
                                    OCI_CompanyID = modDB.Col_Str(rd, "OCI_CompanyID");
                                    OCI_OrganizationID = modDB.Col_Str(rd, "OCI_OrganizationID");
                                    OCI_PostUrl = modDB.Col_Str(rd, "OCI_PostUrl");
                                    OCI_HookUrl = modDB.Col_Str(rd, "OCI_HookUrl");
                                    IBAN = modDB.Col_Str(rd, "IBAN");
                                    BIC = modDB.Col_Str(rd, "BIC");
                                    UGLImpAnsi = modDB.Col_bool(rd, "UGLImpAnsi");
                                    ZUGFeRDFTP_Pfad = modDB.Col_Str(rd, "ZUGFeRDFTP_Pfad");
                                    UGLLangtextAusStamm = modDB.Col_bool(rd, "UGLLangtextAusStamm");
                                    UGLJumboAls1Pos = modDB.Col_bool(rd, "UGLJumboAls1Pos");
                                    UGLVer = modDB.Col_Str(rd, "UGLVer");
                                    ErloesGrp = modDB.Col_int(rd, "ErloesGrp");
                                    OMD_Support = modDB.Col_bool(rd, "OMD_Support");
                                    OMD_UrlToken = modDB.Col_Str(rd, "OMD_UrlToken");
                                    OMD_Url = modDB.Col_Str(rd, "OMD_Url");
                                    OMD_LFGrp = modDB.Col_Str(rd, "OMD_LFGrp");
                                    OMD_Client_ID = modDB.Col_Str(rd, "OMD_Client_ID");
                                    OMD_Client_Secret = modDB.Col_Str(rd, "OMD_Client_Secret");
                                    OMD_Passwort = modDB.Col_Str(rd, "OMD_Passwort");
                                    OMD_Benutzer = modDB.Col_Str(rd, "OMD_Benutzer");
                                    OMD_Token = modDB.Col_Str(rd, "OMD_Token");
                                    OMD_Grant_type = modDB.Col_Str(rd, "OMD_Grant_type");
                                    OMD_scope = modDB.Col_Str(rd, "OMD_scope");
                                    NoMatch = false;
                                    break;
                                }
                                conn.Close();
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        public bool Insert()
        {
            string ProcName = "Function Tab_LF.Insert ";
            bool bInsert = false;
            try {
                if (modGlobals.dbAdressen.IsMySQL)
                    bInsert = InsertMySQL();
                else
                    bInsert = InsertAccess();
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bInsert;
        }

        private bool InsertAccess()
        {
            string ProcName = "Function Tab_LF.InsertAccess ";
            bool bInsert = false;
            try {
                System.Data.OleDb.OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "INSERT INTO " + TableName +
                              " ([Nr], [Grp], [Kennzeichen], [SupplierId], [SupplierText], [StdKostenart], [Matchcode]" +
                              ", [Ansprechpartner], [Name1], [Name2], [Name3], [P-PLZ], [P-Ort], [Straße], [S-PLZ], [S-Ort]" +
                              ", [Bemerkungen], [Info1], [Info2], [Info3], [BLZ], [Konto], [Skontosatz1], [Skontosatz2]" +
                              ", [Skontotage1], [Skontotage2], [ZahlZiel], [KundenNr], [KzNotUmsatz], [Tel1], [Tel2], [Tel3], [Tel4]" +
                              ", [Fax], [www], [Anrede], [Postfach], [SteuerNr], [DatFreistellungVon], [DatFreistellungBis], [SicherheitsNr]" +
                              ", [Briefanrede], [Fibu-Konto], [UGLFTP_PerIxneLia], [UGLFTP_Server], [UGLFTP_SSL], [UGLFTP_Benutzer]" +
                              ", [UGLFTP_Passwort], [UGLFTP_PfadSenden], [UGLFTP_PfadEmpfangen], [UGLFTP_PfadDatanorm]" +
                              ", [URLDatanorm], [URLUGL], [URLNAME], [URLKENNWORT], [URLArtikelInfo], [DatanormParentLFNr], [KzBankeinzug]" +
                              ", [IDS_ADL_Support], [IDS_WKS_Support], [IDS_WKE_Support], [IDS_HLS_Support], [IDS_AS_Support]" +
                              ", [IDS_URL], [IDS_HookUrl], [IDS_BrowserExtern], [IDS_BrowserPfad], [IDS_AuftragNrStattBestellNr]" +
                              ", [IDS_EigeneAnmeldung], [IDS_Version], [OCI_Support], [OCI_CompanyID], [OCI_OrganizationID]" +
                              ", [OCI_PostUrl], [OCI_HookUrl], [IBAN], [BIC], [UGLImpAnsi], [ZUGFeRDFTP_Pfad]" +
                              ", [UGLLangtextAusStamm], [UGLJumboAls1Pos], [UGLVer], [ErloesGrp], [OMD_Support]" +
                              ", [OMD_UrlToken], [OMD_Url], [OMD_LFGrp], [OMD_Client_ID], [OMD_Client_Secret], [OMD_Passwort]" +
                              ", [OMD_Benutzer], [OMD_Token], [OMD_Grant_type], [OMD_scope])" +
                              " VALUES " +
                              " (?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?" +
                              ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sSql, conn)) {
                            cmd.Parameters.Add("@Nr", System.Data.OleDb.OleDbType.Integer).Value = Nr;
                            cmd.Parameters.Add("@Grp", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Grp, 50);
                            cmd.Parameters.Add("@Kennzeichen", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Kennzeichen, 4);
                            cmd.Parameters.Add("@SupplierId", System.Data.OleDb.OleDbType.Double).Value = SupplierId;
                            cmd.Parameters.Add("@SupplierText", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(SupplierText, 250);
                            cmd.Parameters.Add("@StdKostenart", System.Data.OleDb.OleDbType.Integer).Value = StdKostenart;
                            cmd.Parameters.Add("@Matchcode", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Matchcode, 30);
                            cmd.Parameters.Add("@Ansprechpartner", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Ansprechpartner, 40);
                            cmd.Parameters.Add("@Name1", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Name1, 40);
                            cmd.Parameters.Add("@Name2", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Name2, 40);
                            cmd.Parameters.Add("@Name3", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Name3, 40);
                            cmd.Parameters.Add("@PPLZ", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(PPLZ, 10);
                            cmd.Parameters.Add("@POrt", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(POrt, 40);
                            cmd.Parameters.Add("@Strasse", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Strasse, 40);
                            cmd.Parameters.Add("@SPLZ", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(SPLZ, 10);
                            cmd.Parameters.Add("@SOrt", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(SOrt, 40);
                            cmd.Parameters.Add("@Bemerkungen", System.Data.OleDb.OleDbType.LongVarChar).Value = Bemerkungen;
                            cmd.Parameters.Add("@Info1", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Info1, 40);
                            cmd.Parameters.Add("@Info2", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Info2, 40);
                            cmd.Parameters.Add("@Info3", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Info3, 40);
                            cmd.Parameters.Add("@BLZ", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(BLZ, 8);
                            cmd.Parameters.Add("@Konto", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Konto, 15);
                            cmd.Parameters.Add("@Skontosatz1", System.Data.OleDb.OleDbType.Double).Value = Skontosatz1;
                            cmd.Parameters.Add("@Skontosatz2", System.Data.OleDb.OleDbType.Double).Value = Skontosatz2;
                            cmd.Parameters.Add("@Skontotage1", System.Data.OleDb.OleDbType.Integer).Value = Skontotage1;
                            cmd.Parameters.Add("@Skontotage2", System.Data.OleDb.OleDbType.Integer).Value = Skontotage2;
                            cmd.Parameters.Add("@ZahlZiel", System.Data.OleDb.OleDbType.Integer).Value = ZahlZiel;
                            cmd.Parameters.Add("@KundenNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(KundenNr, 30);
                            cmd.Parameters.Add("@KzNotUmsatz", System.Data.OleDb.OleDbType.Boolean).Value = KzNotUmsatz;
                            cmd.Parameters.Add("@Tel1", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Tel1, 50);
                            cmd.Parameters.Add("@Tel2", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Tel2, 50);
                            cmd.Parameters.Add("@Tel3", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Tel3, 50);
                            cmd.Parameters.Add("@Tel4", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Tel4, 50);
                            cmd.Parameters.Add("@Fax", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Fax, 50);
                            cmd.Parameters.Add("@www", System.Data.OleDb.OleDbType.LongVarChar).Value = www;
                            cmd.Parameters.Add("@Anrede", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Anrede, 40);
                            cmd.Parameters.Add("@Postfach", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Postfach, 40);
                            cmd.Parameters.Add("@SteuerNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(SteuerNr, 20);
                            System.Data.OleDb.OleDbCommand cmdDate = cmd;
                            modDB.CmdPars_AddDate(ref cmdDate, "DatFreistellungVon", DatFreistellungVon);
                            cmdDate = cmd;
                            modDB.CmdPars_AddDate(ref cmdDate, "DatFreistellungBis", DatFreistellungBis);
                            cmd.Parameters.Add("@SicherheitsNr", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(SicherheitsNr, 20);
                            cmd.Parameters.Add("@Briefanrede", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Briefanrede, 80);
                            cmd.Parameters.Add("@FibuKonto", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(FibuKonto, 10);
                            cmd.Parameters.Add("@UGLFTP_PerIxneLia", System.Data.OleDb.OleDbType.Boolean).Value = UGLFTP_PerIxneLia;
                            cmd.Parameters.Add("@UGLFTP_Server", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLFTP_Server, 50);
                            cmd.Parameters.Add("@UGLFTP_SSL", System.Data.OleDb.OleDbType.Boolean).Value = UGLFTP_SSL;
                            cmd.Parameters.Add("@UGLFTP_Benutzer", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLFTP_Benutzer, 50);
                            cmd.Parameters.Add("@UGLFTP_Passwort", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLFTP_Passwort, 50);
                            cmd.Parameters.Add("@UGLFTP_PfadSenden", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLFTP_PfadSenden, 50);
                            cmd.Parameters.Add("@UGLFTP_PfadEmpfangen", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLFTP_PfadEmpfangen, 50);
                            cmd.Parameters.Add("@UGLFTP_PfadDatanorm", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLFTP_PfadDatanorm, 50);
                            cmd.Parameters.Add("@URLDatanorm", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(URLDatanorm, 250);
                            cmd.Parameters.Add("@URLUGL", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(URLUGL, 250);
                            cmd.Parameters.Add("@URLNAME", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(URLNAME, 50);
                            cmd.Parameters.Add("@URLKENNWORT", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(URLKENNWORT, 50);
                            cmd.Parameters.Add("@URLArtikelInfo", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(URLArtikelInfo, 50);
                            cmd.Parameters.Add("@DatanormParentLFNr", System.Data.OleDb.OleDbType.Integer).Value = DatanormParentLFNr;
                            cmd.Parameters.Add("@KzBankeinzug", System.Data.OleDb.OleDbType.Boolean).Value = KzBankeinzug;
                            cmd.Parameters.Add("@IDS_ADL_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_ADL_Support;
                            cmd.Parameters.Add("@IDS_WKS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_WKS_Support;
                            cmd.Parameters.Add("@IDS_WKE_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_WKE_Support;
                            cmd.Parameters.Add("@IDS_HLS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_HLS_Support;
                            cmd.Parameters.Add("@IDS_AS_Support", System.Data.OleDb.OleDbType.Boolean).Value = IDS_AS_Support;
                            cmd.Parameters.Add("@IDS_URL", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IDS_URL, 255);
                            cmd.Parameters.Add("@IDS_HookUrl", System.Data.OleDb.OleDbType.LongVarChar).Value = IDS_HookUrl;
                            cmd.Parameters.Add("@IDS_BrowserExtern", System.Data.OleDb.OleDbType.Boolean).Value = IDS_BrowserExtern;
                            cmd.Parameters.Add("@IDS_BrowserPfad", System.Data.OleDb.OleDbType.LongVarChar).Value = IDS_BrowserPfad;
                            cmd.Parameters.Add("@IDS_AuftragNrStattBestellNr", System.Data.OleDb.OleDbType.Boolean).Value = IDS_AuftragNrStattBestellNr;
                            cmd.Parameters.Add("@IDS_EigeneAnmeldung", System.Data.OleDb.OleDbType.Boolean).Value = IDS_EigeneAnmeldung;
                            cmd.Parameters.Add("@IDS_Version", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IDS_Version, 10);
                            cmd.Parameters.Add("@OCI_Support", System.Data.OleDb.OleDbType.Boolean).Value = OCI_Support;
                            cmd.Parameters.Add("@OCI_CompanyID", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OCI_CompanyID, 20);
                            cmd.Parameters.Add("@OCI_OrganizationID", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OCI_OrganizationID, 20);
                            cmd.Parameters.Add("@OCI_PostUrl", System.Data.OleDb.OleDbType.LongVarChar).Value = OCI_PostUrl;
                            cmd.Parameters.Add("@OCI_HookUrl", System.Data.OleDb.OleDbType.LongVarChar).Value = OCI_HookUrl;
                            cmd.Parameters.Add("@IBAN", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IBAN, 34);
                            cmd.Parameters.Add("@BIC", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(BIC, 11);
                            cmd.Parameters.Add("@UGLImpAnsi", System.Data.OleDb.OleDbType.Boolean).Value = UGLImpAnsi;
                            cmd.Parameters.Add("@ZUGFeRDFTP_Pfad", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(ZUGFeRDFTP_Pfad, 100);
                            cmd.Parameters.Add("@UGLLangtextAusStamm", System.Data.OleDb.OleDbType.Boolean).Value = UGLLangtextAusStamm;
                            cmd.Parameters.Add("@UGLJumboAls1Pos", System.Data.OleDb.OleDbType.Boolean).Value = UGLJumboAls1Pos;
                            cmd.Parameters.Add("@UGLVer", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(UGLVer, 10);
                            cmd.Parameters.Add("@ErloesGrp", System.Data.OleDb.OleDbType.Integer).Value = ErloesGrp;
                            cmd.Parameters.Add("@OMD_Support", System.Data.OleDb.OleDbType.Boolean).Value = OMD_Support;
                            cmd.Parameters.Add("@OMD_UrlToken", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_UrlToken;
                            cmd.Parameters.Add("@OMD_Url", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_Url;
                            cmd.Parameters.Add("@OMD_LFGrp", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_LFGrp, 50);
                            cmd.Parameters.Add("@OMD_Client_ID", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Client_ID, 100);
                            cmd.Parameters.Add("@OMD_Client_Secret", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Client_Secret, 100);
                            cmd.Parameters.Add("@OMD_Passwort", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Passwort, 255);
                            cmd.Parameters.Add("@OMD_Benutzer", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Benutzer, 255);
                            cmd.Parameters.Add("@OMD_Token", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_Token;
                            cmd.Parameters.Add("@OMD_Grant_type", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Grant_type, 255);
                            cmd.Parameters.Add("@OMD_scope", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_scope;
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bInsert = true;
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bInsert;
        }

        private bool InsertMySQL()
        {
            string ProcName = "Function Tab_LF.InsertMySQL ";
            bool bInsert = false;
            try {
                MySql.Data.MySqlClient.MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "INSERT INTO " + TableName +
                              " (`Nr`, `Grp`, `Kennzeichen`, `SupplierId`, `SupplierText`, `StdKostenart`, `Matchcode`" +
                              ", `Ansprechpartner`, `Name1`, `Name2`, `Name3`, `P-PLZ`, `P-Ort`, `Straße`, `S-PLZ`, `S-Ort`" +
                              ", `Bemerkungen`, `Info1`, `Info2`, `Info3`, `BLZ`, `Konto`, `Skontosatz1`, `Skontosatz2`,`Skontotage1`," +
                              "`Skontotage2`, `ZahlZiel`, `KundenNr`, `KzNotUmsatz`, `Tel1`, `Tel2`, `Tel3`, `Tel4`, `Fax`, `www`" +
                              ", `Anrede`, `Postfach`, `SteuerNr`, `DatFreistellungVon`, `DatFreistellungBis`, `SicherheitsNr`, `Briefanrede`" +
                              ", `Fibu-Konto`, `UGLFTP_PerIxneLia`, `UGLFTP_Server`, `UGLFTP_SSL`, `UGLFTP_Benutzer`, `UGLFTP_Passwort`" +
                              ", `UGLFTP_PfadSenden`, `UGLFTP_PfadEmpfangen`, `UGLFTP_PfadDatanorm`, `URLDatanorm`, `URLUGL`, `URLNAME`" +
                              ", `URLKENNWORT`, `URLArtikelInfo`, `DatanormParentLFNr`, `KzBankeinzug`, `IDS_ADL_Support`, `IDS_WKS_Support`" +
                              ", `IDS_WKE_Support`, `IDS_HLS_Support`, `IDS_AS_Support`, `IDS_URL`, `IDS_HookUrl`, `IDS_BrowserExtern`" +
                              ", `IDS_BrowserPfad`, `IDS_AuftragNrStattBestellNr`, `IDS_EigeneAnmeldung`, `IDS_Version`, `OCI_Support`" +
                              ", `OCI_CompanyID`, `OCI_OrganizationID`, `OCI_PostUrl`, `OCI_HookUrl`, `IBAN`, `BIC`, `UGLImpAnsi`, `ZUGFeRDFTP_Pfad`" +
                              ", `UGLLangtextAusStamm`, `UGLJumboAls1Pos`, `UGLVer`, `ErloesGrp`, `OMD_Support`, `OMD_UrlToken`, `OMD_Url`, `OMD_LFGrp`" +
                              ", `OMD_Client_ID`, `OMD_Client_Secret`, `OMD_Passwort`, `OMD_Benutzer`, `OMD_Token`, `OMD_Grant_type`, `OMD_scope`)" +
                              " VALUES " +
                              " (@Nr, @Grp, @Kennzeichen, @SupplierId, @SupplierText, @StdKostenart, @Matchcode" +
                              ", @Ansprechpartner, @Name1, @Name2, @Name3, @PPLZ, @POrt, @Strasse, @SPLZ, @SOrt" +
                              ", @Bemerkungen, @Info1, @Info2, @Info3, @BLZ, @Konto, @Skontosatz1, @Skontosatz2, @Skontotage1" +
                              ", @Skontotage2, @ZahlZiel, @KundenNr, @KzNotUmsatz, @Tel1, @Tel2, @Tel3, @Tel4, @Fax" +
                              ", @www, @Anrede, @Postfach, @SteuerNr, @DatFreistellungVon, @DatFreistellungBis, @SicherheitsNr" +
                              ", @Briefanrede, @FibuKonto, @UGLFTP_PerIxneLia, @UGLFTP_Server, @UGLFTP_SSL" +
                              ", @UGLFTP_Benutzer, @UGLFTP_Passwort, @UGLFTP_PfadSenden, @UGLFTP_PfadEmpfangen" +
                              ", @UGLFTP_PfadDatanorm, @URLDatanorm, @URLUGL, @URLNAME, @URLKENNWORT, @URLArtikelInfo" +
                              ", @DatanormParentLFNr, @KzBankeinzug, @IDS_ADL_Support, @IDS_WKS_Support" +
                              ", @IDS_WKE_Support, @IDS_HLS_Support, @IDS_AS_Support, @IDS_URL, @IDS_HookUrl, @IDS_BrowserExtern" +
                              ", @IDS_BrowserPfad, @IDS_AuftragNrStattBestellNr, @IDS_EigeneAnmeldung, @IDS_Version, @OCI_Support" +
                              ", @OCI_CompanyID, @OCI_OrganizationID, @OCI_PostUrl, @OCI_HookUrl, @IBAN, @BIC, @UGLImpAnsi, @ZUGFeRDFTP_Pfad" +
                              ", @UGLLangtextAusStamm, @UGLJumboAls1Pos, @UGLVer, @ErloesGrp, @OMD_Support, @OMD_UrlToken, @OMD_Url, @OMD_LFGrp" +
                              ", @OMD_Client_ID, @OMD_Client_Secret, @OMD_Passwort, @OMD_Benutzer, @OMD_Token, @OMD_Grant_type, @OMD_scope)";
                        using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn)) {
                            cmd.Parameters.AddWithValue("@Nr", Nr);
                            cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 50));
                            cmd.Parameters.AddWithValue("@Kennzeichen", modAf.c_left(Kennzeichen, 4));
                            cmd.Parameters.AddWithValue("@SupplierId", SupplierId);
                            cmd.Parameters.AddWithValue("@SupplierText", modAf.c_left(SupplierText, 250));
                            cmd.Parameters.AddWithValue("@StdKostenart", StdKostenart);
                            cmd.Parameters.AddWithValue("@Matchcode", modAf.c_left(Matchcode, 30));
                            cmd.Parameters.AddWithValue("@Ansprechpartner", modAf.c_left(Ansprechpartner, 40));
                            cmd.Parameters.AddWithValue("@Name1", modAf.c_left(Name1, 40));
                            cmd.Parameters.AddWithValue("@Name2", modAf.c_left(Name2, 40));
                            cmd.Parameters.AddWithValue("@Name3", modAf.c_left(Name3, 40));
                            cmd.Parameters.AddWithValue("@PPLZ", modAf.c_left(PPLZ, 10));
                            cmd.Parameters.AddWithValue("@POrt", modAf.c_left(POrt, 40));
                            cmd.Parameters.AddWithValue("@Strasse", modAf.c_left(Strasse, 40));
                            cmd.Parameters.AddWithValue("@SPLZ", modAf.c_left(SPLZ, 10));
                            cmd.Parameters.AddWithValue("@SOrt", modAf.c_left(SOrt, 40));
                            cmd.Parameters.AddWithValue("@Bemerkungen", Bemerkungen);
                            cmd.Parameters.AddWithValue("@Info1", modAf.c_left(Info1, 40));
                            cmd.Parameters.AddWithValue("@Info2", modAf.c_left(Info2, 40));
                            cmd.Parameters.AddWithValue("@Info3", modAf.c_left(Info3, 40));
                            cmd.Parameters.AddWithValue("@BLZ", modAf.c_left(BLZ, 8));
                            cmd.Parameters.AddWithValue("@Konto", modAf.c_left(Konto, 15));
                            cmd.Parameters.AddWithValue("@Skontosatz1", Skontosatz1);
                            cmd.Parameters.AddWithValue("@Skontosatz2", Skontosatz2);
                            cmd.Parameters.AddWithValue("@Skontotage1", Skontotage1);
                            cmd.Parameters.AddWithValue("@Skontotage2", Skontotage2);
                            cmd.Parameters.AddWithValue("@ZahlZiel", ZahlZiel);
                            cmd.Parameters.AddWithValue("@KundenNr", modAf.c_left(KundenNr, 30));
                            cmd.Parameters.AddWithValue("@KzNotUmsatz", KzNotUmsatz);
                            cmd.Parameters.AddWithValue("@Tel1", modAf.c_left(Tel1, 50));
                            cmd.Parameters.AddWithValue("@Tel2", modAf.c_left(Tel2, 50));
                            cmd.Parameters.AddWithValue("@Tel3", modAf.c_left(Tel3, 50));
                            cmd.Parameters.AddWithValue("@Tel4", modAf.c_left(Tel4, 50));
                            cmd.Parameters.AddWithValue("@Fax", modAf.c_left(Fax, 50));
                            cmd.Parameters.AddWithValue("@www", www);
                            cmd.Parameters.AddWithValue("@Anrede", modAf.c_left(Anrede, 40));
                            cmd.Parameters.AddWithValue("@Postfach", modAf.c_left(Postfach, 40));
                            cmd.Parameters.AddWithValue("@SteuerNr", modAf.c_left(SteuerNr, 20));
                            MySql.Data.MySqlClient.MySqlCommand cmdDate = cmd;
                            modDB.CmdPars_AddDate(ref cmdDate, "DatFreistellungVon", DatFreistellungVon);
                            cmdDate = cmd;
                            modDB.CmdPars_AddDate(ref cmdDate, "DatFreistellungBis", DatFreistellungBis);
                            cmd.Parameters.AddWithValue("@SicherheitsNr", modAf.c_left(SicherheitsNr, 20));
                            cmd.Parameters.AddWithValue("@Briefanrede", modAf.c_left(Briefanrede, 80));
                            cmd.Parameters.AddWithValue("@FibuKonto", modAf.c_left(FibuKonto, 10));
                            cmd.Parameters.AddWithValue("@UGLFTP_PerIxneLia", UGLFTP_PerIxneLia);
                            cmd.Parameters.AddWithValue("@UGLFTP_Server", modAf.c_left(UGLFTP_Server, 50));
                            cmd.Parameters.AddWithValue("@UGLFTP_SSL", UGLFTP_SSL);
                            cmd.Parameters.AddWithValue("@UGLFTP_Benutzer", modAf.c_left(UGLFTP_Benutzer, 50));
                            cmd.Parameters.AddWithValue("@UGLFTP_Passwort", modAf.c_left(UGLFTP_Passwort, 50));
                            cmd.Parameters.AddWithValue("@UGLFTP_PfadSenden", modAf.c_left(UGLFTP_PfadSenden, 50));
                            cmd.Parameters.AddWithValue("@UGLFTP_PfadEmpfangen", modAf.c_left(UGLFTP_PfadEmpfangen, 50));
                            cmd.Parameters.AddWithValue("@UGLFTP_PfadDatanorm", modAf.c_left(UGLFTP_PfadDatanorm, 50));
                            cmd.Parameters.AddWithValue("@URLDatanorm", modAf.c_left(URLDatanorm, 250));
                            cmd.Parameters.AddWithValue("@URLUGL", modAf.c_left(URLUGL, 250));
                            cmd.Parameters.AddWithValue("@URLNAME", modAf.c_left(URLNAME, 50));
                            cmd.Parameters.AddWithValue("@URLKENNWORT", modAf.c_left(URLKENNWORT, 50));
                            cmd.Parameters.AddWithValue("@URLArtikelInfo", modAf.c_left(URLArtikelInfo, 50));
                            cmd.Parameters.AddWithValue("@DatanormParentLFNr", DatanormParentLFNr);
                            cmd.Parameters.AddWithValue("@KzBankeinzug", KzBankeinzug);
                            cmd.Parameters.AddWithValue("@IDS_ADL_Support", IDS_ADL_Support);
                            cmd.Parameters.AddWithValue("@IDS_WKS_Support", IDS_WKS_Support);
                            cmd.Parameters.AddWithValue("@IDS_WKE_Support", IDS_WKE_Support);
                            cmd.Parameters.AddWithValue("@IDS_HLS_Support", IDS_HLS_Support);
                            cmd.Parameters.AddWithValue("@IDS_AS_Support", IDS_AS_Support);
                            cmd.Parameters.AddWithValue("@IDS_URL", modAf.c_left(IDS_URL, 255));
                            cmd.Parameters.AddWithValue("@IDS_HookUrl", IDS_HookUrl);
                            cmd.Parameters.AddWithValue("@IDS_BrowserExtern", IDS_BrowserExtern);
                            cmd.Parameters.AddWithValue("@IDS_BrowserPfad", IDS_BrowserPfad);
                            cmd.Parameters.AddWithValue("@IDS_AuftragNrStattBestellNr", IDS_AuftragNrStattBestellNr);
                            cmd.Parameters.AddWithValue("@IDS_EigeneAnmeldung", IDS_EigeneAnmeldung);
                            cmd.Parameters.AddWithValue("@IDS_Version", modAf.c_left(IDS_Version, 10));
                            cmd.Parameters.AddWithValue("@OCI_Support", OCI_Support);
                            cmd.Parameters.AddWithValue("@OCI_CompanyID", modAf.c_left(OCI_CompanyID, 20));
                            cmd.Parameters.AddWithValue("@OCI_OrganizationID", modAf.c_left(OCI_OrganizationID, 20));
                            cmd.Parameters.AddWithValue("@OCI_PostUrl", OCI_PostUrl);
                            cmd.Parameters.AddWithValue("@OCI_HookUrl", OCI_HookUrl);
                            cmd.Parameters.AddWithValue("@IBAN", modAf.c_left(IBAN, 34));
                            cmd.Parameters.AddWithValue("@BIC", modAf.c_left(BIC, 11));
                            cmd.Parameters.AddWithValue("@UGLImpAnsi", UGLImpAnsi);
                            cmd.Parameters.AddWithValue("@ZUGFeRDFTP_Pfad", modAf.c_left(ZUGFeRDFTP_Pfad, 100));
                            cmd.Parameters.AddWithValue("@UGLLangtextAusStamm", UGLLangtextAusStamm);
                            cmd.Parameters.AddWithValue("@UGLJumboAls1Pos", UGLJumboAls1Pos);
                            cmd.Parameters.AddWithValue("@UGLVer", modAf.c_left(UGLVer, 10));
                            cmd.Parameters.AddWithValue("@ErloesGrp", ErloesGrp);
                            cmd.Parameters.AddWithValue("@OMD_Support", OMD_Support);
                            cmd.Parameters.AddWithValue("@OMD_UrlToken", OMD_UrlToken);
                            cmd.Parameters.AddWithValue("@OMD_Url", OMD_Url);
                            cmd.Parameters.AddWithValue("@OMD_LFGrp", modAf.c_left(OMD_LFGrp, 50));
                            cmd.Parameters.AddWithValue("@OMD_Client_ID", modAf.c_left(OMD_Client_ID, 100));
                            cmd.Parameters.AddWithValue("@OMD_Client_Secret", modAf.c_left(OMD_Client_Secret, 100));
                            cmd.Parameters.AddWithValue("@OMD_Passwort", modAf.c_left(OMD_Passwort, 255));
                            cmd.Parameters.AddWithValue("@OMD_Benutzer", modAf.c_left(OMD_Benutzer, 255));
                            cmd.Parameters.AddWithValue("@OMD_Token", OMD_Token);
                            cmd.Parameters.AddWithValue("@OMD_Grant_type", modAf.c_left(OMD_Grant_type, 255));
                            cmd.Parameters.AddWithValue("@OMD_scope", OMD_scope);
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bInsert = true;
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bInsert;
        }

        public bool Update()
        {
            string ProcName = "Function Tab_LF.Update ";
            bool bUpdate = false;
            try {
                if (modGlobals.dbAdressen.IsMySQL)
                    bUpdate = UpdateMySQL();
                else
                    bUpdate = UpdateAccess();
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bUpdate;
        }

        public bool UpdateAccess()
        {
            string ProcName = "Function Tab_LF.Update ";
            bool bUpdate = false;
            try {
                System.Data.OleDb.OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "UPDATE " + TableName +
                              " SET " +
                              " [Grp] = ?, [Kennzeichen] = ?, [SupplierId] = ?, [SupplierText] = ?, [OMD_Client_ID] = ?" +
                              ", [OMD_Client_Secret] = ?, [OMD_Passwort] = ?, [OMD_Benutzer] = ?, [OMD_Token] = ?" +
                              ", [OMD_Grant_type] = ?, [OMD_scope] = ? " +
                              " WHERE Nr = " + Conversions.ToString(Nr);
                        using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sSql, conn)) {
                            cmd.Parameters.Add("@Grp", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Grp, 50);
                            cmd.Parameters.Add("@Kennzeichen", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(Kennzeichen, 4);
                            cmd.Parameters.Add("@SupplierId", System.Data.OleDb.OleDbType.Double).Value = SupplierId;
                            cmd.Parameters.Add("@SupplierText", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(SupplierText, 250);
                            cmd.Parameters.Add("@OMD_Client_ID", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Client_ID, 100);
                            cmd.Parameters.Add("@OMD_Client_Secret", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Client_Secret, 100);
                            cmd.Parameters.Add("@OMD_Passwort", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Passwort, 255);
                            cmd.Parameters.Add("@OMD_Benutzer", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Benutzer, 255);
                            cmd.Parameters.Add("@OMD_Token", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_Token;
                            cmd.Parameters.Add("@OMD_Grant_type", System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(OMD_Grant_type, 255);
                            cmd.Parameters.Add("@OMD_scope", System.Data.OleDb.OleDbType.LongVarChar).Value = OMD_scope;
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bUpdate = true;
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bUpdate;
        }

        private bool UpdateMySQL()
        {
            string ProcName = "Function Tab_LF.Update ";
            bool bUpdate = false;
            try {
                MySql.Data.MySqlClient.MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "UPDATE " + TableName +
                              " SET " +
                              " `Grp`=@Grp, `Kennzeichen`=@Kennzeichen, `SupplierId`=@SupplierId, `SupplierText`=@SupplierText, `OMD_Client_ID`=@OMD_Client_ID" +
                              ", `OMD_Client_Secret`=@OMD_Client_Secret, `OMD_Passwort`=@OMD_Passwort, `OMD_Benutzer`=@OMD_Benutzer, `OMD_Token`=@OMD_Token" +
                              ", `OMD_Grant_type`=@OMD_Grant_type, `OMD_scope`=@OMD_scope " +
                              " WHERE Nr = " + Conversions.ToString(Nr);
                        using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn)) {
                            cmd.Parameters.AddWithValue("@Grp", modAf.c_left(Grp, 50));
                            cmd.Parameters.AddWithValue("@Kennzeichen", modAf.c_left(Kennzeichen, 4));
                            cmd.Parameters.AddWithValue("@SupplierId", SupplierId);
                            cmd.Parameters.AddWithValue("@SupplierText", modAf.c_left(SupplierText, 250));
                            cmd.Parameters.AddWithValue("@OMD_Client_ID", modAf.c_left(OMD_Client_ID, 100));
                            cmd.Parameters.AddWithValue("@OMD_Client_Secret", modAf.c_left(OMD_Client_Secret, 100));
                            cmd.Parameters.AddWithValue("@OMD_Passwort", modAf.c_left(OMD_Passwort, 255));
                            cmd.Parameters.AddWithValue("@OMD_Benutzer", modAf.c_left(OMD_Benutzer, 255));
                            cmd.Parameters.AddWithValue("@OMD_Token", OMD_Token);
                            cmd.Parameters.AddWithValue("@OMD_Grant_type", modAf.c_left(OMD_Grant_type, 255));
                            cmd.Parameters.AddWithValue("@OMD_scope", OMD_scope);
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bUpdate = true;
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bUpdate;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string ProcName = "Function Tab_LF.DeleteByFilter ";
            bool bDelete = false;
            try {
                if (modGlobals.dbSet.IsMySQL)
                    bDelete = DeleteByFilterMySQL(sFilter);
                else
                    bDelete = DeleteByFilterAccess(sFilter);
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bDelete;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string ProcName = "Function Tab_LF.DeleteByFilterMySQL ";
            bool bDelete = false;
            try {
                System.Data.OleDb.OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "Delete from " + TableName + " where " + sFilter;
                        using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bDelete = true;
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bDelete;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string ProcName = "Function Tab_LF.DeleteByFilterAccess ";
            bool bDelete = false;
            try {
                MySql.Data.MySqlClient.MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(conn)) {
                    using (conn) {
                        string sSql = "Delete  from " + TableName + " where " + sFilter;
                        using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sSql, conn)) {
                            try {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bDelete = true;
                            }
                            catch (Exception exception1) {
                                ProjectData.SetProjectError(exception1);
                                Exception exception = exception1;
                                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
                                modSonst.msgError(exception);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                ProjectData.SetProjectError(e);
                Exception exception = e;
                modSonst.msgError(exception);
                ProjectData.ClearProjectError();
            }
            return bDelete;
        }
    }
}
