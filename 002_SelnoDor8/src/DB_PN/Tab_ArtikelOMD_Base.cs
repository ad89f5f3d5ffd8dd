using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace IxneLia
{
    public abstract class Tab_ArtikelOMD_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TableName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _NoMatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _IdentNr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _LfKennz;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _supplierPid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _gtin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _manufacturerId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _manufacturerIdType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _manufacturerPid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _basic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _additional;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _prices;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _descriptions;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _logistics;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sparepartlists;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pictures;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _documents;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_basic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_additional;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_prices;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_descriptions;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_logistics;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_sparepartlists;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_pictures;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _GetTime_documents;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _bas_productType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _bas_startOfValidity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _bas_productShortDescr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _bas_priceOnDemand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _add_minOrderQuantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _add_minOrderUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pri_listPrice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pri_listPrice_basis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pri_listPrice_ME;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pri_netPrice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pri_netPrice_basis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pri_netPrice_ME;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _des_shorttext1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _des_shorttext2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _des_productDescr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _des_marketingText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pri_rrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pri_rrp_basis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pri_rrp_ME;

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

        public string IdentNr
        {
            get
            {
                return _IdentNr;
            }

            set
            {
                _IdentNr = value;
            }
        }

        public string LfKennz
        {
            get
            {
                return _LfKennz;
            }

            set
            {
                _LfKennz = value;
            }
        }

        public string supplierPid
        {
            get
            {
                return _supplierPid;
            }

            set
            {
                _supplierPid = value;
            }
        }

        public string gtin
        {
            get
            {
                return _gtin;
            }

            set
            {
                _gtin = value;
            }
        }

        public string manufacturerId
        {
            get
            {
                return _manufacturerId;
            }

            set
            {
                _manufacturerId = value;
            }
        }

        public string manufacturerIdType
        {
            get
            {
                return _manufacturerIdType;
            }

            set
            {
                _manufacturerIdType = value;
            }
        }

        public string manufacturerPid
        {
            get
            {
                return _manufacturerPid;
            }

            set
            {
                _manufacturerPid = value;
            }
        }

        public string basic
        {
            get
            {
                return _basic;
            }

            set
            {
                _basic = value;
            }
        }

        public string additional
        {
            get
            {
                return _additional;
            }

            set
            {
                _additional = value;
            }
        }

        public string prices
        {
            get
            {
                return _prices;
            }

            set
            {
                _prices = value;
            }
        }

        public string descriptions
        {
            get
            {
                return _descriptions;
            }

            set
            {
                _descriptions = value;
            }
        }

        public string logistics
        {
            get
            {
                return _logistics;
            }

            set
            {
                _logistics = value;
            }
        }

        public string sparepartlists
        {
            get
            {
                return _sparepartlists;
            }

            set
            {
                _sparepartlists = value;
            }
        }

        public string pictures
        {
            get
            {
                return _pictures;
            }

            set
            {
                _pictures = value;
            }
        }

        public string documents
        {
            get
            {
                return _documents;
            }

            set
            {
                _documents = value;
            }
        }

        public DateTime GetTime_basic
        {
            get
            {
                return _GetTime_basic;
            }

            set
            {
                _GetTime_basic = value;
            }
        }

        public DateTime GetTime_additional
        {
            get
            {
                return _GetTime_additional;
            }

            set
            {
                _GetTime_additional = value;
            }
        }

        public DateTime GetTime_prices
        {
            get
            {
                return _GetTime_prices;
            }

            set
            {
                _GetTime_prices = value;
            }
        }

        public DateTime GetTime_descriptions
        {
            get
            {
                return _GetTime_descriptions;
            }

            set
            {
                _GetTime_descriptions = value;
            }
        }

        public DateTime GetTime_logistics
        {
            get
            {
                return _GetTime_logistics;
            }

            set
            {
                _GetTime_logistics = value;
            }
        }

        public DateTime GetTime_sparepartlists
        {
            get
            {
                return _GetTime_sparepartlists;
            }

            set
            {
                _GetTime_sparepartlists = value;
            }
        }

        public DateTime GetTime_pictures
        {
            get
            {
                return _GetTime_pictures;
            }

            set
            {
                _GetTime_pictures = value;
            }
        }

        public DateTime GetTime_documents
        {
            get
            {
                return _GetTime_documents;
            }

            set
            {
                _GetTime_documents = value;
            }
        }

        public string bas_productType
        {
            get
            {
                return _bas_productType;
            }

            set
            {
                _bas_productType = value;
            }
        }

        public DateTime bas_startOfValidity
        {
            get
            {
                return _bas_startOfValidity;
            }

            set
            {
                _bas_startOfValidity = value;
            }
        }

        public string bas_productShortDescr
        {
            get
            {
                return _bas_productShortDescr;
            }

            set
            {
                _bas_productShortDescr = value;
            }
        }

        public bool bas_priceOnDemand
        {
            get
            {
                return _bas_priceOnDemand;
            }

            set
            {
                _bas_priceOnDemand = value;
            }
        }

        public double add_minOrderQuantity
        {
            get
            {
                return _add_minOrderQuantity;
            }

            set
            {
                _add_minOrderQuantity = value;
            }
        }

        public string add_minOrderUnit
        {
            get
            {
                return _add_minOrderUnit;
            }

            set
            {
                _add_minOrderUnit = value;
            }
        }

        public double pri_listPrice
        {
            get
            {
                return _pri_listPrice;
            }

            set
            {
                _pri_listPrice = value;
            }
        }

        public double pri_listPrice_basis
        {
            get
            {
                return _pri_listPrice_basis;
            }

            set
            {
                _pri_listPrice_basis = value;
            }
        }

        public string pri_listPrice_ME
        {
            get
            {
                return _pri_listPrice_ME;
            }

            set
            {
                _pri_listPrice_ME = value;
            }
        }

        public double pri_netPrice
        {
            get
            {
                return _pri_netPrice;
            }

            set
            {
                _pri_netPrice = value;
            }
        }

        public double pri_netPrice_basis
        {
            get
            {
                return _pri_netPrice_basis;
            }

            set
            {
                _pri_netPrice_basis = value;
            }
        }

        public string pri_netPrice_ME
        {
            get
            {
                return _pri_netPrice_ME;
            }

            set
            {
                _pri_netPrice_ME = value;
            }
        }

        public string des_shorttext1
        {
            get
            {
                return _des_shorttext1;
            }

            set
            {
                _des_shorttext1 = value;
            }
        }

        public string des_shorttext2
        {
            get
            {
                return _des_shorttext2;
            }

            set
            {
                _des_shorttext2 = value;
            }
        }

        public string des_productDescr
        {
            get
            {
                return _des_productDescr;
            }

            set
            {
                _des_productDescr = value;
            }
        }

        public string des_marketingText
        {
            get
            {
                return _des_marketingText;
            }

            set
            {
                _des_marketingText = value;
            }
        }

        public double pri_rrp
        {
            get
            {
                return _pri_rrp;
            }

            set
            {
                _pri_rrp = value;
            }
        }

        public double pri_rrp_basis
        {
            get
            {
                return _pri_rrp_basis;
            }

            set
            {
                _pri_rrp_basis = value;
            }
        }

        public string pri_rrp_ME
        {
            get
            {
                return _pri_rrp_ME;
            }

            set
            {
                _pri_rrp_ME = value;
            }
        }

        public Tab_ArtikelOMD_Base()
        {
            DBGrp = "SET";
            TableName = "ArtikelOMD";
            NoMatch = false;
            IdentNr = "";
            LfKennz = "";
            supplierPid = "";
            gtin = "";
            manufacturerId = "";
            manufacturerIdType = "";
            manufacturerPid = "";
            basic = "";
            additional = "";
            prices = "";
            descriptions = "";
            logistics = "";
            sparepartlists = "";
            pictures = "";
            documents = "";
            bas_productType = "";
            bas_productShortDescr = "";
            bas_priceOnDemand = false;
            add_minOrderQuantity = 0d;
            add_minOrderUnit = "";
            pri_listPrice = 0d;
            pri_listPrice_basis = 0d;
            pri_listPrice_ME = "";
            pri_netPrice = 0d;
            pri_netPrice_basis = 0d;
            pri_netPrice_ME = "";
            des_shorttext1 = "";
            des_shorttext2 = "";
            des_productDescr = "";
            des_marketingText = "";
            pri_rrp = 0d;
            pri_rrp_basis = 0d;
            pri_rrp_ME = "";
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_ArtikelOMD_Base(string _IdentNr)
        {
            DBGrp = "SET";
            TableName = "ArtikelOMD";
            NoMatch = false;
            IdentNr = "";
            LfKennz = "";
            supplierPid = "";
            gtin = "";
            manufacturerId = "";
            manufacturerIdType = "";
            manufacturerPid = "";
            basic = "";
            additional = "";
            prices = "";
            descriptions = "";
            logistics = "";
            sparepartlists = "";
            pictures = "";
            documents = "";
            bas_productType = "";
            bas_productShortDescr = "";
            bas_priceOnDemand = false;
            add_minOrderQuantity = 0d;
            add_minOrderUnit = "";
            pri_listPrice = 0d;
            pri_listPrice_basis = 0d;
            pri_listPrice_ME = "";
            pri_netPrice = 0d;
            pri_netPrice_basis = 0d;
            pri_netPrice_ME = "";
            des_shorttext1 = "";
            des_shorttext2 = "";
            des_productDescr = "";
            des_marketingText = "";
            pri_rrp = 0d;
            pri_rrp_basis = 0d;
            pri_rrp_ME = "";
            string loc = "Sub Tab_ArtikelOMD.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                IdentNr = _IdentNr;
                string text = "IdentNr = '" + EscapeLiteral(IdentNr) + "'";
                ReadByFilter(text);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
        }

        private static string EscapeLiteral(string value)
        {
            if (value == null)
            {
                return "";
            }
            string escaped = value.Replace("'", "''");
            if (modGlobals.dbSet.IsMySQL)
            {
                escaped = escaped.Replace("\\", "\\\\");
            }
            return escaped;
        }

        public bool Read(string _IdentNr)
        {
            string loc = "Function Tab_ArtikelOMD.Read ";
            try
            {
                IdentNr = _IdentNr;
                string filter = "IdentNr = '" + EscapeLiteral(IdentNr) + "'";
                ReadByFilter(filter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string loc = "Function Tab_ArtikelOMD.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    ReadByFilterMySQL(sFilter, sOrderBy);
                }
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string loc = "Function Tab_ArtikelOMD.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(oleDbConnection))
                {
                    using (oleDbConnection)
                    {
                        string text = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            text = text + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                        {
                            text = text + " ORDER BY " + sOrderBy;
                        }
                        using (OleDbCommand oleDbCommand = new OleDbCommand(text, oleDbConnection))
                        {
                            try
                            {
                                oleDbConnection.Open();
                                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                                while (oleDbDataReader.Read())
                                {
                                    IdentNr = modDB.Col_Str(oleDbDataReader, "IdentNr", 0);
                                    LfKennz = modDB.Col_Str(oleDbDataReader, "LfKennz", 0);
                                    supplierPid = modDB.Col_Str(oleDbDataReader, "supplierPid", 0);
                                    gtin = modDB.Col_Str(oleDbDataReader, "gtin", 0);
                                    manufacturerId = modDB.Col_Str(oleDbDataReader, "manufacturerId", 0);
                                    manufacturerIdType = modDB.Col_Str(oleDbDataReader, "manufacturerIdType", 0);
                                    manufacturerPid = modDB.Col_Str(oleDbDataReader, "manufacturerPid", 0);
                                    basic = modDB.Col_Str(oleDbDataReader, "basic", 0);
                                    additional = modDB.Col_Str(oleDbDataReader, "additional", 0);
                                    prices = modDB.Col_Str(oleDbDataReader, "prices", 0);
                                    descriptions = modDB.Col_Str(oleDbDataReader, "descriptions", 0);
                                    logistics = modDB.Col_Str(oleDbDataReader, "logistics", 0);
                                    sparepartlists = modDB.Col_Str(oleDbDataReader, "sparepartlists", 0);
                                    pictures = modDB.Col_Str(oleDbDataReader, "pictures", 0);
                                    documents = modDB.Col_Str(oleDbDataReader, "documents", 0);
                                    GetTime_basic = modDB.Col_date(oleDbDataReader, "GetTime_basic");
                                    GetTime_additional = modDB.Col_date(oleDbDataReader, "GetTime_additional");
                                    GetTime_prices = modDB.Col_date(oleDbDataReader, "GetTime_prices");
                                    GetTime_descriptions = modDB.Col_date(oleDbDataReader, "GetTime_descriptions");
                                    GetTime_logistics = modDB.Col_date(oleDbDataReader, "GetTime_logistics");
                                    GetTime_sparepartlists = modDB.Col_date(oleDbDataReader, "GetTime_sparepartlists");
                                    GetTime_pictures = modDB.Col_date(oleDbDataReader, "GetTime_pictures");
                                    GetTime_documents = modDB.Col_date(oleDbDataReader, "GetTime_documents");
                                    bas_productType = modDB.Col_Str(oleDbDataReader, "bas_productType", 0);
                                    bas_startOfValidity = modDB.Col_date(oleDbDataReader, "bas_startOfValidity");
                                    bas_productShortDescr = modDB.Col_Str(oleDbDataReader, "bas_productShortDescr", 0);
                                    bas_priceOnDemand = modDB.Col_bool(oleDbDataReader, "bas_priceOnDemand");
                                    add_minOrderQuantity = modDB.Col_dbl(oleDbDataReader, "add_minOrderQuantity");
                                    add_minOrderUnit = modDB.Col_Str(oleDbDataReader, "add_minOrderUnit", 0);
                                    pri_listPrice = modDB.Col_dbl(oleDbDataReader, "pri_listPrice");
                                    pri_listPrice_basis = modDB.Col_dbl(oleDbDataReader, "pri_listPrice_basis");
                                    pri_listPrice_ME = modDB.Col_Str(oleDbDataReader, "pri_listPrice_ME", 0);
                                    pri_netPrice = modDB.Col_dbl(oleDbDataReader, "pri_netPrice");
                                    pri_netPrice_basis = modDB.Col_dbl(oleDbDataReader, "pri_netPrice_basis");
                                    pri_netPrice_ME = modDB.Col_Str(oleDbDataReader, "pri_netPrice_ME", 0);
                                    des_shorttext1 = modDB.Col_Str(oleDbDataReader, "des_shorttext1", 0);
                                    des_shorttext2 = modDB.Col_Str(oleDbDataReader, "des_shorttext2", 0);
                                    des_productDescr = modDB.Col_Str(oleDbDataReader, "des_productDescr", 0);
                                    des_marketingText = modDB.Col_Str(oleDbDataReader, "des_marketingText", 0);
                                    pri_rrp = modDB.Col_dbl(oleDbDataReader, "pri_rrp");
                                    pri_rrp_basis = modDB.Col_dbl(oleDbDataReader, "pri_rrp_basis");
                                    pri_rrp_ME = modDB.Col_Str(oleDbDataReader, "pri_rrp_ME", 0);
                                    NoMatch = false;
                                    break;
                                }
                                oleDbConnection.Close();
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
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string loc = "Function Tab_ArtikelOMD.Read ";
            try
            {
                NoMatch = true;
                MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(mySqlConnection))
                {
                    using (mySqlConnection)
                    {
                        string text = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            text = text + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) != 0)
                        {
                            text = text + " ORDER BY " + sOrderBy;
                        }
                        using (MySqlCommand mySqlCommand = new MySqlCommand(text, mySqlConnection))
                        {
                            try
                            {
                                mySqlConnection.Open();
                                MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
                                while (mySqlDataReader.Read())
                                {
                                    IdentNr = modDB.Col_Str(mySqlDataReader, "IdentNr", 0);
                                    LfKennz = modDB.Col_Str(mySqlDataReader, "LfKennz", 0);
                                    supplierPid = modDB.Col_Str(mySqlDataReader, "supplierPid", 0);
                                    gtin = modDB.Col_Str(mySqlDataReader, "gtin", 0);
                                    manufacturerId = modDB.Col_Str(mySqlDataReader, "manufacturerId", 0);
                                    manufacturerIdType = modDB.Col_Str(mySqlDataReader, "manufacturerIdType", 0);
                                    manufacturerPid = modDB.Col_Str(mySqlDataReader, "manufacturerPid", 0);
                                    basic = modDB.Col_Str(mySqlDataReader, "basic", 0);
                                    additional = modDB.Col_Str(mySqlDataReader, "additional", 0);
                                    prices = modDB.Col_Str(mySqlDataReader, "prices", 0);
                                    descriptions = modDB.Col_Str(mySqlDataReader, "descriptions", 0);
                                    logistics = modDB.Col_Str(mySqlDataReader, "logistics", 0);
                                    sparepartlists = modDB.Col_Str(mySqlDataReader, "sparepartlists", 0);
                                    pictures = modDB.Col_Str(mySqlDataReader, "pictures", 0);
                                    documents = modDB.Col_Str(mySqlDataReader, "documents", 0);
                                    GetTime_basic = modDB.Col_date(mySqlDataReader, "GetTime_basic");
                                    GetTime_additional = modDB.Col_date(mySqlDataReader, "GetTime_additional");
                                    GetTime_prices = modDB.Col_date(mySqlDataReader, "GetTime_prices");
                                    GetTime_descriptions = modDB.Col_date(mySqlDataReader, "GetTime_descriptions");
                                    GetTime_logistics = modDB.Col_date(mySqlDataReader, "GetTime_logistics");
                                    GetTime_sparepartlists = modDB.Col_date(mySqlDataReader, "GetTime_sparepartlists");
                                    GetTime_pictures = modDB.Col_date(mySqlDataReader, "GetTime_pictures");
                                    GetTime_documents = modDB.Col_date(mySqlDataReader, "GetTime_documents");
                                    bas_productType = modDB.Col_Str(mySqlDataReader, "bas_productType", 0);
                                    bas_startOfValidity = modDB.Col_date(mySqlDataReader, "bas_startOfValidity");
                                    bas_productShortDescr = modDB.Col_Str(mySqlDataReader, "bas_productShortDescr", 0);
                                    bas_priceOnDemand = modDB.Col_bool(mySqlDataReader, "bas_priceOnDemand");
                                    add_minOrderQuantity = modDB.Col_dbl(mySqlDataReader, "add_minOrderQuantity");
                                    add_minOrderUnit = modDB.Col_Str(mySqlDataReader, "add_minOrderUnit", 0);
                                    pri_listPrice = modDB.Col_dbl(mySqlDataReader, "pri_listPrice");
                                    pri_listPrice_basis = modDB.Col_dbl(mySqlDataReader, "pri_listPrice_basis");
                                    pri_listPrice_ME = modDB.Col_Str(mySqlDataReader, "pri_listPrice_ME", 0);
                                    pri_netPrice = modDB.Col_dbl(mySqlDataReader, "pri_netPrice");
                                    pri_netPrice_basis = modDB.Col_dbl(mySqlDataReader, "pri_netPrice_basis");
                                    pri_netPrice_ME = modDB.Col_Str(mySqlDataReader, "pri_netPrice_ME", 0);
                                    des_shorttext1 = modDB.Col_Str(mySqlDataReader, "des_shorttext1", 0);
                                    des_shorttext2 = modDB.Col_Str(mySqlDataReader, "des_shorttext2", 0);
                                    des_productDescr = modDB.Col_Str(mySqlDataReader, "des_productDescr", 0);
                                    des_marketingText = modDB.Col_Str(mySqlDataReader, "des_marketingText", 0);
                                    pri_rrp = modDB.Col_dbl(mySqlDataReader, "pri_rrp");
                                    pri_rrp_basis = modDB.Col_dbl(mySqlDataReader, "pri_rrp_basis");
                                    pri_rrp_ME = modDB.Col_Str(mySqlDataReader, "pri_rrp_ME", 0);
                                    NoMatch = false;
                                    break;
                                }
                                mySqlConnection.Close();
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
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        public bool Insert()
        {
            string loc = "Function Tab_ArtikelOMD.Insert ";
            bool result = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    result = InsertMySQL();
                }
                else
                {
                    result = InsertAccess();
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

        private bool InsertAccess()
        {
            string loc = "Function Tab_ArtikelOMD.InsertAccess ";
            bool result = false;
            try
            {
                OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(oleDbConnection))
                {
                    using (oleDbConnection)
                    {
                        string sql = "INSERT INTO " + TableName + " ([IdentNr], [LfKennz], [supplierPid], [gtin], [manufacturerId], [manufacturerIdType], [manufacturerPid], [basic], [additional], [prices], [descriptions], [logistics], [sparepartlists], [pictures], [documents], [GetTime_basic], [GetTime_additional], [GetTime_prices], [GetTime_descriptions], [GetTime_logistics], [GetTime_sparepartlists], [GetTime_pictures], [GetTime_documents], [bas_productType], [bas_startOfValidity], [bas_productShortDescr], [bas_priceOnDemand], [add_minOrderQuantity], [add_minOrderUnit], [pri_listPrice], [pri_listPrice_basis], [pri_listPrice_ME], [pri_netPrice], [pri_netPrice_basis], [pri_netPrice_ME], [des_shorttext1], [des_shorttext2], [des_productDescr], [des_marketingText], [pri_rrp], [pri_rrp_basis], [pri_rrp_ME]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand oleDbCommand = new OleDbCommand(sql, oleDbConnection))
                        {
                            oleDbCommand.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            oleDbCommand.Parameters.Add("@LfKennz", OleDbType.VarChar).Value = modAf.c_left(LfKennz, 4);
                            oleDbCommand.Parameters.Add("@supplierPid", OleDbType.VarChar).Value = modAf.c_left(supplierPid, 30);
                            oleDbCommand.Parameters.Add("@gtin", OleDbType.VarChar).Value = modAf.c_left(gtin, 20);
                            oleDbCommand.Parameters.Add("@manufacturerId", OleDbType.VarChar).Value = modAf.c_left(manufacturerId, 30);
                            oleDbCommand.Parameters.Add("@manufacturerIdType", OleDbType.VarChar).Value = modAf.c_left(manufacturerIdType, 10);
                            oleDbCommand.Parameters.Add("@manufacturerPid", OleDbType.VarChar).Value = modAf.c_left(manufacturerPid, 30);
                            oleDbCommand.Parameters.Add("@basic", OleDbType.LongVarChar).Value = basic;
                            oleDbCommand.Parameters.Add("@additional", OleDbType.LongVarChar).Value = additional;
                            oleDbCommand.Parameters.Add("@prices", OleDbType.LongVarChar).Value = prices;
                            oleDbCommand.Parameters.Add("@descriptions", OleDbType.LongVarChar).Value = descriptions;
                            oleDbCommand.Parameters.Add("@logistics", OleDbType.LongVarChar).Value = logistics;
                            oleDbCommand.Parameters.Add("@sparepartlists", OleDbType.LongVarChar).Value = sparepartlists;
                            oleDbCommand.Parameters.Add("@pictures", OleDbType.LongVarChar).Value = pictures;
                            oleDbCommand.Parameters.Add("@documents", OleDbType.LongVarChar).Value = documents;
                            OleDbCommand cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_basic", GetTime_basic);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_additional", GetTime_additional);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_prices", GetTime_prices);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_descriptions", GetTime_descriptions);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_logistics", GetTime_logistics);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_sparepartlists", GetTime_sparepartlists);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_pictures", GetTime_pictures);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_documents", GetTime_documents);
                            oleDbCommand.Parameters.Add("@bas_productType", OleDbType.VarChar).Value = modAf.c_left(bas_productType, 50);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "bas_startOfValidity", bas_startOfValidity);
                            oleDbCommand.Parameters.Add("@bas_productShortDescr", OleDbType.VarChar).Value = modAf.c_left(bas_productShortDescr, 255);
                            oleDbCommand.Parameters.Add("@bas_priceOnDemand", OleDbType.Boolean).Value = bas_priceOnDemand;
                            oleDbCommand.Parameters.Add("@add_minOrderQuantity", OleDbType.Double).Value = add_minOrderQuantity;
                            oleDbCommand.Parameters.Add("@add_minOrderUnit", OleDbType.VarChar).Value = modAf.c_left(add_minOrderUnit, 20);
                            oleDbCommand.Parameters.Add("@pri_listPrice", OleDbType.Double).Value = pri_listPrice;
                            oleDbCommand.Parameters.Add("@pri_listPrice_basis", OleDbType.Double).Value = pri_listPrice_basis;
                            oleDbCommand.Parameters.Add("@pri_listPrice_ME", OleDbType.VarChar).Value = modAf.c_left(pri_listPrice_ME, 10);
                            oleDbCommand.Parameters.Add("@pri_netPrice", OleDbType.Double).Value = pri_netPrice;
                            oleDbCommand.Parameters.Add("@pri_netPrice_basis", OleDbType.Double).Value = pri_netPrice_basis;
                            oleDbCommand.Parameters.Add("@pri_netPrice_ME", OleDbType.VarChar).Value = modAf.c_left(pri_netPrice_ME, 10);
                            oleDbCommand.Parameters.Add("@des_shorttext1", OleDbType.VarChar).Value = modAf.c_left(des_shorttext1, 50);
                            oleDbCommand.Parameters.Add("@des_shorttext2", OleDbType.VarChar).Value = modAf.c_left(des_shorttext2, 50);
                            oleDbCommand.Parameters.Add("@des_productDescr", OleDbType.LongVarChar).Value = des_productDescr;
                            oleDbCommand.Parameters.Add("@des_marketingText", OleDbType.LongVarChar).Value = des_marketingText;
                            oleDbCommand.Parameters.Add("@pri_rrp", OleDbType.Double).Value = pri_rrp;
                            oleDbCommand.Parameters.Add("@pri_rrp_basis", OleDbType.Double).Value = pri_rrp_basis;
                            oleDbCommand.Parameters.Add("@pri_rrp_ME", OleDbType.VarChar).Value = modAf.c_left(pri_rrp_ME, 10);
                            try
                            {
                                oleDbConnection.Open();
                                oleDbCommand.ExecuteScalar();
                                oleDbConnection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (oleDbConnection.State != ConnectionState.Closed)
                                {
                                    oleDbConnection.Close();
                                }
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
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

        private bool InsertMySQL()
        {
            string loc = "Function Tab_ArtikelOMD.InsertMySQL ";
            bool result = false;
            try
            {
                MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(mySqlConnection))
                {
                    using (mySqlConnection)
                    {
                        string cmdText = "INSERT INTO " + TableName + " (`IdentNr`, `LfKennz`, `supplierPid`, `gtin`, `manufacturerId`, `manufacturerIdType`, `manufacturerPid`, `basic`, `additional`, `prices`, `descriptions`, `logistics`, `sparepartlists`, `pictures`, `documents`, `GetTime_basic`, `GetTime_additional`, `GetTime_prices`, `GetTime_descriptions`, `GetTime_logistics`, `GetTime_sparepartlists`, `GetTime_pictures`, `GetTime_documents`, `bas_productType`, `bas_startOfValidity`, `bas_productShortDescr`, `bas_priceOnDemand`, `add_minOrderQuantity`, `add_minOrderUnit`, `pri_listPrice`, `pri_listPrice_basis`, `pri_listPrice_ME`, `pri_netPrice`, `pri_netPrice_basis`, `pri_netPrice_ME`, `des_shorttext1`, `des_shorttext2`, `des_productDescr`, `des_marketingText`, `pri_rrp`, `pri_rrp_basis`, `pri_rrp_ME`) VALUES (@IdentNr, @LfKennz, @supplierPid, @gtin, @manufacturerId, @manufacturerIdType, @manufacturerPid, @basic, @additional, @prices, @descriptions, @logistics, @sparepartlists, @pictures, @documents, @GetTime_basic, @GetTime_additional, @GetTime_prices, @GetTime_descriptions, @GetTime_logistics, @GetTime_sparepartlists, @GetTime_pictures, @GetTime_documents, @bas_productType, @bas_startOfValidity, @bas_productShortDescr, @bas_priceOnDemand, @add_minOrderQuantity, @add_minOrderUnit, @pri_listPrice, @pri_listPrice_basis, @pri_listPrice_ME, @pri_netPrice, @pri_netPrice_basis, @pri_netPrice_ME, @des_shorttext1, @des_shorttext2, @des_productDescr, @des_marketingText, @pri_rrp, @pri_rrp_basis, @pri_rrp_ME)";
                        using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
                        {
                            mySqlCommand.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            mySqlCommand.Parameters.AddWithValue("@LfKennz", modAf.c_left(LfKennz, 4));
                            mySqlCommand.Parameters.AddWithValue("@supplierPid", modAf.c_left(supplierPid, 30));
                            mySqlCommand.Parameters.AddWithValue("@gtin", modAf.c_left(gtin, 20));
                            mySqlCommand.Parameters.AddWithValue("@manufacturerId", modAf.c_left(manufacturerId, 30));
                            mySqlCommand.Parameters.AddWithValue("@manufacturerIdType", modAf.c_left(manufacturerIdType, 10));
                            mySqlCommand.Parameters.AddWithValue("@manufacturerPid", modAf.c_left(manufacturerPid, 30));
                            mySqlCommand.Parameters.AddWithValue("@basic", basic);
                            mySqlCommand.Parameters.AddWithValue("@additional", additional);
                            mySqlCommand.Parameters.AddWithValue("@prices", prices);
                            mySqlCommand.Parameters.AddWithValue("@descriptions", descriptions);
                            mySqlCommand.Parameters.AddWithValue("@logistics", logistics);
                            mySqlCommand.Parameters.AddWithValue("@sparepartlists", sparepartlists);
                            mySqlCommand.Parameters.AddWithValue("@pictures", pictures);
                            mySqlCommand.Parameters.AddWithValue("@documents", documents);
                            MySqlCommand cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_basic", GetTime_basic);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_additional", GetTime_additional);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_prices", GetTime_prices);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_descriptions", GetTime_descriptions);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_logistics", GetTime_logistics);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_sparepartlists", GetTime_sparepartlists);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_pictures", GetTime_pictures);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_documents", GetTime_documents);
                            mySqlCommand.Parameters.AddWithValue("@bas_productType", modAf.c_left(bas_productType, 50));
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "bas_startOfValidity", bas_startOfValidity);
                            mySqlCommand.Parameters.AddWithValue("@bas_productShortDescr", modAf.c_left(bas_productShortDescr, 255));
                            mySqlCommand.Parameters.AddWithValue("@bas_priceOnDemand", bas_priceOnDemand);
                            mySqlCommand.Parameters.AddWithValue("@add_minOrderQuantity", add_minOrderQuantity);
                            mySqlCommand.Parameters.AddWithValue("@add_minOrderUnit", modAf.c_left(add_minOrderUnit, 20));
                            mySqlCommand.Parameters.AddWithValue("@pri_listPrice", pri_listPrice);
                            mySqlCommand.Parameters.AddWithValue("@pri_listPrice_basis", pri_listPrice_basis);
                            mySqlCommand.Parameters.AddWithValue("@pri_listPrice_ME", modAf.c_left(pri_listPrice_ME, 10));
                            mySqlCommand.Parameters.AddWithValue("@pri_netPrice", pri_netPrice);
                            mySqlCommand.Parameters.AddWithValue("@pri_netPrice_basis", pri_netPrice_basis);
                            mySqlCommand.Parameters.AddWithValue("@pri_netPrice_ME", modAf.c_left(pri_netPrice_ME, 10));
                            mySqlCommand.Parameters.AddWithValue("@des_shorttext1", modAf.c_left(des_shorttext1, 50));
                            mySqlCommand.Parameters.AddWithValue("@des_shorttext2", modAf.c_left(des_shorttext2, 50));
                            mySqlCommand.Parameters.AddWithValue("@des_productDescr", des_productDescr);
                            mySqlCommand.Parameters.AddWithValue("@des_marketingText", des_marketingText);
                            mySqlCommand.Parameters.AddWithValue("@pri_rrp", pri_rrp);
                            mySqlCommand.Parameters.AddWithValue("@pri_rrp_basis", pri_rrp_basis);
                            mySqlCommand.Parameters.AddWithValue("@pri_rrp_ME", modAf.c_left(pri_rrp_ME, 10));
                            try
                            {
                                mySqlConnection.Open();
                                mySqlCommand.ExecuteScalar();
                                mySqlConnection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (mySqlConnection.State != ConnectionState.Closed)
                                {
                                    mySqlConnection.Close();
                                }
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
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

        public bool Update()
        {
            string loc = "Function Tab_ArtikelOMD.Update ";
            bool result = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    result = UpdateMySQL();
                }
                else
                {
                    result = UpdateAccess();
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

        public bool UpdateAccess()
        {
            string loc = "Function Tab_ArtikelOMD.Update ";
            bool result = false;
            try
            {
                OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(oleDbConnection))
                {
                    using (oleDbConnection)
                    {
                        string sql = "UPDATE " + TableName + " SET  [LfKennz] = ?, [supplierPid] = ?, [gtin] = ?, [manufacturerId] = ?, [manufacturerIdType] = ?, [manufacturerPid] = ?, [basic] = ?, [additional] = ?, [prices] = ?, [descriptions] = ?, [logistics] = ?, [sparepartlists] = ?, [pictures] = ?, [documents] = ?, [GetTime_basic] = ?, [GetTime_additional] = ?, [GetTime_prices] = ?, [GetTime_descriptions] = ?, [GetTime_logistics] = ?, [GetTime_sparepartlists] = ?, [GetTime_pictures] = ?, [GetTime_documents] = ?, [bas_productType] = ?, [bas_startOfValidity] = ?, [bas_productShortDescr] = ?, [bas_priceOnDemand] = ?, [add_minOrderQuantity] = ?, [add_minOrderUnit] = ?, [pri_listPrice] = ?, [pri_listPrice_basis] = ?, [pri_listPrice_ME] = ?, [pri_netPrice] = ?, [pri_netPrice_basis] = ?, [pri_netPrice_ME] = ?, [des_shorttext1] = ?, [des_shorttext2] = ?, [des_productDescr] = ?, [des_marketingText] = ?, [pri_rrp] = ?, [pri_rrp_basis] = ?, [pri_rrp_ME] = ?  WHERE IdentNr = ?";
                        using (OleDbCommand oleDbCommand = new OleDbCommand(sql, oleDbConnection))
                        {
                            oleDbCommand.Parameters.Add("@LfKennz", OleDbType.VarChar).Value = modAf.c_left(LfKennz, 4);
                            oleDbCommand.Parameters.Add("@supplierPid", OleDbType.VarChar).Value = modAf.c_left(supplierPid, 30);
                            oleDbCommand.Parameters.Add("@gtin", OleDbType.VarChar).Value = modAf.c_left(gtin, 20);
                            oleDbCommand.Parameters.Add("@manufacturerId", OleDbType.VarChar).Value = modAf.c_left(manufacturerId, 30);
                            oleDbCommand.Parameters.Add("@manufacturerIdType", OleDbType.VarChar).Value = modAf.c_left(manufacturerIdType, 10);
                            oleDbCommand.Parameters.Add("@manufacturerPid", OleDbType.VarChar).Value = modAf.c_left(manufacturerPid, 30);
                            oleDbCommand.Parameters.Add("@basic", OleDbType.LongVarChar).Value = basic;
                            oleDbCommand.Parameters.Add("@additional", OleDbType.LongVarChar).Value = additional;
                            oleDbCommand.Parameters.Add("@prices", OleDbType.LongVarChar).Value = prices;
                            oleDbCommand.Parameters.Add("@descriptions", OleDbType.LongVarChar).Value = descriptions;
                            oleDbCommand.Parameters.Add("@logistics", OleDbType.LongVarChar).Value = logistics;
                            oleDbCommand.Parameters.Add("@sparepartlists", OleDbType.LongVarChar).Value = sparepartlists;
                            oleDbCommand.Parameters.Add("@pictures", OleDbType.LongVarChar).Value = pictures;
                            oleDbCommand.Parameters.Add("@documents", OleDbType.LongVarChar).Value = documents;
                            OleDbCommand cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_basic", GetTime_basic);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_additional", GetTime_additional);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_prices", GetTime_prices);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_descriptions", GetTime_descriptions);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_logistics", GetTime_logistics);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_sparepartlists", GetTime_sparepartlists);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_pictures", GetTime_pictures);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_documents", GetTime_documents);
                            oleDbCommand.Parameters.Add("@bas_productType", OleDbType.VarChar).Value = modAf.c_left(bas_productType, 50);
                            cmdRef = oleDbCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "bas_startOfValidity", bas_startOfValidity);
                            oleDbCommand.Parameters.Add("@bas_productShortDescr", OleDbType.VarChar).Value = modAf.c_left(bas_productShortDescr, 255);
                            oleDbCommand.Parameters.Add("@bas_priceOnDemand", OleDbType.Boolean).Value = bas_priceOnDemand;
                            oleDbCommand.Parameters.Add("@add_minOrderQuantity", OleDbType.Double).Value = add_minOrderQuantity;
                            oleDbCommand.Parameters.Add("@add_minOrderUnit", OleDbType.VarChar).Value = modAf.c_left(add_minOrderUnit, 20);
                            oleDbCommand.Parameters.Add("@pri_listPrice", OleDbType.Double).Value = pri_listPrice;
                            oleDbCommand.Parameters.Add("@pri_listPrice_basis", OleDbType.Double).Value = pri_listPrice_basis;
                            oleDbCommand.Parameters.Add("@pri_listPrice_ME", OleDbType.VarChar).Value = modAf.c_left(pri_listPrice_ME, 10);
                            oleDbCommand.Parameters.Add("@pri_netPrice", OleDbType.Double).Value = pri_netPrice;
                            oleDbCommand.Parameters.Add("@pri_netPrice_basis", OleDbType.Double).Value = pri_netPrice_basis;
                            oleDbCommand.Parameters.Add("@pri_netPrice_ME", OleDbType.VarChar).Value = modAf.c_left(pri_netPrice_ME, 10);
                            oleDbCommand.Parameters.Add("@des_shorttext1", OleDbType.VarChar).Value = modAf.c_left(des_shorttext1, 50);
                            oleDbCommand.Parameters.Add("@des_shorttext2", OleDbType.VarChar).Value = modAf.c_left(des_shorttext2, 50);
                            oleDbCommand.Parameters.Add("@des_productDescr", OleDbType.LongVarChar).Value = des_productDescr;
                            oleDbCommand.Parameters.Add("@des_marketingText", OleDbType.LongVarChar).Value = des_marketingText;
                            oleDbCommand.Parameters.Add("@pri_rrp", OleDbType.Double).Value = pri_rrp;
                            oleDbCommand.Parameters.Add("@pri_rrp_basis", OleDbType.Double).Value = pri_rrp_basis;
                            oleDbCommand.Parameters.Add("@pri_rrp_ME", OleDbType.VarChar).Value = modAf.c_left(pri_rrp_ME, 10);
                            oleDbCommand.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = IdentNr ?? "";
                            try
                            {
                                oleDbConnection.Open();
                                oleDbCommand.ExecuteScalar();
                                oleDbConnection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (oleDbConnection.State != ConnectionState.Closed)
                                {
                                    oleDbConnection.Close();
                                }
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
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

        private bool UpdateMySQL()
        {
            string loc = "Function Tab_ArtikelOMD.Update ";
            bool result = false;
            try
            {
                MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(mySqlConnection))
                {
                    using (mySqlConnection)
                    {
                        string cmdText = "UPDATE " + TableName + " SET  `LfKennz`=@LfKennz, `supplierPid`=@supplierPid, `gtin`=@gtin, `manufacturerId`=@manufacturerId, `manufacturerIdType`=@manufacturerIdType, `manufacturerPid`=@manufacturerPid, `basic`=@basic, `additional`=@additional, `prices`=@prices, `descriptions`=@descriptions, `logistics`=@logistics, `sparepartlists`=@sparepartlists, `pictures`=@pictures, `documents`=@documents, `GetTime_basic`=@GetTime_basic, `GetTime_additional`=@GetTime_additional, `GetTime_prices`=@GetTime_prices, `GetTime_descriptions`=@GetTime_descriptions, `GetTime_logistics`=@GetTime_logistics, `GetTime_sparepartlists`=@GetTime_sparepartlists, `GetTime_pictures`=@GetTime_pictures, `GetTime_documents`=@GetTime_documents, `bas_productType`=@bas_productType, `bas_startOfValidity`=@bas_startOfValidity, `bas_productShortDescr`=@bas_productShortDescr, `bas_priceOnDemand`=@bas_priceOnDemand, `add_minOrderQuantity`=@add_minOrderQuantity, `add_minOrderUnit`=@add_minOrderUnit, `pri_listPrice`=@pri_listPrice, `pri_listPrice_basis`=@pri_listPrice_basis, `pri_listPrice_ME`=@pri_listPrice_ME, `pri_netPrice`=@pri_netPrice, `pri_netPrice_basis`=@pri_netPrice_basis, `pri_netPrice_ME`=@pri_netPrice_ME, `des_shorttext1`=@des_shorttext1, `des_shorttext2`=@des_shorttext2, `des_productDescr`=@des_productDescr, `des_marketingText`=@des_marketingText, `pri_rrp`=@pri_rrp, `pri_rrp_basis`=@pri_rrp_basis, `pri_rrp_ME`=@pri_rrp_ME  WHERE IdentNr = @IdentNr";
                        using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
                        {
                            mySqlCommand.Parameters.AddWithValue("@LfKennz", modAf.c_left(LfKennz, 4));
                            mySqlCommand.Parameters.AddWithValue("@supplierPid", modAf.c_left(supplierPid, 30));
                            mySqlCommand.Parameters.AddWithValue("@gtin", modAf.c_left(gtin, 20));
                            mySqlCommand.Parameters.AddWithValue("@manufacturerId", modAf.c_left(manufacturerId, 30));
                            mySqlCommand.Parameters.AddWithValue("@manufacturerIdType", modAf.c_left(manufacturerIdType, 10));
                            mySqlCommand.Parameters.AddWithValue("@manufacturerPid", modAf.c_left(manufacturerPid, 30));
                            mySqlCommand.Parameters.AddWithValue("@basic", basic);
                            mySqlCommand.Parameters.AddWithValue("@additional", additional);
                            mySqlCommand.Parameters.AddWithValue("@prices", prices);
                            mySqlCommand.Parameters.AddWithValue("@descriptions", descriptions);
                            mySqlCommand.Parameters.AddWithValue("@logistics", logistics);
                            mySqlCommand.Parameters.AddWithValue("@sparepartlists", sparepartlists);
                            mySqlCommand.Parameters.AddWithValue("@pictures", pictures);
                            mySqlCommand.Parameters.AddWithValue("@documents", documents);
                            MySqlCommand cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_basic", GetTime_basic);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_additional", GetTime_additional);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_prices", GetTime_prices);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_descriptions", GetTime_descriptions);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_logistics", GetTime_logistics);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_sparepartlists", GetTime_sparepartlists);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_pictures", GetTime_pictures);
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "GetTime_documents", GetTime_documents);
                            mySqlCommand.Parameters.AddWithValue("@bas_productType", modAf.c_left(bas_productType, 50));
                            cmdRef = mySqlCommand;
                            modDB.CmdPars_AddDate(ref cmdRef, "bas_startOfValidity", bas_startOfValidity);
                            mySqlCommand.Parameters.AddWithValue("@bas_productShortDescr", modAf.c_left(bas_productShortDescr, 255));
                            mySqlCommand.Parameters.AddWithValue("@bas_priceOnDemand", bas_priceOnDemand);
                            mySqlCommand.Parameters.AddWithValue("@add_minOrderQuantity", add_minOrderQuantity);
                            mySqlCommand.Parameters.AddWithValue("@add_minOrderUnit", modAf.c_left(add_minOrderUnit, 20));
                            mySqlCommand.Parameters.AddWithValue("@pri_listPrice", pri_listPrice);
                            mySqlCommand.Parameters.AddWithValue("@pri_listPrice_basis", pri_listPrice_basis);
                            mySqlCommand.Parameters.AddWithValue("@pri_listPrice_ME", modAf.c_left(pri_listPrice_ME, 10));
                            mySqlCommand.Parameters.AddWithValue("@pri_netPrice", pri_netPrice);
                            mySqlCommand.Parameters.AddWithValue("@pri_netPrice_basis", pri_netPrice_basis);
                            mySqlCommand.Parameters.AddWithValue("@pri_netPrice_ME", modAf.c_left(pri_netPrice_ME, 10));
                            mySqlCommand.Parameters.AddWithValue("@des_shorttext1", modAf.c_left(des_shorttext1, 50));
                            mySqlCommand.Parameters.AddWithValue("@des_shorttext2", modAf.c_left(des_shorttext2, 50));
                            mySqlCommand.Parameters.AddWithValue("@des_productDescr", des_productDescr);
                            mySqlCommand.Parameters.AddWithValue("@des_marketingText", des_marketingText);
                            mySqlCommand.Parameters.AddWithValue("@pri_rrp", pri_rrp);
                            mySqlCommand.Parameters.AddWithValue("@pri_rrp_basis", pri_rrp_basis);
                            mySqlCommand.Parameters.AddWithValue("@pri_rrp_ME", modAf.c_left(pri_rrp_ME, 10));
                            mySqlCommand.Parameters.AddWithValue("@IdentNr", IdentNr ?? "");
                            try
                            {
                                mySqlConnection.Open();
                                mySqlCommand.ExecuteScalar();
                                mySqlConnection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (mySqlConnection.State != ConnectionState.Closed)
                                {
                                    mySqlConnection.Close();
                                }
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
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

        public bool DeleteByFilter(string sFilter)
        {
            string loc = "Function Tab_ArtikelOMD.DeleteByFilter ";
            bool result = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    result = DeleteByFilterMySQL(sFilter);
                }
                else
                {
                    result = DeleteByFilterAccess(sFilter);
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

        private bool DeleteByFilterAccess(string sFilter)
        {
            string loc = "Function Tab_ArtikelOMD.DeleteByFilterMySQL ";
            bool result = false;
            try
            {
                OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(oleDbConnection))
                {
                    using (oleDbConnection)
                    {
                        string sql = "Delete from " + TableName + " where " + sFilter;
                        using (OleDbCommand oleDbCommand = new OleDbCommand(sql, oleDbConnection))
                        {
                            try
                            {
                                oleDbConnection.Open();
                                oleDbCommand.ExecuteScalar();
                                oleDbConnection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (oleDbConnection.State != ConnectionState.Closed)
                                {
                                    oleDbConnection.Close();
                                }
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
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

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string loc = "Function Tab_ArtikelOMD.DeleteByFilterAccess ";
            bool result = false;
            try
            {
                MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(mySqlConnection))
                {
                    using (mySqlConnection)
                    {
                        string cmdText = "Delete  from " + TableName + " where " + sFilter;
                        using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
                        {
                            try
                            {
                                mySqlConnection.Open();
                                mySqlCommand.ExecuteScalar();
                                mySqlConnection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception ex2 = ex;
                                if (mySqlConnection.State != ConnectionState.Closed)
                                {
                                    mySqlConnection.Close();
                                }
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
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
}
