using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Data;

namespace IxneLia
{
    /// <summary>
    /// Auto Generated Class: 
    /// Tab_KdnObjList
    /// 
    /// Diese Klasse erstellt eine List der Tabelle KdnObj.
    /// 
    /// </summary>
    public class Tab_KdnObjList : Tab_KdnObjList_Base
    {
        public Tab_KdnObjList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }

    /// <summary>
    /// Auto Generated Base Class: 
    /// Tab_KdnObjList_Base
    /// 
    /// Diese Klasse erstellt eine List der Tabelle KdnObj.
    /// 
    /// </summary>
    public abstract class Tab_KdnObjList_Base
    {
        private string _DBGrp;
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

        private bool _OK;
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

        private List<Tab_KdnObj> _Items;
        public List<Tab_KdnObj> Items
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

        // Objekt ist Public und auf der Sub_Base Ebene wegen der Vererbung
        public Tab_KdnObjList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "ADRESSEN";
            OK = false;
            Items = new List<Tab_KdnObj>();
            string strProc = "Sub Tab_KdnObjList.new " + sFilter;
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
            string Fill = "Function Tab_KdnObjList.Fill ";
            bool FillRet = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    FillRet = Fill_MySQL(sFilter, sOrderBy);
                else
                    FillRet = Fill_Access(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return FillRet;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string strProc = "Function Tab_KdnObjList.Fill " + sFilter;
            bool Fill_MySQL = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT `ObjID`, `KundenNr`, `GUID`, `Objekt`, `ObjAnrede`, `ObjBriefanrede`, `ObjMatchcode`, `ObjAnsprechpartner`, `ObjName1`, `ObjName2`, `ObjName3`, `ObjStraße`, `ObjS-PLZ`, `ObjS-Ort`, `ObjTel1`, `ObjTel2`, `ObjTel3`, `ObjTel4`, `ObjFax`, `Objwww`, `ObjBemerkungen`, `ObjHinweis`, `MietvertragNr`, `SapPartner`, `ObjLaengengrad`, `ObjBreitengrad`  FROM KdnObj ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                Fill_MySQL_U(SQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return Fill_MySQL;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string strProc = "Function Tab_KdnObjList.Fill_U ";
            bool Fill_MySQL_U = false;
            try
            {
                var Tbl = new DataTable();
                MySqlConnection Conn = modGlobals.dbAdressen.getConnMySQL();
                if (!(Conn is null))
                {
                    if (modDB.DT_FromSQL_MySQL(ref Conn, ref Tbl, SQL, "KdnObj", "KdnObj"))
                    {
                        foreach (DataRow Zeile in Tbl.Rows)
                        {
                            var Item = new Tab_KdnObj();
                            Item.ObjID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjID" }, null)));
                            Item.KundenNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "KundenNr" }, null)));
                            Item.GUID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "GUID" }, null)));
                            Item.Objekt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "Objekt" }, null)));
                            Item.ObjAnrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjAnrede" }, null)));
                            Item.ObjBriefanrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjBriefanrede" }, null)));
                            Item.ObjMatchcode = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjMatchcode" }, null)));
                            Item.ObjAnsprechpartner = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjAnsprechpartner" }, null)));
                            Item.ObjName1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjName1" }, null)));
                            Item.ObjName2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjName2" }, null)));
                            Item.ObjName3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjName3" }, null)));
                            Item.ObjStrasse = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjStraße" }, null)));
                            Item.ObjSPLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjS-PLZ" }, null)));
                            Item.ObjSOrt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjS-Ort" }, null)));
                            Item.ObjTel1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel1" }, null)));
                            Item.ObjTel2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel2" }, null)));
                            Item.ObjTel3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel3" }, null)));
                            Item.ObjTel4 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel4" }, null)));
                            Item.ObjFax = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjFax" }, null)));
                            Item.Objwww = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "Objwww" }, null)));
                            Item.ObjBemerkungen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjBemerkungen" }, null)));
                            Item.ObjHinweis = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjHinweis" }, null)));
                            Item.MietvertragNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "MietvertragNr" }, null)));
                            Item.SapPartner = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "SapPartner" }, null)));
                            Item.ObjLaengengrad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjLaengengrad" }, null)));
                            Item.ObjBreitengrad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjBreitengrad" }, null)));
                            Items.Add(Item);
                        }
                        Fill_MySQL_U = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return Fill_MySQL_U;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string strProc = "Function Tab_KdnObjList.Fill_Access " + sFilter;
            bool Fill_Access = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT [ObjID], [KundenNr], [GUID], [Objekt], [ObjAnrede], [ObjBriefanrede], [ObjMatchcode], [ObjAnsprechpartner], [ObjName1], [ObjName2], [ObjName3], [ObjStraße], [ObjS-PLZ], [ObjS-Ort], [ObjTel1], [ObjTel2], [ObjTel3], [ObjTel4], [ObjFax], [Objwww], [ObjBemerkungen], [ObjHinweis], [MietvertragNr], [SapPartner], [ObjLaengengrad], [ObjBreitengrad]  FROM KdnObj ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                Fill_Access_U(SQL);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return Fill_Access;
        }

        public bool Fill_Access_U(string SQL)
        {
            string strProc = "Function Tab_KdnObjList.Fill_Access_U ";
            bool Fill_Access_U = false;
            try
            {
                var Tbl = new DataTable();
                OleDbConnection Conn = modGlobals.dbAdressen.getConnOleDB();
                if (!(Conn is null))
                {
                    if (modDB.DT_FromSQL_Access(ref Conn, ref Tbl, SQL, "KdnObj", "KdnObj"))
                    {
                        foreach (DataRow Zeile in Tbl.Rows)
                        {
                            var Item = new Tab_KdnObj();
                            Item.ObjID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjID" }, null)));
                            Item.KundenNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "KundenNr" }, null)));
                            Item.GUID = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "GUID" }, null)));
                            Item.Objekt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "Objekt" }, null)));
                            Item.ObjAnrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjAnrede" }, null)));
                            Item.ObjBriefanrede = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjBriefanrede" }, null)));
                            Item.ObjMatchcode = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjMatchcode" }, null)));
                            Item.ObjAnsprechpartner = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjAnsprechpartner" }, null)));
                            Item.ObjName1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjName1" }, null)));
                            Item.ObjName2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjName2" }, null)));
                            Item.ObjName3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjName3" }, null)));
                            Item.ObjStrasse = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjStraße" }, null)));
                            Item.ObjSPLZ = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjS-PLZ" }, null)));
                            Item.ObjSOrt = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjS-Ort" }, null)));
                            Item.ObjTel1 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel1" }, null)));
                            Item.ObjTel2 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel2" }, null)));
                            Item.ObjTel3 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel3" }, null)));
                            Item.ObjTel4 = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjTel4" }, null)));
                            Item.ObjFax = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjFax" }, null)));
                            Item.Objwww = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "Objwww" }, null)));
                            Item.ObjBemerkungen = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjBemerkungen" }, null)));
                            Item.ObjHinweis = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjHinweis" }, null)));
                            Item.MietvertragNr = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "MietvertragNr" }, null)));
                            Item.SapPartner = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "SapPartner" }, null)));
                            Item.ObjLaengengrad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjLaengengrad" }, null)));
                            Item.ObjBreitengrad = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(Zeile, new object[] { "ObjBreitengrad" }, null)));
                            Items.Add(Item);
                        }
                        Fill_Access_U = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
            }
            return Fill_Access_U;
        }
    }
}
