using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_LFList_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _OK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Tab_LF> _Items;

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

        public bool OK
        {
            get
            {
                return _OK;
            }

            set
            {
                _OK = value;
            }
        }

        public List<Tab_LF> Items
        {
            get
            {
                return _Items;
            }

            set
            {
                _Items = value;
            }
        }

        public Tab_LFList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "ADRESSEN";
            OK = false;
            Items = new List<Tab_LF>();
            string l_Errmsg = "Sub Tab_LFList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                modSonst.msgError(exc);
                ProjectData.ClearProjectError();
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string l_Errmsg = "Function Tab_LFList.Fill ";
            bool l_blnRetVal = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL) l_blnRetVal = Fill_MySQL(sFilter, sOrderBy); else
                {
                    l_blnRetVal = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                modSonst.msgError(exc);
                ProjectData.ClearProjectError();
            }

            return l_blnRetVal;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string l_Errmsg = "Function Tab_LFList.Fill " + sFilter;
            bool l_blnRetVal = false;
            try
            {
                OK = false;
                Items.Clear();

                string l_SQL = "SELECT `Nr`, `Grp`, `Kennzeichen`, `SupplierId`, `SupplierText`, `StdKostenart`, `Matchcode`, `Ansprechpartner`, `Name1`, `Name2`, `Name3`, `P-PLZ`, `P-Ort`, `Straße`, `S-PLZ`, `S-Ort`, `Bemerkungen`, `Info1`, `Info2`, `Info3`, `BLZ`, `Konto`, `Skontosatz1`, `Skontosatz2`, `Skontotage1`, `Skontotage2`, `ZahlZiel`, `KundenNr`, `KzNotUmsatz`, `Tel1`, `Tel2`, `Tel3`, `Tel4`, `Fax`, `www`, `Anrede`, `Postfach`, `SteuerNr`, `DatFreistellungVon`, `DatFreistellungBis`, `SicherheitsNr`, `Briefanrede`, `Fibu-Konto`, `UGLFTP_PerIxneLia`, `UGLFTP_Server`, `UGLFTP_SSL`, `UGLFTP_Benutzer`, `UGLFTP_Passwort`, `UGLFTP_PfadSenden`, `UGLFTP_PfadEmpfangen`, `UGLFTP_PfadDatanorm`, `URLDatanorm`, `URLUGL`, `URLNAME`, `URLKENNWORT`, `URLArtikelInfo`, `DatanormParentLFNr`, `KzBankeinzug`, `IDS_ADL_Support`, `IDS_WKS_Support`, `IDS_WKE_Support`, `IDS_HLS_Support`, `IDS_AS_Support`, `IDS_URL`, `IDS_HookUrl`, `IDS_BrowserExtern`, `IDS_BrowserPfad`, `IDS_AuftragNrStattBestellNr`, `IDS_EigeneAnmeldung`, `IDS_Version`, `OCI_Support`, `OCI_CompanyID`, `OCI_OrganizationID`, `OCI_PostUrl`, `OCI_HookUrl`, `IBAN`, `BIC`, `UGLImpAnsi`, `ZUGFeRDFTP_Pfad`, `UGLLangtextAusStamm`, `UGLJumboAls1Pos`, `UGLVer`, `ErloesGrp`, `OMD_Support`, `OMD_UrlToken`, `OMD_Url`, `OMD_LFGrp`, `OMD_Client_ID`, `OMD_Client_Secret`, `OMD_Passwort`, `OMD_Benutzer`, `OMD_Token`, `OMD_Grant_type`, `OMD_scope`  FROM LF ";
                if (Conversions.ToDecimal(modAf.c_len(sFilter)) != 0M) l_SQL = l_SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0) l_SQL = l_SQL + " ORDER BY " + sOrderBy;
                Fill_MySQL_U(l_SQL);
            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                modSonst.msgError(exc);
                ProjectData.ClearProjectError();
            }

            return l_blnRetVal;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string l_Errmsg = "Function Tab_LFList.Fill_U ";
            bool l_blnRetVal = false;
            try
            {
                DataTable l_DT = new DataTable();
                MySqlConnection l_conn = modGlobals.dbAdressen.getConnMySQL();
                if (!Information.IsNothing(l_conn)) if (modDB.DT_FromSQL_MySQL(ref l_conn, ref l_DT, SQL, "LF", "LF"))
                    {
                        IEnumerator l_enum = null;
                        try
                        {
                            l_enum = l_DT.Rows.GetEnumerator();
                            while (l_enum.MoveNext())
                            {
                                object l_Row = RuntimeHelpers.GetObjectValue(l_enum.Current);
                                Tab_LF l_Tab_LF = new Tab_LF();
                                l_Tab_LF.Nr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Nr" }, null)));
                                l_Tab_LF.Grp = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Grp" }, null)));
                                l_Tab_LF.Kennzeichen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Kennzeichen" }, null)));
                                l_Tab_LF.SupplierId = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SupplierId" }, null)));
                                l_Tab_LF.SupplierText = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SupplierText" }, null)));
                                l_Tab_LF.StdKostenart = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "StdKostenart" }, null)));
                                l_Tab_LF.Matchcode = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Matchcode" }, null)));
                                l_Tab_LF.Ansprechpartner = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Ansprechpartner" }, null)));
                                l_Tab_LF.Name1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Name1" }, null)));
                                l_Tab_LF.Name2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Name2" }, null)));
                                l_Tab_LF.Name3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Name3" }, null)));
                                l_Tab_LF.PPLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "P-PLZ" }, null)));
                                l_Tab_LF.POrt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "P-Ort" }, null)));
                                l_Tab_LF.Strasse = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Straße" }, null)));
                                l_Tab_LF.SPLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "S-PLZ" }, null)));
                                l_Tab_LF.SOrt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "S-Ort" }, null)));
                                l_Tab_LF.Bemerkungen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Bemerkungen" }, null)));
                                l_Tab_LF.Info1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Info1" }, null)));
                                l_Tab_LF.Info2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Info2" }, null)));
                                l_Tab_LF.Info3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Info3" }, null)));
                                l_Tab_LF.BLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "BLZ" }, null)));
                                l_Tab_LF.Konto = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Konto" }, null)));
                                l_Tab_LF.Skontosatz1 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontosatz1" }, null)));
                                l_Tab_LF.Skontosatz2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontosatz2" }, null)));
                                l_Tab_LF.Skontotage1 = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontotage1" }, null)));
                                l_Tab_LF.Skontotage2 = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontotage2" }, null)));
                                l_Tab_LF.ZahlZiel = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "ZahlZiel" }, null)));
                                l_Tab_LF.KundenNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "KundenNr" }, null)));
                                l_Tab_LF.KzNotUmsatz = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "KzNotUmsatz" }, null)));
                                l_Tab_LF.Tel1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel1" }, null)));
                                l_Tab_LF.Tel2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel2" }, null)));
                                l_Tab_LF.Tel3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel3" }, null)));
                                l_Tab_LF.Tel4 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel4" }, null)));
                                l_Tab_LF.Fax = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Fax" }, null)));
                                l_Tab_LF.www = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "www" }, null)));
                                l_Tab_LF.Anrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Anrede" }, null)));
                                l_Tab_LF.Postfach = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Postfach" }, null)));
                                l_Tab_LF.SteuerNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SteuerNr" }, null)));
                                l_Tab_LF.DatFreistellungVon = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "DatFreistellungVon" }, null)));
                                l_Tab_LF.DatFreistellungBis = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "DatFreistellungBis" }, null)));
                                l_Tab_LF.SicherheitsNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SicherheitsNr" }, null)));
                                l_Tab_LF.Briefanrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Briefanrede" }, null)));
                                l_Tab_LF.FibuKonto = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Fibu-Konto" }, null)));
                                l_Tab_LF.UGLFTP_PerIxneLia = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PerIxneLia" }, null)));
                                l_Tab_LF.UGLFTP_Server = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_Server" }, null)));
                                l_Tab_LF.UGLFTP_SSL = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_SSL" }, null)));
                                l_Tab_LF.UGLFTP_Benutzer = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_Benutzer" }, null)));
                                l_Tab_LF.UGLFTP_Passwort = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_Passwort" }, null)));
                                l_Tab_LF.UGLFTP_PfadSenden = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PfadSenden" }, null)));
                                l_Tab_LF.UGLFTP_PfadEmpfangen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PfadEmpfangen" }, null)));
                                l_Tab_LF.UGLFTP_PfadDatanorm = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PfadDatanorm" }, null)));
                                l_Tab_LF.URLDatanorm = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLDatanorm" }, null)));
                                l_Tab_LF.URLUGL = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLUGL" }, null)));
                                l_Tab_LF.URLNAME = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLNAME" }, null)));
                                l_Tab_LF.URLKENNWORT = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLKENNWORT" }, null)));
                                l_Tab_LF.URLArtikelInfo = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLArtikelInfo" }, null)));
                                l_Tab_LF.DatanormParentLFNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "DatanormParentLFNr" }, null)));
                                l_Tab_LF.KzBankeinzug = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "KzBankeinzug" }, null)));
                                l_Tab_LF.IDS_ADL_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_ADL_Support" }, null)));
                                l_Tab_LF.IDS_WKS_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_WKS_Support" }, null)));
                                l_Tab_LF.IDS_WKE_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_WKE_Support" }, null)));
                                l_Tab_LF.IDS_HLS_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_HLS_Support" }, null)));
                                l_Tab_LF.IDS_AS_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_AS_Support" }, null)));
                                l_Tab_LF.IDS_URL = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_URL" }, null)));
                                l_Tab_LF.IDS_HookUrl = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_HookUrl" }, null)));
                                l_Tab_LF.IDS_BrowserExtern = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_BrowserExtern" }, null)));
                                l_Tab_LF.IDS_BrowserPfad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_BrowserPfad" }, null)));
                                l_Tab_LF.IDS_AuftragNrStattBestellNr = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_AuftragNrStattBestellNr" }, null)));
                                l_Tab_LF.IDS_EigeneAnmeldung = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_EigeneAnmeldung" }, null)));
                                l_Tab_LF.IDS_Version = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_Version" }, null)));
                                l_Tab_LF.OCI_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_Support" }, null)));
                                l_Tab_LF.OCI_CompanyID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_CompanyID" }, null)));
                                l_Tab_LF.OCI_OrganizationID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_OrganizationID" }, null)));
                                l_Tab_LF.OCI_PostUrl = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_PostUrl" }, null)));
                                l_Tab_LF.OCI_HookUrl = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_HookUrl" }, null)));
                                l_Tab_LF.IBAN = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IBAN" }, null)));
                                l_Tab_LF.BIC = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "BIC" }, null)));
                                l_Tab_LF.UGLImpAnsi = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLImpAnsi" }, null)));
                                l_Tab_LF.ZUGFeRDFTP_Pfad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "ZUGFeRDFTP_Pfad" }, null)));
                                l_Tab_LF.UGLLangtextAusStamm = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLLangtextAusStamm" }, null)));
                                l_Tab_LF.UGLJumboAls1Pos = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLJumboAls1Pos" }, null)));
                                l_Tab_LF.UGLVer = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLVer" }, null)));
                                l_Tab_LF.ErloesGrp = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "ErloesGrp" }, null)));
                                l_Tab_LF.OMD_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Support" }, null)));
                                l_Tab_LF.OMD_UrlToken = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_UrlToken" }, null)));
                                l_Tab_LF.OMD_Url = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Url" }, null)));
                                l_Tab_LF.OMD_LFGrp = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_LFGrp" }, null)));
                                l_Tab_LF.OMD_Client_ID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Client_ID" }, null)));
                                l_Tab_LF.OMD_Client_Secret = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Client_Secret" }, null)));
                                l_Tab_LF.OMD_Passwort = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Passwort" }, null)));
                                l_Tab_LF.OMD_Benutzer = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Benutzer" }, null)));
                                l_Tab_LF.OMD_Token = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Token" }, null)));
                                l_Tab_LF.OMD_Grant_type = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Grant_type" }, null)));
                                l_Tab_LF.OMD_scope = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_scope" }, null)));
                                Items.Add(l_Tab_LF);
                            }
                        }
                        finally
                        {
                            if (l_enum is IDisposable) (l_enum as IDisposable).Dispose();
                        }
                        l_blnRetVal = true;
                    }

            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                modSonst.msgError(exc);
                ProjectData.ClearProjectError();
            }

            return l_blnRetVal;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string l_Errmsg = "Function Tab_LFList.Fill_Access " + sFilter;
            bool l_blnRetVal = false;
            try
            {
                OK = false;
                Items.Clear();

                string l_SQL = "SELECT [Nr], [Grp], [Kennzeichen], [SupplierId], [SupplierText], [StdKostenart], [Matchcode], [Ansprechpartner], [Name1], [Name2], [Name3], [P-PLZ], [P-Ort], [Straße], [S-PLZ], [S-Ort], [Bemerkungen], [Info1], [Info2], [Info3], [BLZ], [Konto], [Skontosatz1], [Skontosatz2], [Skontotage1], [Skontotage2], [ZahlZiel], [KundenNr], [KzNotUmsatz], [Tel1], [Tel2], [Tel3], [Tel4], [Fax], [www], [Anrede], [Postfach], [SteuerNr], [DatFreistellungVon], [DatFreistellungBis], [SicherheitsNr], [Briefanrede], [Fibu-Konto], [UGLFTP_PerIxneLia], [UGLFTP_Server], [UGLFTP_SSL], [UGLFTP_Benutzer], [UGLFTP_Passwort], [UGLFTP_PfadSenden], [UGLFTP_PfadEmpfangen], [UGLFTP_PfadDatanorm], [URLDatanorm], [URLUGL], [URLNAME], [URLKENNWORT], [URLArtikelInfo], [DatanormParentLFNr], [KzBankeinzug], [IDS_ADL_Support], [IDS_WKS_Support], [IDS_WKE_Support], [IDS_HLS_Support], [IDS_AS_Support], [IDS_URL], [IDS_HookUrl], [IDS_BrowserExtern], [IDS_BrowserPfad], [IDS_AuftragNrStattBestellNr], [IDS_EigeneAnmeldung], [IDS_Version], [OCI_Support], [OCI_CompanyID], [OCI_OrganizationID], [OCI_PostUrl], [OCI_HookUrl], [IBAN], [BIC], [UGLImpAnsi], [ZUGFeRDFTP_Pfad], [UGLLangtextAusStamm], [UGLJumboAls1Pos], [UGLVer], [ErloesGrp], [OMD_Support], [OMD_UrlToken], [OMD_Url], [OMD_LFGrp], [OMD_Client_ID], [OMD_Client_Secret], [OMD_Passwort], [OMD_Benutzer], [OMD_Token], [OMD_Grant_type], [OMD_scope]  FROM LF ";
                if (Conversions.ToDecimal(modAf.c_len(sFilter)) != 0M) l_SQL = l_SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0) l_SQL = l_SQL + " ORDER BY " + sOrderBy;
                Fill_Access_U(l_SQL);
            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                modSonst.msgError(exc);
                ProjectData.ClearProjectError();
            }

            return l_blnRetVal;
        }

        public bool Fill_Access_U(string SQL)
        {
            string l_Errmsg = "Function Tab_LFList.Fill_Access_U ";
            bool l_blnRetVal = false;
            try
            {
                DataTable l_DT = new DataTable();
                OleDbConnection l_conn = modGlobals.dbAdressen.getConnOleDB();
                if (!Information.IsNothing(l_conn)) if (modDB.DT_FromSQL_Access(ref l_conn, ref l_DT, SQL, "LF", "LF"))
                    {
                        IEnumerator l_enum = null;
                        try
                        {
                            l_enum = l_DT.Rows.GetEnumerator();
                            while (l_enum.MoveNext())
                            {
                                object l_Row = RuntimeHelpers.GetObjectValue(l_enum.Current);
                                Tab_LF l_Tab_LF = new Tab_LF();
                                l_Tab_LF.Nr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Nr" }, null)));
                                l_Tab_LF.Grp = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Grp" }, null)));
                                l_Tab_LF.Kennzeichen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Kennzeichen" }, null)));
                                l_Tab_LF.SupplierId = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SupplierId" }, null)));
                                l_Tab_LF.SupplierText = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SupplierText" }, null)));
                                l_Tab_LF.StdKostenart = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "StdKostenart" }, null)));
                                l_Tab_LF.Matchcode = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Matchcode" }, null)));
                                l_Tab_LF.Ansprechpartner = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Ansprechpartner" }, null)));
                                l_Tab_LF.Name1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Name1" }, null)));
                                l_Tab_LF.Name2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Name2" }, null)));
                                l_Tab_LF.Name3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Name3" }, null)));
                                l_Tab_LF.PPLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "P-PLZ" }, null)));
                                l_Tab_LF.POrt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "P-Ort" }, null)));
                                l_Tab_LF.Strasse = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Straße" }, null)));
                                l_Tab_LF.SPLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "S-PLZ" }, null)));
                                l_Tab_LF.SOrt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "S-Ort" }, null)));
                                l_Tab_LF.Bemerkungen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Bemerkungen" }, null)));
                                l_Tab_LF.Info1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Info1" }, null)));
                                l_Tab_LF.Info2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Info2" }, null)));
                                l_Tab_LF.Info3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Info3" }, null)));
                                l_Tab_LF.BLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "BLZ" }, null)));
                                l_Tab_LF.Konto = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Konto" }, null)));
                                l_Tab_LF.Skontosatz1 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontosatz1" }, null)));
                                l_Tab_LF.Skontosatz2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontosatz2" }, null)));
                                l_Tab_LF.Skontotage1 = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontotage1" }, null)));
                                l_Tab_LF.Skontotage2 = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Skontotage2" }, null)));
                                l_Tab_LF.ZahlZiel = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "ZahlZiel" }, null)));
                                l_Tab_LF.KundenNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "KundenNr" }, null)));
                                l_Tab_LF.KzNotUmsatz = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "KzNotUmsatz" }, null)));
                                l_Tab_LF.Tel1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel1" }, null)));
                                l_Tab_LF.Tel2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel2" }, null)));
                                l_Tab_LF.Tel3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel3" }, null)));
                                l_Tab_LF.Tel4 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Tel4" }, null)));
                                l_Tab_LF.Fax = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Fax" }, null)));
                                l_Tab_LF.www = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "www" }, null)));
                                l_Tab_LF.Anrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Anrede" }, null)));
                                l_Tab_LF.Postfach = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Postfach" }, null)));
                                l_Tab_LF.SteuerNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SteuerNr" }, null)));
                                l_Tab_LF.DatFreistellungVon = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "DatFreistellungVon" }, null)));
                                l_Tab_LF.DatFreistellungBis = modAf.c_Date(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "DatFreistellungBis" }, null)));
                                l_Tab_LF.SicherheitsNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "SicherheitsNr" }, null)));
                                l_Tab_LF.Briefanrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Briefanrede" }, null)));
                                l_Tab_LF.FibuKonto = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "Fibu-Konto" }, null)));
                                l_Tab_LF.UGLFTP_PerIxneLia = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PerIxneLia" }, null)));
                                l_Tab_LF.UGLFTP_Server = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_Server" }, null)));
                                l_Tab_LF.UGLFTP_SSL = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_SSL" }, null)));
                                l_Tab_LF.UGLFTP_Benutzer = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_Benutzer" }, null)));
                                l_Tab_LF.UGLFTP_Passwort = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_Passwort" }, null)));
                                l_Tab_LF.UGLFTP_PfadSenden = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PfadSenden" }, null)));
                                l_Tab_LF.UGLFTP_PfadEmpfangen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PfadEmpfangen" }, null)));
                                l_Tab_LF.UGLFTP_PfadDatanorm = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLFTP_PfadDatanorm" }, null)));
                                l_Tab_LF.URLDatanorm = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLDatanorm" }, null)));
                                l_Tab_LF.URLUGL = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLUGL" }, null)));
                                l_Tab_LF.URLNAME = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLNAME" }, null)));
                                l_Tab_LF.URLKENNWORT = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLKENNWORT" }, null)));
                                l_Tab_LF.URLArtikelInfo = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "URLArtikelInfo" }, null)));
                                l_Tab_LF.DatanormParentLFNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "DatanormParentLFNr" }, null)));
                                l_Tab_LF.KzBankeinzug = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "KzBankeinzug" }, null)));
                                l_Tab_LF.IDS_ADL_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_ADL_Support" }, null)));
                                l_Tab_LF.IDS_WKS_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_WKS_Support" }, null)));
                                l_Tab_LF.IDS_WKE_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_WKE_Support" }, null)));
                                l_Tab_LF.IDS_HLS_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_HLS_Support" }, null)));
                                l_Tab_LF.IDS_AS_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_AS_Support" }, null)));
                                l_Tab_LF.IDS_URL = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_URL" }, null)));
                                l_Tab_LF.IDS_HookUrl = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_HookUrl" }, null)));
                                l_Tab_LF.IDS_BrowserExtern = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_BrowserExtern" }, null)));
                                l_Tab_LF.IDS_BrowserPfad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_BrowserPfad" }, null)));
                                l_Tab_LF.IDS_AuftragNrStattBestellNr = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_AuftragNrStattBestellNr" }, null)));
                                l_Tab_LF.IDS_EigeneAnmeldung = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_EigeneAnmeldung" }, null)));
                                l_Tab_LF.IDS_Version = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IDS_Version" }, null)));
                                l_Tab_LF.OCI_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_Support" }, null)));
                                l_Tab_LF.OCI_CompanyID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_CompanyID" }, null)));
                                l_Tab_LF.OCI_OrganizationID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_OrganizationID" }, null)));
                                l_Tab_LF.OCI_PostUrl = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_PostUrl" }, null)));
                                l_Tab_LF.OCI_HookUrl = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OCI_HookUrl" }, null)));
                                l_Tab_LF.IBAN = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "IBAN" }, null)));
                                l_Tab_LF.BIC = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "BIC" }, null)));
                                l_Tab_LF.UGLImpAnsi = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLImpAnsi" }, null)));
                                l_Tab_LF.ZUGFeRDFTP_Pfad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "ZUGFeRDFTP_Pfad" }, null)));
                                l_Tab_LF.UGLLangtextAusStamm = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLLangtextAusStamm" }, null)));
                                l_Tab_LF.UGLJumboAls1Pos = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLJumboAls1Pos" }, null)));
                                l_Tab_LF.UGLVer = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "UGLVer" }, null)));
                                l_Tab_LF.ErloesGrp = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "ErloesGrp" }, null)));
                                l_Tab_LF.OMD_Support = modAf.c_bool(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Support" }, null)));
                                l_Tab_LF.OMD_UrlToken = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_UrlToken" }, null)));
                                l_Tab_LF.OMD_Url = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Url" }, null)));
                                l_Tab_LF.OMD_LFGrp = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_LFGrp" }, null)));
                                l_Tab_LF.OMD_Client_ID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Client_ID" }, null)));
                                l_Tab_LF.OMD_Client_Secret = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Client_Secret" }, null)));
                                l_Tab_LF.OMD_Passwort = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Passwort" }, null)));
                                l_Tab_LF.OMD_Benutzer = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Benutzer" }, null)));
                                l_Tab_LF.OMD_Token = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Token" }, null)));
                                l_Tab_LF.OMD_Grant_type = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_Grant_type" }, null)));
                                l_Tab_LF.OMD_scope = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(l_Row, new object[] { "OMD_scope" }, null)));
                                Items.Add(l_Tab_LF);
                            }
                        }
                        finally
                        {
                            if (l_enum is IDisposable) (l_enum as IDisposable).Dispose();
                        }
                        l_blnRetVal = true;
                    }

            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                modSonst.msgError(exc);
                ProjectData.ClearProjectError();
            }

            return l_blnRetVal;
        }
    }
}
