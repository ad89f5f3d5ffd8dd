using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IxneLia
{
    public class Mob_AnlagenTypen
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FillOK;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _AnlFldCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _MesswFldCount;

        public string[] AnlFld;

        public string[] MesswFld;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AnlTypeBez;

        public bool FillOK
        {
            get
            {
                return this._FillOK;
            }
            set
            {
                this._FillOK = value;
            }
        }

        public object AnlFldCount
        {
            get
            {
                return this._AnlFldCount;
            }
            set
            {
                this._AnlFldCount = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object MesswFldCount
        {
            get
            {
                return this._MesswFldCount;
            }
            set
            {
                this._MesswFldCount = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public string AnlTypeBez
        {
            get
            {
                return this._AnlTypeBez;
            }
            set
            {
                this._AnlTypeBez = value;
            }
        }

        public Mob_AnlagenTypen()
        {
            this.FillOK = false;
            this.AnlFldCount = 60;
            this.MesswFldCount = 60;
            this.AnlFld = new string[Conversions.ToInteger(this.AnlFldCount) + 1];
            this.MesswFld = new string[Conversions.ToInteger(this.MesswFldCount) + 1];
            this.AnlTypeBez = "";
            try
            {
            }
            catch (Exception expr_7A)
            {
                ProjectData.SetProjectError(expr_7A);
                Exception ex = expr_7A;
                ProjectData.ClearProjectError();
            }
        }

        public bool insert(SQLiteConnection connSQLite)
        {
            string Function_ = "Function Mob_anlagen.insertSQLite ";
            bool insertSQLite = false;
            string SQLStmt;
            try
            {
                SQLStmt = "INSERT INTO AnlagenTypen (AnlTypeBez, AnlFld01, AnlFld02, AnlFld03, AnlFld04, AnlFld05, AnlFld06, AnlFld07, AnlFld08, AnlFld09, AnlFld10, AnlFld11, AnlFld12, AnlFld13, AnlFld14, AnlFld15, AnlFld16, AnlFld17, AnlFld18, AnlFld19, AnlFld20, AnlFld21, AnlFld22, AnlFld23, AnlFld24, AnlFld25, AnlFld26, AnlFld27, AnlFld28, AnlFld29, AnlFld30, AnlFld31, AnlFld32, AnlFld33, AnlFld34, AnlFld35, AnlFld36, AnlFld37, AnlFld38, AnlFld39, AnlFld40, AnlFld41, AnlFld42, AnlFld43, AnlFld44, AnlFld45, AnlFld46, AnlFld47, AnlFld48, AnlFld49, AnlFld50, AnlFld51, AnlFld52, AnlFld53, AnlFld54, AnlFld55, AnlFld56, AnlFld57, AnlFld58, AnlFld59, AnlFld60, MesswFld01, MesswFld02, MesswFld03, MesswFld04, MesswFld05, MesswFld06, MesswFld07, MesswFld08, MesswFld09, MesswFld10, MesswFld11, MesswFld12, MesswFld13, MesswFld14, MesswFld15, MesswFld16, MesswFld17, MesswFld18, MesswFld19, MesswFld20, MesswFld21, MesswFld22, MesswFld23, MesswFld24, MesswFld25, MesswFld26, MesswFld27, MesswFld28, MesswFld29, MesswFld30, MesswFld31, MesswFld32, MesswFld33, MesswFld34, MesswFld35, MesswFld36, MesswFld37, MesswFld38, MesswFld39, MesswFld40, MesswFld41, MesswFld42, MesswFld43, MesswFld44, MesswFld45, MesswFld46, MesswFld47, MesswFld48, MesswFld49, MesswFld50, MesswFld51, MesswFld52, MesswFld53, MesswFld54, MesswFld55, MesswFld56, MesswFld57, MesswFld58, MesswFld59, MesswFld60) VALUES (@AnlTypeBez, @AnlFld01, @AnlFld02, @AnlFld03, @AnlFld04, @AnlFld05, @AnlFld06, @AnlFld07, @AnlFld08, @AnlFld09, @AnlFld10, @AnlFld11, @AnlFld12, @AnlFld13, @AnlFld14, @AnlFld15, @AnlFld16, @AnlFld17, @AnlFld18, @AnlFld19, @AnlFld20, @AnlFld21, @AnlFld22, @AnlFld23, @AnlFld24, @AnlFld25, @AnlFld26, @AnlFld27, @AnlFld28, @AnlFld29, @AnlFld30, @AnlFld31, @AnlFld32, @AnlFld33, @AnlFld34, @AnlFld35, @AnlFld36, @AnlFld37, @AnlFld38, @AnlFld39, @AnlFld40, @AnlFld41, @AnlFld42, @AnlFld43, @AnlFld44, @AnlFld45, @AnlFld46, @AnlFld47, @AnlFld48, @AnlFld49, @AnlFld50, @AnlFld51, @AnlFld52, @AnlFld53, @AnlFld54, @AnlFld55, @AnlFld56, @AnlFld57, @AnlFld58, @AnlFld59, @AnlFld60, @MesswFld01, @MesswFld02, @MesswFld03, @MesswFld04, @MesswFld05, @MesswFld06, @MesswFld07, @MesswFld08, @MesswFld09, @MesswFld10, @MesswFld11, @MesswFld12, @MesswFld13, @MesswFld14, @MesswFld15, @MesswFld16, @MesswFld17, @MesswFld18, @MesswFld19, @MesswFld20, @MesswFld21, @MesswFld22, @MesswFld23, @MesswFld24, @MesswFld25, @MesswFld26, @MesswFld27, @MesswFld28, @MesswFld29, @MesswFld30, @MesswFld31, @MesswFld32, @MesswFld33, @MesswFld34, @MesswFld35, @MesswFld36, @MesswFld37, @MesswFld38, @MesswFld39, @MesswFld40, @MesswFld41, @MesswFld42, @MesswFld43, @MesswFld44, @MesswFld45, @MesswFld46, @MesswFld47, @MesswFld48, @MesswFld49, @MesswFld50, @MesswFld51, @MesswFld52, @MesswFld53, @MesswFld54, @MesswFld55, @MesswFld56, @MesswFld57, @MesswFld58, @MesswFld59, @MesswFld60)";
                using (SQLiteCommand command = new SQLiteCommand(SQLStmt, connSQLite))
                {
                    command.Parameters.AddWithValue("@AnlTypeBez", this.AnlTypeBez);
                    int num = Conversions.ToInteger(this.AnlFldCount);
                    for (int i = 1; i <= num; i++)
                    {
                        command.Parameters.AddWithValue("@AnlFld" + Strings.Format(i, "00"), this.AnlFld[i]);
                    }
                    int num2 = Conversions.ToInteger(this.MesswFldCount);
                    for (int j = 1; j <= num2; j++)
                    {
                        command.Parameters.AddWithValue("@MesswFld" + Strings.Format(j, "00"), this.MesswFld[j]);
                    }
                    try
                    {
                        command.ExecuteScalar();
                        insertSQLite = true;
                    }
                    catch (Exception expr_C7)
                    {
                        ProjectData.SetProjectError(expr_C7);
                        Exception ex = expr_C7;
                        ProjectData.ClearProjectError();
                    }
                }
            }
            catch (Exception expr_DD)
            {
                ProjectData.SetProjectError(expr_DD);
                Exception ex2 = expr_DD;
                modSonst.msgError(ex2);
                ProjectData.ClearProjectError();
            }
            return insertSQLite;
        }

        public static bool createTable(SQLiteConnection connSQLite)
        {
            bool createTable = false;
            try
            {
                createTable = modSQLite.ExecuteNonQuery(connSQLite, sqlCreate);
            }
            catch (Exception expr_12)
            {
                ProjectData.SetProjectError(expr_12);
                Exception ex = expr_12;
                modSonst.msgError(ex);
                ProjectData.ClearProjectError();
            }
            return createTable;
        }

        public const string sqlCreate = "CREATE TABLE AnlagenTypen (AnlTypeBez TEXT COLLATE NOCASE PRIMARY KEY, AnlFld01 TEXT, AnlFld02 TEXT, AnlFld03 TEXT, AnlFld04 TEXT, AnlFld05 TEXT, AnlFld06 TEXT, AnlFld07 TEXT, AnlFld08 TEXT, AnlFld09 TEXT, AnlFld10 TEXT, AnlFld11 TEXT, AnlFld12 TEXT, AnlFld13 TEXT, AnlFld14 TEXT, AnlFld15 TEXT, AnlFld16 TEXT, AnlFld17 TEXT, AnlFld18 TEXT, AnlFld19 TEXT, AnlFld20 TEXT, AnlFld21 TEXT, AnlFld22 TEXT, AnlFld23 TEXT, AnlFld24 TEXT, AnlFld25 TEXT, AnlFld26 TEXT, AnlFld27 TEXT, AnlFld28 TEXT, AnlFld29 TEXT, AnlFld30 TEXT, AnlFld31 TEXT, AnlFld32 TEXT, AnlFld33 TEXT, AnlFld34 TEXT, AnlFld35 TEXT, AnlFld36 TEXT, AnlFld37 TEXT, AnlFld38 TEXT, AnlFld39 TEXT, AnlFld40 TEXT, AnlFld41 TEXT, AnlFld42 TEXT, AnlFld43 TEXT, AnlFld44 TEXT, AnlFld45 TEXT, AnlFld46 TEXT, AnlFld47 TEXT, AnlFld48 TEXT, AnlFld49 TEXT, AnlFld50 TEXT, AnlFld51 TEXT, AnlFld52 TEXT, AnlFld53 TEXT, AnlFld54 TEXT, AnlFld55 TEXT, AnlFld56 TEXT, AnlFld57 TEXT, AnlFld58 TEXT, AnlFld59 TEXT, AnlFld60 TEXT, MesswFld01 TEXT, MesswFld02 TEXT, MesswFld03 TEXT, MesswFld04 TEXT, MesswFld05 TEXT, MesswFld06 TEXT, MesswFld07 TEXT, MesswFld08 TEXT, MesswFld09 TEXT, MesswFld10 TEXT, MesswFld11 TEXT, MesswFld12 TEXT, MesswFld13 TEXT, MesswFld14 TEXT, MesswFld15 TEXT, MesswFld16 TEXT, MesswFld17 TEXT, MesswFld18 TEXT, MesswFld19 TEXT, MesswFld20 TEXT, MesswFld21 TEXT, MesswFld22 TEXT, MesswFld23 TEXT, MesswFld24 TEXT, MesswFld25 TEXT, MesswFld26 TEXT, MesswFld27 TEXT, MesswFld28 TEXT, MesswFld29 TEXT, MesswFld30 TEXT, MesswFld31 TEXT, MesswFld32 TEXT, MesswFld33 TEXT, MesswFld34 TEXT, MesswFld35 TEXT, MesswFld36 TEXT, MesswFld37 TEXT, MesswFld38 TEXT, MesswFld39 TEXT, MesswFld40 TEXT, MesswFld41 TEXT, MesswFld42 TEXT, MesswFld43 TEXT, MesswFld44 TEXT, MesswFld45 TEXT, MesswFld46 TEXT, MesswFld47 TEXT, MesswFld48 TEXT, MesswFld49 TEXT, MesswFld50 TEXT, MesswFld51 TEXT, MesswFld52 TEXT, MesswFld53 TEXT, MesswFld54 TEXT, MesswFld55 TEXT, MesswFld56 TEXT, MesswFld57 TEXT, MesswFld58 TEXT, MesswFld59 TEXT, MesswFld60 TEXT)";
    }
}
