using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IxneLia
{
    public abstract class Tab_lfdnoptionenList_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _OK;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Tab_lfdnoptionen> _Items;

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

        public List<Tab_lfdnoptionen> Items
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

        public Tab_lfdnoptionenList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "ADRESSEN";
            OK = false;
            Items = new List<Tab_lfdnoptionen>();
            string sU = "Sub Tab_lfdnoptionenList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string sU = "Function Tab_lfdnoptionenList.Fill ";
            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    functionReturnValue = Fill_MySQL(sFilter, sOrderBy);
                else
                {
                    functionReturnValue = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string sU = "Function Tab_lfdnoptionenList.Fill " + sFilter;
            bool functionReturnValue = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT " + "`ID`, `LieferantenNr`, `OptionName`, `OptionWert` " + " FROM lfdnoptionen ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                Fill_MySQL_U(SQL);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string sU = "Function Tab_lfdnoptionenList.Fill_U ";
            bool functionReturnValue = false;
            try
            {
                DataTable dt;
                MySqlConnection cn;
                dt = new DataTable();
                cn = modGlobals.dbAdressen.getConnMySQL();
                if (!(cn is null))
                    if (modDB.DT_FromSQL_MySQL(ref cn, ref dt, SQL, "lfdnoptionen", "lfdnoptionen"))
                    {
                        {
                            var withBlock = dt;
                            foreach (var row in withBlock.Rows)
                            {
                                var R = new Tab_lfdnoptionen();
                                R.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "ID" }, null)));
                                R.LieferantenNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "LieferantenNr" }, null)));
                                R.OptionName = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "OptionName" }, null)));
                                R.OptionWert = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "OptionWert" }, null)));
                                Items.Add(R);
                            }
                        }
                        functionReturnValue = true;
                    }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string sU = "Function Tab_lfdnoptionenList.Fill_Access " + sFilter;
            bool functionReturnValue = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT " + "[ID], [LieferantenNr], [OptionName], [OptionWert] " + " FROM lfdnoptionen ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                Fill_Access_U(SQL);
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public bool Fill_Access_U(string SQL)
        {
            string sU = "Function Tab_lfdnoptionenList.Fill_Access_U ";
            bool functionReturnValue = false;
            try
            {
                DataTable dt;
                OleDbConnection cn;
                dt = new DataTable();
                cn = modGlobals.dbAdressen.getConnOleDB();
                if (!(cn is null))
                    if (modDB.DT_FromSQL_Access(ref cn, ref dt, SQL, "lfdnoptionen", "lfdnoptionen"))
                    {
                        {
                            var withBlock = dt;
                            foreach (var row in withBlock.Rows)
                            {
                                var R = new Tab_lfdnoptionen();
                                R.ID = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "ID" }, null)));
                                R.LieferantenNr = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "LieferantenNr" }, null)));
                                R.OptionName = modAf.c_str(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "OptionName" }, null)));
                                R.OptionWert = modAf.c_int(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(row, new object[] { "OptionWert" }, null)));
                                Items.Add(R);
                            }
                        }
                        functionReturnValue = true;
                    }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Exception ex = exc;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }
    }
}
