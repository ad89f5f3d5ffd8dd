using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;


namespace IxneLia
{
    public class Tab_LF_OMDGrpList : Tab_LF_OMDGrpList_Base
    {
        public Tab_LF_OMDGrpList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy) { }
    }

    public abstract class Tab_LF_OMDGrpList_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _OK;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Tab_LF_OMDGrp> _Items;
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
        public List<Tab_LF_OMDGrp> Items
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
        public Tab_LF_OMDGrpList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "ADRESSEN";
            OK = false;
            Items = new List<Tab_LF_OMDGrp>();
            string s = "Sub Tab_LF_OMDGrpList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string s = "Function Tab_LF_OMDGrpList.Fill ";
            bool bFill = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    bFill = Fill_MySQL(sFilter, sOrderBy);
                else
                {
                    bFill = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return bFill;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string s = "Function Tab_LF_OMDGrpList.Fill " + sFilter;
            bool bFill = false;
            try
            {
                OK = false;
                Items.Clear();
                string sSQL = "SELECT `LFGrp`, `ClientID`, `ClientSecret`, `OMD_UrlToken`, `OMD_Url`, `IDS_Version`, `IDS_WKS_Support`, `IDS_WKE_Support`, `IDS_AS_Support`, `IDS_HLS_Support`, `IDS_URL`, `IDS_EigeneAnmeldung`, `OMD_Grant_type`, `OMD_scope`, `OMD_NoCustomerId`, `OMD_BildDownload2`, `OMD_DokDownload2`, `LfText`, `OMD_TokenUserAddKundenNr`  FROM LF_OMDGrp ";
                if (modAf.c_len(sFilter) != 0L)
                    sSQL = sSQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    sSQL = sSQL + " ORDER BY " + sOrderBy;
                bFill = Fill_MySQL_U(sSQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return bFill;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string s = "Function Tab_LF_OMDGrpList.Fill_U ";
            bool bFill = false;
            try
            {
                DataTable rs = new DataTable();
                MySqlConnection oConn = modGlobals.dbAdressen.getConnMySQL();
                if (Information.IsNothing(oConn) == false)
                    if ((modDB.DT_FromSQL_MySQL(ref oConn, ref rs, SQL, "LF_OMDGrp", "LF_OMDGrp")))
                    {
                        foreach (DataRow oRow in rs.Rows)
                        {
                            var oTab = new Tab_LF_OMDGrp();
                            oTab.LFGrp = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "LFGrp" }, null));
                            oTab.ClientID = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "ClientID" }, null));
                            oTab.ClientSecret = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "ClientSecret" }, null));
                            oTab.OMD_UrlToken = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_UrlToken" }, null));
                            oTab.OMD_Url = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_Url" }, null));
                            oTab.IDS_Version = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_Version" }, null));
                            oTab.IDS_WKS_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_WKS_Support" }, null));
                            oTab.IDS_WKE_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_WKE_Support" }, null));
                            oTab.IDS_AS_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_AS_Support" }, null));
                            oTab.IDS_HLS_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_HLS_Support" }, null));
                            oTab.IDS_URL = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_URL" }, null));
                            oTab.IDS_EigeneAnmeldung = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_EigeneAnmeldung" }, null));
                            oTab.OMD_Grant_type = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_Grant_type" }, null));
                            oTab.OMD_scope = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_scope" }, null));
                            oTab.OMD_NoCustomerId = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_NoCustomerId" }, null));
                            oTab.OMD_BildDownload2 = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_BildDownload2" }, null));
                            oTab.OMD_DokDownload2 = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_DokDownload2" }, null));
                            oTab.LfText = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "LfText" }, null));
                            oTab.OMD_TokenUserAddKundenNr = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_TokenUserAddKundenNr" }, null));
                            Items.Add(oTab);
                        }
                        bFill = true;
                    }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return bFill;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string s = "Function Tab_LF_OMDGrpList.Fill_Access " + sFilter;
            bool bFill = false;
            try
            {
                OK = false;
                Items.Clear();
                string sSQL = "SELECT [LFGrp], [ClientID], [ClientSecret], [OMD_UrlToken], [OMD_Url], [IDS_Version], [IDS_WKS_Support], [IDS_WKE_Support], [IDS_AS_Support], [IDS_HLS_Support], [IDS_URL], [IDS_EigeneAnmeldung], [OMD_Grant_type], [OMD_scope], [OMD_NoCustomerId], [OMD_BildDownload2], [OMD_DokDownload2], [LfText], [OMD_TokenUserAddKundenNr]  FROM LF_OMDGrp ";
                if (modAf.c_len(sFilter) != 0L)
                    sSQL = sSQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    sSQL = sSQL + " ORDER BY " + sOrderBy;
                bFill = Fill_Access_U(sSQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return bFill;
        }

        public bool Fill_Access_U(string SQL)
        {
            string s = "Function Tab_LF_OMDGrpList.Fill_Access_U ";
            bool bFill = false;
            try
            {
                DataTable rs = new DataTable();
                OleDbConnection oConn = modGlobals.dbAdressen.getConnOleDB();
                if (Information.IsNothing(oConn) == false)
                    if ((modDB.DT_FromSQL_Access(ref oConn, ref rs, SQL, "LF_OMDGrp", "LF_OMDGrp")))
                    {
                        foreach (DataRow oRow in rs.Rows)
                        {
                            var oTab = new Tab_LF_OMDGrp();
                            oTab.LFGrp = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "LFGrp" }, null));
                            oTab.ClientID = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "ClientID" }, null));
                            oTab.ClientSecret = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "ClientSecret" }, null));
                            oTab.OMD_UrlToken = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_UrlToken" }, null));
                            oTab.OMD_Url = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_Url" }, null));
                            oTab.IDS_Version = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_Version" }, null));
                            oTab.IDS_WKS_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_WKS_Support" }, null));
                            oTab.IDS_WKE_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_WKE_Support" }, null));
                            oTab.IDS_AS_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_AS_Support" }, null));
                            oTab.IDS_HLS_Support = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_HLS_Support" }, null));
                            oTab.IDS_URL = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_URL" }, null));
                            oTab.IDS_EigeneAnmeldung = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "IDS_EigeneAnmeldung" }, null));
                            oTab.OMD_Grant_type = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_Grant_type" }, null));
                            oTab.OMD_scope = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_scope" }, null));
                            oTab.OMD_NoCustomerId = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_NoCustomerId" }, null));

                            oTab.OMD_BildDownload2 = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_BildDownload2" }, null));
                            oTab.OMD_DokDownload2 = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_DokDownload2" }, null));
                            oTab.LfText = modAf.c_str(NewLateBinding.LateIndexGet(oRow, new object[] { "LfText" }, null));
                            oTab.OMD_TokenUserAddKundenNr = modAf.c_bool(NewLateBinding.LateIndexGet(oRow, new object[] { "OMD_TokenUserAddKundenNr" }, null));
                            Items.Add(oTab);
                        }
                        bFill = true;
                    }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return bFill;
        }
    }
}
