using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_AnlagenTypen_Base
    {
        public string DBGrp { get; set; }
        public string TableName { get; set; }
        public bool NoMatch { get; set; }

        public int AnlTypeID { get; set; }
        public string AnlTypeBez { get; set; } = "";
        public string AnlFld01 { get; set; } = "";
        public string AnlFld02 { get; set; } = "";
        public string AnlFld03 { get; set; } = "";
        public string AnlFld04 { get; set; } = "";
        public string AnlFld05 { get; set; } = "";
        public string AnlFld06 { get; set; } = "";
        public string AnlFld07 { get; set; } = "";
        public string AnlFld08 { get; set; } = "";
        public string AnlFld09 { get; set; } = "";
        public string AnlFld10 { get; set; } = "";
        public string AnlFld11 { get; set; } = "";
        public string AnlFld12 { get; set; } = "";
        public string AnlFld13 { get; set; } = "";
        public string AnlFld14 { get; set; } = "";
        public string AnlFld15 { get; set; } = "";
        public string AnlFld16 { get; set; } = "";
        public string AnlFld17 { get; set; } = "";
        public string AnlFld18 { get; set; } = "";
        public string AnlFld19 { get; set; } = "";
        public string AnlFld20 { get; set; } = "";
        public string AnlFld21 { get; set; } = "";
        public string AnlFld22 { get; set; } = "";
        public string AnlFld23 { get; set; } = "";
        public string AnlFld24 { get; set; } = "";
        public string AnlFld25 { get; set; } = "";
        public string AnlFld26 { get; set; } = "";
        public string AnlFld27 { get; set; } = "";
        public string AnlFld28 { get; set; } = "";
        public string AnlFld29 { get; set; } = "";
        public string AnlFld30 { get; set; } = "";
        public string AnlFld31 { get; set; } = "";
        public string AnlFld32 { get; set; } = "";
        public string AnlFld33 { get; set; } = "";
        public string AnlFld34 { get; set; } = "";
        public string AnlFld35 { get; set; } = "";
        public string AnlFld36 { get; set; } = "";
        public string AnlFld37 { get; set; } = "";
        public string AnlFld38 { get; set; } = "";
        public string AnlFld39 { get; set; } = "";
        public string AnlFld40 { get; set; } = "";
        public string AnlFld41 { get; set; } = "";
        public string AnlFld42 { get; set; } = "";
        public string AnlFld43 { get; set; } = "";
        public string AnlFld44 { get; set; } = "";
        public string AnlFld45 { get; set; } = "";
        public string AnlFld46 { get; set; } = "";
        public string AnlFld47 { get; set; } = "";
        public string AnlFld48 { get; set; } = "";
        public string AnlFld49 { get; set; } = "";
        public string AnlFld50 { get; set; } = "";
        public string AnlFld51 { get; set; } = "";
        public string AnlFld52 { get; set; } = "";
        public string AnlFld53 { get; set; } = "";
        public string AnlFld54 { get; set; } = "";
        public string AnlFld55 { get; set; } = "";
        public string AnlFld56 { get; set; } = "";
        public string AnlFld57 { get; set; } = "";
        public string AnlFld58 { get; set; } = "";
        public string AnlFld59 { get; set; } = "";
        public string AnlFld60 { get; set; } = "";
        public string MesswFld01 { get; set; } = "";
        public string MesswFld02 { get; set; } = "";
        public string MesswFld03 { get; set; } = "";
        public string MesswFld04 { get; set; } = "";
        public string MesswFld05 { get; set; } = "";
        public string MesswFld06 { get; set; } = "";
        public string MesswFld07 { get; set; } = "";
        public string MesswFld08 { get; set; } = "";
        public string MesswFld09 { get; set; } = "";
        public string MesswFld10 { get; set; } = "";
        public string MesswFld11 { get; set; } = "";
        public string MesswFld12 { get; set; } = "";
        public string MesswFld13 { get; set; } = "";
        public string MesswFld14 { get; set; } = "";
        public string MesswFld15 { get; set; } = "";
        public string MesswFld16 { get; set; } = "";
        public string MesswFld17 { get; set; } = "";
        public string MesswFld18 { get; set; } = "";
        public string MesswFld19 { get; set; } = "";
        public string MesswFld20 { get; set; } = "";
        public string MesswFld21 { get; set; } = "";
        public string MesswFld22 { get; set; } = "";
        public string MesswFld23 { get; set; } = "";
        public string MesswFld24 { get; set; } = "";
        public string MesswFld25 { get; set; } = "";
        public string MesswFld26 { get; set; } = "";
        public string MesswFld27 { get; set; } = "";
        public string MesswFld28 { get; set; } = "";
        public string MesswFld29 { get; set; } = "";
        public string MesswFld30 { get; set; } = "";
        public string MesswFld31 { get; set; } = "";
        public string MesswFld32 { get; set; } = "";
        public string MesswFld33 { get; set; } = "";
        public string MesswFld34 { get; set; } = "";
        public string MesswFld35 { get; set; } = "";
        public string MesswFld36 { get; set; } = "";
        public string MesswFld37 { get; set; } = "";
        public string MesswFld38 { get; set; } = "";
        public string MesswFld39 { get; set; } = "";
        public string MesswFld40 { get; set; } = "";
        public string MesswFld41 { get; set; } = "";
        public string MesswFld42 { get; set; } = "";
        public string MesswFld43 { get; set; } = "";
        public string MesswFld44 { get; set; } = "";
        public string MesswFld45 { get; set; } = "";
        public string MesswFld46 { get; set; } = "";
        public string MesswFld47 { get; set; } = "";
        public string MesswFld48 { get; set; } = "";
        public string MesswFld49 { get; set; } = "";
        public string MesswFld50 { get; set; } = "";
        public string MesswFld51 { get; set; } = "";
        public string MesswFld52 { get; set; } = "";
        public string MesswFld53 { get; set; } = "";
        public string MesswFld54 { get; set; } = "";
        public string MesswFld55 { get; set; } = "";
        public string MesswFld56 { get; set; } = "";
        public string MesswFld57 { get; set; } = "";
        public string MesswFld58 { get; set; } = "";
        public string MesswFld59 { get; set; } = "";
        public string MesswFld60 { get; set; } = "";

        public Tab_AnlagenTypen_Base()
        {
            DBGrp = "ADRESSEN";                     /* Vorbelegung */
            TableName = "AnlagenTypen";  /* Vorbelegung */
            NoMatch = false;
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_AnlagenTypen_Base(int _AnlTypeID) : this()
        {
            try
            {
                AnlTypeID = _AnlTypeID;
                ReadByFilter("AnlTypeID = " + Conversions.ToString(AnlTypeID));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary> Lesen eines Datensatzes </summary>
        public bool ReadByFilter(string sFilter)
        {
            bool result = false;
            try
            {
                NoMatch = true;
                var dt = new DataTable();
                string SQL = "SELECT * FROM AnlagenTypen WHERE " + sFilter;
                if (modGlobals.dbAdressen.IsMySQL)
                {
                    MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                    result = modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, TableName);
                }
                else
                {
                    OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                    result = modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, TableName);
                }

                if (result && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    AnlTypeID = modDB.Col_int(dr, "AnlTypeID");
                    AnlTypeBez = modDB.Col_Str(dr, "AnlTypeBez");
                    for (int i = 1; i <= 60; i++)
                    {
                        GetType().GetProperty("AnlFld" + i.ToString("00")).SetValue(this, modDB.Col_Str(dr, "AnlFld" + i.ToString("00")));
                        GetType().GetProperty("MesswFld" + i.ToString("00")).SetValue(this, modDB.Col_Str(dr, "MesswFld" + i.ToString("00")));
                    }
                    NoMatch = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }
}
