using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_AnlagenTypenList_Base
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _OK;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Tab_AnlagenTypen> _Items;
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

        public System.Collections.Generic.List<Tab_AnlagenTypen> Items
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

        public Tab_AnlagenTypenList_Base(string sFilter, string sOrderBy = "")
        {
            string cFunctionName = "Sub Tab_AnlagenTypenList.new " + sFilter;
            try
            {
                DBGrp = "ADRESSEN";
                OK = false;
                Items = new System.Collections.Generic.List<Tab_AnlagenTypen>();
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }

            catch (Exception ex)
            {
                ref var argex = ref ex;
                modSonst.msgError(argex);
            }

        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            const string cFunctionName = "Function Tab_AnlagenTypenList.Fill " + "";
            bool Fill = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                {
                    Fill = Fill_MySQL(sFilter, sOrderBy);
                }
                else
                {
                    Fill = Fill_Access(sFilter, sOrderBy);
                }
            }

            catch (Exception ex)
            {
                ref var argex = ref ex;
                modSonst.msgError(argex);
            }

            return Fill;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string cFunctionName = "Function Tab_AnlagenTypenList.Fill " + sFilter;
            bool Fill_MySQL = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT `AnlTypeID`, `AnlTypeBez`, `AnlFld01`, `AnlFld02`, `AnlFld03`, `AnlFld04`, `AnlFld05`, `AnlFld06`, `AnlFld07`, `AnlFld08`, `AnlFld09`, `AnlFld10`, `AnlFld11`, `AnlFld12`, `AnlFld13`, `AnlFld14`, `AnlFld15`, `AnlFld16`, `AnlFld17`, `AnlFld18`, `AnlFld19`, `AnlFld20`, `AnlFld21`, `AnlFld22`, `AnlFld23`, `AnlFld24`, `AnlFld25`, `AnlFld26`, `AnlFld27`, `AnlFld28`, `AnlFld29`, `AnlFld30`, `AnlFld31`, `AnlFld32`, `AnlFld33`, `AnlFld34`, `AnlFld35`, `AnlFld36`, `AnlFld37`, `AnlFld38`, `AnlFld39`, `AnlFld40`, `AnlFld41`, `AnlFld42`, `AnlFld43`, `AnlFld44`, `AnlFld45`, `AnlFld46`, `AnlFld47`, `AnlFld48`, `AnlFld49`, `AnlFld50`, `AnlFld51`, `AnlFld52`, `AnlFld53`, `AnlFld54`, `AnlFld55`, `AnlFld56`, `AnlFld57`, `AnlFld58`, `AnlFld59`, `AnlFld60`, `MesswFld01`, `MesswFld02`, `MesswFld03`, `MesswFld04`, `MesswFld05`, `MesswFld06`, `MesswFld07`, `MesswFld08`, `MesswFld09`, `MesswFld10`, `MesswFld11`, `MesswFld12`, `MesswFld13`, `MesswFld14`, `MesswFld15`, `MesswFld16`, `MesswFld17`, `MesswFld18`, `MesswFld19`, `MesswFld20`, `MesswFld21`, `MesswFld22`, `MesswFld23`, `MesswFld24`, `MesswFld25`, `MesswFld26`, `MesswFld27`, `MesswFld28`, `MesswFld29`, `MesswFld30`, `MesswFld31`, `MesswFld32`, `MesswFld33`, `MesswFld34`, `MesswFld35`, `MesswFld36`, `MesswFld37`, `MesswFld38`, `MesswFld39`, `MesswFld40`, `MesswFld41`, `MesswFld42`, `MesswFld43`, `MesswFld44`, `MesswFld45`, `MesswFld46`, `MesswFld47`, `MesswFld48`, `MesswFld49`, `MesswFld50`, `MesswFld51`, `MesswFld52`, `MesswFld53`, `MesswFld54`, `MesswFld55`, `MesswFld56`, `MesswFld57`, `MesswFld58`, `MesswFld59`, `MesswFld60`  FROM AnlagenTypen ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL += " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL += " ORDER BY " + sOrderBy;
                Fill_MySQL_U(SQL);
            }

            catch (Exception ex)
            {
                ref var argex = ref ex;
                modSonst.msgError(argex);
            }

            return Fill_MySQL;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            const string cFunctionName = "Function Tab_AnlagenTypenList.Fill_U " + "";
            bool Fill_MySQL_U = false;
            DataTable dt;
            MySqlConnection MySQLConn;
            try
            {
                dt = new DataTable();
                MySQLConn = modGlobals.dbAdressen.getConnMySQL();
                if (Information.IsNothing(MySQLConn))
                    return Fill_MySQL_U;
                if (!modDB.DT_FromSQL_MySQL(ref MySQLConn, ref dt, SQL, "AnlagenTypen", "AnlagenTypen"))
                    return Fill_MySQL_U;
                foreach (var dr in dt.Rows)
                {
                    var p = new Tab_AnlagenTypen();
                    p.AnlTypeID = (int)modAf.c_int(NewLateBinding.LateIndexGet(dr, new object[] { "AnlTypeID" }, null));
                    p.AnlTypeBez = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlTypeBez" }, null));
                    p.AnlFld01 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld01" }, null));
                    p.AnlFld02 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld02" }, null));
                    p.AnlFld03 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld03" }, null));
                    p.AnlFld04 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld04" }, null));
                    p.AnlFld05 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld05" }, null));
                    p.AnlFld06 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld06" }, null));
                    p.AnlFld07 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld07" }, null));
                    p.AnlFld08 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld08" }, null));
                    p.AnlFld09 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld09" }, null));
                    p.AnlFld10 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld10" }, null));
                    p.AnlFld11 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld11" }, null));
                    p.AnlFld12 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld12" }, null));
                    p.AnlFld13 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld13" }, null));
                    p.AnlFld14 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld14" }, null));
                    p.AnlFld15 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld15" }, null));
                    p.AnlFld16 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld16" }, null));
                    p.AnlFld17 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld17" }, null));
                    p.AnlFld18 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld18" }, null));
                    p.AnlFld19 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld19" }, null));
                    p.AnlFld20 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld20" }, null));
                    p.AnlFld21 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld21" }, null));
                    p.AnlFld22 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld22" }, null));
                    p.AnlFld23 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld23" }, null));
                    p.AnlFld24 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld24" }, null));
                    p.AnlFld25 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld25" }, null));
                    p.AnlFld26 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld26" }, null));
                    p.AnlFld27 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld27" }, null));
                    p.AnlFld28 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld28" }, null));
                    p.AnlFld29 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld29" }, null));
                    p.AnlFld30 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld30" }, null));
                    p.AnlFld31 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld31" }, null));
                    p.AnlFld32 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld32" }, null));
                    p.AnlFld33 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld33" }, null));
                    p.AnlFld34 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld34" }, null));
                    p.AnlFld35 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld35" }, null));
                    p.AnlFld36 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld36" }, null));
                    p.AnlFld37 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld37" }, null));
                    p.AnlFld38 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld38" }, null));
                    p.AnlFld39 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld39" }, null));
                    p.AnlFld40 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld40" }, null));
                    p.AnlFld41 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld41" }, null));
                    p.AnlFld42 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld42" }, null));
                    p.AnlFld43 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld43" }, null));
                    p.AnlFld44 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld44" }, null));
                    p.AnlFld45 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld45" }, null));
                    p.AnlFld46 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld46" }, null));
                    p.AnlFld47 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld47" }, null));
                    p.AnlFld48 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld48" }, null));
                    p.AnlFld49 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld49" }, null));
                    p.AnlFld50 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld50" }, null));
                    p.AnlFld51 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld51" }, null));
                    p.AnlFld52 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld52" }, null));
                    p.AnlFld53 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld53" }, null));
                    p.AnlFld54 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld54" }, null));
                    p.AnlFld55 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld55" }, null));
                    p.AnlFld56 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld56" }, null));
                    p.AnlFld57 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld57" }, null));
                    p.AnlFld58 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld58" }, null));
                    p.AnlFld59 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld59" }, null));
                    p.AnlFld60 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld60" }, null));
                    p.MesswFld01 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld01" }, null));
                    p.MesswFld02 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld02" }, null));
                    p.MesswFld03 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld03" }, null));
                    p.MesswFld04 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld04" }, null));
                    p.MesswFld05 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld05" }, null));
                    p.MesswFld06 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld06" }, null));
                    p.MesswFld07 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld07" }, null));
                    p.MesswFld08 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld08" }, null));
                    p.MesswFld09 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld09" }, null));
                    p.MesswFld10 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld10" }, null));
                    p.MesswFld11 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld11" }, null));
                    p.MesswFld12 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld12" }, null));
                    p.MesswFld13 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld13" }, null));
                    p.MesswFld14 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld14" }, null));
                    p.MesswFld15 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld15" }, null));
                    p.MesswFld16 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld16" }, null));
                    p.MesswFld17 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld17" }, null));
                    p.MesswFld18 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld18" }, null));
                    p.MesswFld19 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld19" }, null));
                    p.MesswFld20 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld20" }, null));
                    p.MesswFld21 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld21" }, null));
                    p.MesswFld22 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld22" }, null));
                    p.MesswFld23 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld23" }, null));
                    p.MesswFld24 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld24" }, null));
                    p.MesswFld25 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld25" }, null));
                    p.MesswFld26 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld26" }, null));
                    p.MesswFld27 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld27" }, null));
                    p.MesswFld28 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld28" }, null));
                    p.MesswFld29 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld29" }, null));
                    p.MesswFld30 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld30" }, null));
                    p.MesswFld31 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld31" }, null));
                    p.MesswFld32 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld32" }, null));
                    p.MesswFld33 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld33" }, null));
                    p.MesswFld34 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld34" }, null));
                    p.MesswFld35 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld35" }, null));
                    p.MesswFld36 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld36" }, null));
                    p.MesswFld37 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld37" }, null));
                    p.MesswFld38 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld38" }, null));
                    p.MesswFld39 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld39" }, null));
                    p.MesswFld40 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld40" }, null));
                    p.MesswFld41 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld41" }, null));
                    p.MesswFld42 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld42" }, null));
                    p.MesswFld43 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld43" }, null));
                    p.MesswFld44 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld44" }, null));
                    p.MesswFld45 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld45" }, null));
                    p.MesswFld46 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld46" }, null));
                    p.MesswFld47 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld47" }, null));
                    p.MesswFld48 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld48" }, null));
                    p.MesswFld49 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld49" }, null));
                    p.MesswFld50 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld50" }, null));
                    p.MesswFld51 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld51" }, null));
                    p.MesswFld52 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld52" }, null));
                    p.MesswFld53 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld53" }, null));
                    p.MesswFld54 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld54" }, null));
                    p.MesswFld55 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld55" }, null));
                    p.MesswFld56 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld56" }, null));
                    p.MesswFld57 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld57" }, null));
                    p.MesswFld58 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld58" }, null));
                    p.MesswFld59 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld59" }, null));
                    p.MesswFld60 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld60" }, null));
                    Items.Add(p);
                }

                Fill_MySQL_U = true;
            }

            catch (Exception ex)
            {
                ref var argex = ref ex;
                modSonst.msgError(argex);
            }

            return Fill_MySQL_U;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string cFunctionName = "Function Tab_AnlagenTypenList.Fill_Access " + sFilter;
            bool Fill_Access = false;
            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT [AnlTypeID], [AnlTypeBez], [AnlFld01], [AnlFld02], [AnlFld03], [AnlFld04], [AnlFld05], [AnlFld06], [AnlFld07], [AnlFld08], [AnlFld09], [AnlFld10], [AnlFld11], [AnlFld12], [AnlFld13], [AnlFld14], [AnlFld15], [AnlFld16], [AnlFld17], [AnlFld18], [AnlFld19], [AnlFld20], [AnlFld21], [AnlFld22], [AnlFld23], [AnlFld24], [AnlFld25], [AnlFld26], [AnlFld27], [AnlFld28], [AnlFld29], [AnlFld30], [AnlFld31], [AnlFld32], [AnlFld33], [AnlFld34], [AnlFld35], [AnlFld36], [AnlFld37], [AnlFld38], [AnlFld39], [AnlFld40], [AnlFld41], [AnlFld42], [AnlFld43], [AnlFld44], [AnlFld45], [AnlFld46], [AnlFld47], [AnlFld48], [AnlFld49], [AnlFld50], [AnlFld51], [AnlFld52], [AnlFld53], [AnlFld54], [AnlFld55], [AnlFld56], [AnlFld57], [AnlFld58], [AnlFld59], [AnlFld60], [MesswFld01], [MesswFld02], [MesswFld03], [MesswFld04], [MesswFld05], [MesswFld06], [MesswFld07], [MesswFld08], [MesswFld09], [MesswFld10], [MesswFld11], [MesswFld12], [MesswFld13], [MesswFld14], [MesswFld15], [MesswFld16], [MesswFld17], [MesswFld18], [MesswFld19], [MesswFld20], [MesswFld21], [MesswFld22], [MesswFld23], [MesswFld24], [MesswFld25], [MesswFld26], [MesswFld27], [MesswFld28], [MesswFld29], [MesswFld30], [MesswFld31], [MesswFld32], [MesswFld33], [MesswFld34], [MesswFld35], [MesswFld36], [MesswFld37], [MesswFld38], [MesswFld39], [MesswFld40], [MesswFld41], [MesswFld42], [MesswFld43], [MesswFld44], [MesswFld45], [MesswFld46], [MesswFld47], [MesswFld48], [MesswFld49], [MesswFld50], [MesswFld51], [MesswFld52], [MesswFld53], [MesswFld54], [MesswFld55], [MesswFld56], [MesswFld57], [MesswFld58], [MesswFld59], [MesswFld60]  FROM AnlagenTypen ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL += " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL += " ORDER BY " + sOrderBy;
                Fill_Access_U(SQL);
            }

            catch (Exception ex)
            {
                ref var argex = ref ex;
                modSonst.msgError(argex);
            }

            return Fill_Access;
        }

        public bool Fill_Access_U(string SQL)
        {
            const string cFunctionName = "Function Tab_AnlagenTypenList.Fill_Access_U " + "";
            bool Fill_Access_U = false;
            DataTable dt;
            System.Data.OleDb.OleDbConnection OLEDBConn;
            try
            {
                dt = new DataTable();
                OLEDBConn = modGlobals.dbAdressen.getConnOleDB();
                if (Information.IsNothing(OLEDBConn))
                    return Fill_Access_U;
                if (!modDB.DT_FromSQL_Access(ref OLEDBConn, ref dt, SQL, "AnlagenTypen", "AnlagenTypen"))
                    return Fill_Access_U;
                foreach (var dr in dt.Rows)
                {
                    var p = new Tab_AnlagenTypen();
                    p.AnlTypeID = (int)modAf.c_int(NewLateBinding.LateIndexGet(dr, new object[] { "AnlTypeID" }, null));
                    p.AnlTypeBez = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlTypeBez" }, null));
                    p.AnlFld01 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld01" }, null));
                    p.AnlFld02 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld02" }, null));
                    p.AnlFld03 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld03" }, null));
                    p.AnlFld04 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld04" }, null));
                    p.AnlFld05 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld05" }, null));
                    p.AnlFld06 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld06" }, null));
                    p.AnlFld07 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld07" }, null));
                    p.AnlFld08 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld08" }, null));
                    p.AnlFld09 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld09" }, null));
                    p.AnlFld10 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld10" }, null));
                    p.AnlFld11 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld11" }, null));
                    p.AnlFld12 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld12" }, null));
                    p.AnlFld13 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld13" }, null));
                    p.AnlFld14 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld14" }, null));
                    p.AnlFld15 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld15" }, null));
                    p.AnlFld16 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld16" }, null));
                    p.AnlFld17 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld17" }, null));
                    p.AnlFld18 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld18" }, null));
                    p.AnlFld19 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld19" }, null));
                    p.AnlFld20 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld20" }, null));
                    p.AnlFld21 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld21" }, null));
                    p.AnlFld22 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld22" }, null));
                    p.AnlFld23 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld23" }, null));
                    p.AnlFld24 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld24" }, null));
                    p.AnlFld25 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld25" }, null));
                    p.AnlFld26 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld26" }, null));
                    p.AnlFld27 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld27" }, null));
                    p.AnlFld28 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld28" }, null));
                    p.AnlFld29 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld29" }, null));
                    p.AnlFld30 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld30" }, null));
                    p.AnlFld31 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld31" }, null));
                    p.AnlFld32 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld32" }, null));
                    p.AnlFld33 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld33" }, null));
                    p.AnlFld34 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld34" }, null));
                    p.AnlFld35 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld35" }, null));
                    p.AnlFld36 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld36" }, null));
                    p.AnlFld37 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld37" }, null));
                    p.AnlFld38 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld38" }, null));
                    p.AnlFld39 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld39" }, null));
                    p.AnlFld40 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld40" }, null));
                    p.AnlFld41 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld41" }, null));
                    p.AnlFld42 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld42" }, null));
                    p.AnlFld43 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld43" }, null));
                    p.AnlFld44 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld44" }, null));
                    p.AnlFld45 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld45" }, null));
                    p.AnlFld46 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld46" }, null));
                    p.AnlFld47 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld47" }, null));
                    p.AnlFld48 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld48" }, null));
                    p.AnlFld49 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld49" }, null));
                    p.AnlFld50 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld50" }, null));
                    p.AnlFld51 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld51" }, null));
                    p.AnlFld52 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld52" }, null));
                    p.AnlFld53 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld53" }, null));
                    p.AnlFld54 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld54" }, null));
                    p.AnlFld55 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld55" }, null));
                    p.AnlFld56 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld56" }, null));
                    p.AnlFld57 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld57" }, null));
                    p.AnlFld58 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld58" }, null));
                    p.AnlFld59 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld59" }, null));
                    p.AnlFld60 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "AnlFld60" }, null));
                    p.MesswFld01 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld01" }, null));
                    p.MesswFld02 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld02" }, null));
                    p.MesswFld03 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld03" }, null));
                    p.MesswFld04 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld04" }, null));
                    p.MesswFld05 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld05" }, null));
                    p.MesswFld06 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld06" }, null));
                    p.MesswFld07 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld07" }, null));
                    p.MesswFld08 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld08" }, null));
                    p.MesswFld09 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld09" }, null));
                    p.MesswFld10 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld10" }, null));
                    p.MesswFld11 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld11" }, null));
                    p.MesswFld12 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld12" }, null));
                    p.MesswFld13 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld13" }, null));
                    p.MesswFld14 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld14" }, null));
                    p.MesswFld15 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld15" }, null));
                    p.MesswFld16 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld16" }, null));
                    p.MesswFld17 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld17" }, null));
                    p.MesswFld18 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld18" }, null));
                    p.MesswFld19 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld19" }, null));
                    p.MesswFld20 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld20" }, null));
                    p.MesswFld21 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld21" }, null));
                    p.MesswFld22 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld22" }, null));
                    p.MesswFld23 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld23" }, null));
                    p.MesswFld24 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld24" }, null));
                    p.MesswFld25 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld25" }, null));
                    p.MesswFld26 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld26" }, null));
                    p.MesswFld27 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld27" }, null));
                    p.MesswFld28 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld28" }, null));
                    p.MesswFld29 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld29" }, null));
                    p.MesswFld30 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld30" }, null));
                    p.MesswFld31 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld31" }, null));
                    p.MesswFld32 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld32" }, null));
                    p.MesswFld33 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld33" }, null));
                    p.MesswFld34 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld34" }, null));
                    p.MesswFld35 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld35" }, null));
                    p.MesswFld36 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld36" }, null));
                    p.MesswFld37 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld37" }, null));
                    p.MesswFld38 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld38" }, null));
                    p.MesswFld39 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld39" }, null));
                    p.MesswFld40 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld40" }, null));
                    p.MesswFld41 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld41" }, null));
                    p.MesswFld42 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld42" }, null));
                    p.MesswFld43 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld43" }, null));
                    p.MesswFld44 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld44" }, null));
                    p.MesswFld45 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld45" }, null));
                    p.MesswFld46 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld46" }, null));
                    p.MesswFld47 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld47" }, null));
                    p.MesswFld48 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld48" }, null));
                    p.MesswFld49 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld49" }, null));
                    p.MesswFld50 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld50" }, null));
                    p.MesswFld51 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld51" }, null));
                    p.MesswFld52 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld52" }, null));
                    p.MesswFld53 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld53" }, null));
                    p.MesswFld54 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld54" }, null));
                    p.MesswFld55 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld55" }, null));
                    p.MesswFld56 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld56" }, null));
                    p.MesswFld57 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld57" }, null));
                    p.MesswFld58 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld58" }, null));
                    p.MesswFld59 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld59" }, null));
                    p.MesswFld60 = (string)modAf.c_str(NewLateBinding.LateIndexGet(dr, new object[] { "MesswFld60" }, null));
                    Items.Add(p);
                }

                Fill_Access_U = true;
            }

            catch (Exception ex)
            {
                ref var argex = ref ex;
                modSonst.msgError(argex);
            }

            return Fill_Access_U;
        }
    }
}
