using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.OleDb;

namespace IxneLia
{
    /// <summary>
    /// [ADRESSEN].[KalenderTermineSerie]
    /// </summary>
    public abstract class Tab_KalenderTermineSerie_Base
    {
        // # Deklarationen

        public string DBGrp { get; set; }
        public string TableName { get; set; }
        public bool NoMatch { get; set; }

        // # Feldvariablen
        // Felder aus Tabelle [KalenderTermineSerie]

        public int KalID { get; set; }
        public int RecurrenceType { get; set; }
        public System.DateTime StartTime { get; set; }
        public System.DateTime EndTime { get; set; }
        public int Duration { get; set; }
        public int DayOfMonth { get; set; }
        public int DayOfWeekMask { get; set; }
        public int ExceptionsCount { get; set; }
        public int Instance { get; set; }
        public int Interval { get; set; }
        public int MonthOfYear { get; set; }
        public bool NoEndDate { get; set; }
        public int Occurrences { get; set; }
        public DateTime PatternEndDate { get; set; }
        public DateTime PatternStartDate { get; set; }
        public string SerienText { get; set; }
        public bool EndOnOccurences { get; set; }
        public bool EndOnDate { get; set; }

        // # Konstruktoren

        public Tab_KalenderTermineSerie_Base()
        {
            DBGrp = "ADRESSEN";
            TableName = "KalenderTermineSerie";
            NoMatch = false;

            KalID = 0;
            RecurrenceType = 0;
            Duration = 0;
            DayOfMonth = 0;
            DayOfWeekMask = 0;
            ExceptionsCount = 0;
            Instance = 0;
            Interval = 0;
            MonthOfYear = 0;
            NoEndDate = false;
            Occurrences = 0;
            SerienText = "";
            EndOnOccurences = false;
            EndOnDate = false;

            // DB checken
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_KalenderTermineSerie_Base(int _KalID)
        {
            DBGrp = "ADRESSEN";
            TableName = "KalenderTermineSerie";
            NoMatch = false;

            KalID = 0;
            RecurrenceType = 0;
            Duration = 0;
            DayOfMonth = 0;
            DayOfWeekMask = 0;
            ExceptionsCount = 0;
            Instance = 0;
            Interval = 0;
            MonthOfYear = 0;
            NoEndDate = false;
            Occurrences = 0;
            SerienText = "";
            EndOnOccurences = false;
            EndOnDate = false;

            string sFnRet = "Sub Tab_KalenderTermineSerie.new ";
            try
            {
                // DB checken
                modDB.DB_Check_Init(DBGrp);

                KalID = _KalID;

                // Datensatz holen
                string sFilter = "KalID = " + Conversions.ToString(KalID);
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        // # Eigenschaften

        public bool Read(int _KalID)
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.Read ";
            try
            {
                KalID = _KalID;

                // Datensatz holen
                string sFilter = "KalID = " + Conversions.ToString(KalID);
                ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                {
                    ReadByFilterAccess(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;

                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        // Lese Datensatz mit dem Aktuellen Datensatz
                        string sqlStr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (var cmd = new OleDbCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                var dr = cmd.ExecuteReader();
                                ReadData(dr);
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.Read ";
            try
            {
                NoMatch = true;

                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        // Lese Datensatz mit dem Aktuellen Datensatz
                        string sqlStr = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (var cmd = new MySqlCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                var dr = cmd.ExecuteReader();
                                ReadData(dr);
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public bool ReadData(System.Data.OleDb.OleDbDataReader dr)
        {
            string sFnRet = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read() == true)
                {
                    // Datensatz wurde gefunden

                    KalID = modDB.Col_int(dr, "KalID");
                    RecurrenceType = modDB.Col_int(dr, "RecurrenceType");
                    StartTime = modDB.Col_date(dr, "StartTime");
                    EndTime = modDB.Col_date(dr, "EndTime");
                    Duration = modDB.Col_int(dr, "Duration");
                    DayOfMonth = modDB.Col_int(dr, "DayOfMonth");
                    DayOfWeekMask = modDB.Col_int(dr, "DayOfWeekMask");
                    ExceptionsCount = modDB.Col_int(dr, "ExceptionsCount");
                    Instance = modDB.Col_int(dr, "Instance");
                    Interval = modDB.Col_int(dr, "Interval");
                    MonthOfYear = modDB.Col_int(dr, "MonthOfYear");
                    NoEndDate = modDB.Col_bool(dr, "NoEndDate");
                    Occurrences = modDB.Col_int(dr, "Occurrences");
                    PatternEndDate = modDB.Col_date(dr, "PatternEndDate");
                    PatternStartDate = modDB.Col_date(dr, "PatternStartDate");
                    SerienText = modDB.Col_Str(dr, "SerienText");
                    EndOnOccurences = modDB.Col_bool(dr, "EndOnOccurences");
                    EndOnDate = modDB.Col_bool(dr, "EndOnDate");

                    NoMatch = false;
                }
                else
                {
                    // Datensatz nicht gefunden
                    NoMatch = true;
                }
            }

            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public bool ReadData(MySqlDataReader dr)
        {
            string sFnRet = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read() == true)
                {
                    // Datensatz wurde gefunden

                    KalID = modDB.Col_int(dr, "KalID");
                    RecurrenceType = modDB.Col_int(dr, "RecurrenceType");
                    StartTime = modDB.Col_date(dr, "StartTime");
                    EndTime = modDB.Col_date(dr, "EndTime");
                    Duration = modDB.Col_int(dr, "Duration");
                    DayOfMonth = modDB.Col_int(dr, "DayOfMonth");
                    DayOfWeekMask = modDB.Col_int(dr, "DayOfWeekMask");
                    ExceptionsCount = modDB.Col_int(dr, "ExceptionsCount");
                    Instance = modDB.Col_int(dr, "Instance");
                    Interval = modDB.Col_int(dr, "Interval");
                    MonthOfYear = modDB.Col_int(dr, "MonthOfYear");
                    NoEndDate = modDB.Col_bool(dr, "NoEndDate");
                    Occurrences = modDB.Col_int(dr, "Occurrences");
                    PatternEndDate = modDB.Col_date(dr, "PatternEndDate");
                    PatternStartDate = modDB.Col_date(dr, "PatternStartDate");
                    SerienText = modDB.Col_Str(dr, "SerienText");
                    EndOnOccurences = modDB.Col_bool(dr, "EndOnOccurences");
                    EndOnDate = modDB.Col_bool(dr, "EndOnDate");

                    NoMatch = false;
                }
                else
                {
                    // Datensatz nicht gefunden
                    NoMatch = true;
                }
            }

            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        public bool Insert()
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.Insert ";

            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    functionReturnValue = InsertMySQL();
                else
                {
                    functionReturnValue = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        private bool InsertAccess()
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.InsertAccess ";

            bool functionReturnValue = false;
            try
            {
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string sqlStr = "INSERT INTO " + TableName + " ([KalID], [RecurrenceType], [StartTime], [EndTime], [Duration], [DayOfMonth], [DayOfWeekMask], [ExceptionsCount], [Instance], [Interval], [MonthOfYear], [NoEndDate], [Occurrences], [PatternEndDate], [PatternStartDate], [SerienText], [EndOnOccurences], [EndOnDate])";
                        sqlStr += " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                        using (var command = new OleDbCommand(sqlStr, conn))
                        {
                            command.Parameters.Add("@KalID", OleDbType.Integer).Value = KalID;
                            command.Parameters.Add("@RecurrenceType", OleDbType.Integer).Value = RecurrenceType;
                            OleDbCommand cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
                            command.Parameters.Add("@Duration", OleDbType.Integer).Value = Duration;
                            command.Parameters.Add("@DayOfMonth", OleDbType.Integer).Value = DayOfMonth;
                            command.Parameters.Add("@DayOfWeekMask", OleDbType.Integer).Value = DayOfWeekMask;
                            command.Parameters.Add("@ExceptionsCount", OleDbType.Integer).Value = ExceptionsCount;
                            command.Parameters.Add("@Instance", OleDbType.Integer).Value = Instance;
                            command.Parameters.Add("@Interval", OleDbType.Integer).Value = Interval;
                            command.Parameters.Add("@MonthOfYear", OleDbType.Integer).Value = MonthOfYear;
                            command.Parameters.Add("@NoEndDate", OleDbType.Boolean).Value = NoEndDate;
                            command.Parameters.Add("@Occurrences", OleDbType.Integer).Value = Occurrences;
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternEndDate", PatternEndDate);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternStartDate", PatternStartDate);
                            command.Parameters.Add("@SerienText", OleDbType.LongVarChar).Value = SerienText;
                            command.Parameters.Add("@EndOnOccurences", OleDbType.Boolean).Value = EndOnOccurences;
                            command.Parameters.Add("@EndOnDate", OleDbType.Boolean).Value = EndOnDate;
 
                            try
                            {
                                conn.Open();
                                command.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        private bool InsertMySQL()
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.InsertMySQL ";

            bool functionReturnValue = false;
            try
            {
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string sqlStr = "INSERT INTO " + TableName + " (`KalID`, `RecurrenceType`, `StartTime`, `EndTime`, `Duration`, `DayOfMonth`, `DayOfWeekMask`, `ExceptionsCount`, `Instance`, `Interval`, `MonthOfYear`, `NoEndDate`, `Occurrences`, `PatternEndDate`, `PatternStartDate`, `SerienText`, `EndOnOccurences`, `EndOnDate`)";
                        sqlStr += " VALUES (@KalID, @RecurrenceType, @StartTime, @EndTime, @Duration, @DayOfMonth, @DayOfWeekMask, @ExceptionsCount, @Instance, @Interval, @MonthOfYear, @NoEndDate, @Occurrences, @PatternEndDate, @PatternStartDate, @SerienText, @EndOnOccurences, @EndOnDate)";

                        using (var command = new MySqlCommand(sqlStr, conn))
                        {
                            command.Parameters.AddWithValue("@KalID", KalID);
                            command.Parameters.AddWithValue("@RecurrenceType", RecurrenceType);
                            MySqlCommand cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
                            command.Parameters.AddWithValue("@Duration", Duration);
                            command.Parameters.AddWithValue("@DayOfMonth", DayOfMonth);
                            command.Parameters.AddWithValue("@DayOfWeekMask", DayOfWeekMask);
                            command.Parameters.AddWithValue("@ExceptionsCount", ExceptionsCount);
                            command.Parameters.AddWithValue("@Instance", Instance);
                            command.Parameters.AddWithValue("@Interval", Interval);
                            command.Parameters.AddWithValue("@MonthOfYear", MonthOfYear);
                            command.Parameters.AddWithValue("@NoEndDate", NoEndDate);
                            command.Parameters.AddWithValue("@Occurrences", Occurrences);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternEndDate", PatternEndDate);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternStartDate", PatternStartDate);
                            command.Parameters.AddWithValue("@SerienText", SerienText);
                            command.Parameters.AddWithValue("@EndOnOccurences", EndOnOccurences);
                            command.Parameters.AddWithValue("@EndOnDate", EndOnDate);

                            try
                            {
                                conn.Open();
                                command.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        public bool Update()
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.Update ";

            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbAdressen.IsMySQL)
                    functionReturnValue = UpdateMySQL();
                else
                {
                    functionReturnValue = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        public bool UpdateAccess()
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.Update ";

            bool functionReturnValue = false;
            try
            {
                OleDbConnection conn = modGlobals.dbAdressen.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string sqlStr = "UPDATE " + TableName + " SET "
                        + " [RecurrenceType] = ?, [StartTime] = ?, [EndTime] = ?, [Duration] = ?, [DayOfMonth] = ?, [DayOfWeekMask] = ?, [ExceptionsCount] = ?, [Instance] = ?, [Interval] = ?, [MonthOfYear] = ?, [NoEndDate] = ?, [Occurrences] = ?, [PatternEndDate] = ?, [PatternStartDate] = ?, [SerienText] = ?, [EndOnOccurences] = ?, [EndOnDate] = ? "
                        + " WHERE KalID = " + Conversions.ToString(KalID);

                        using (var command = new OleDbCommand(sqlStr, conn))
                        {
                            command.Parameters.Add("@RecurrenceType", OleDbType.Integer).Value = RecurrenceType;
                            OleDbCommand cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
                            command.Parameters.Add("@Duration", OleDbType.Integer).Value = Duration;
                            command.Parameters.Add("@DayOfMonth", OleDbType.Integer).Value = DayOfMonth;
                            command.Parameters.Add("@DayOfWeekMask", OleDbType.Integer).Value = DayOfWeekMask;
                            command.Parameters.Add("@ExceptionsCount", OleDbType.Integer).Value = ExceptionsCount;
                            command.Parameters.Add("@Instance", OleDbType.Integer).Value = Instance;
                            command.Parameters.Add("@Interval", OleDbType.Integer).Value = Interval;
                            command.Parameters.Add("@MonthOfYear", OleDbType.Integer).Value = MonthOfYear;
                            command.Parameters.Add("@NoEndDate", OleDbType.Boolean).Value = NoEndDate;
                            command.Parameters.Add("@Occurrences", OleDbType.Integer).Value = Occurrences;
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternEndDate", PatternEndDate);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternStartDate", PatternStartDate);
                            command.Parameters.Add("@SerienText", OleDbType.LongVarChar).Value = SerienText;
                            command.Parameters.Add("@EndOnOccurences", OleDbType.Boolean).Value = EndOnOccurences;
                            command.Parameters.Add("@EndOnDate", OleDbType.Boolean).Value = EndOnDate;

                            try
                            {
                                conn.Open();
                                command.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        private bool UpdateMySQL()
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.Update ";

            bool functionReturnValue = false;
            try
            {
                MySqlConnection conn = modGlobals.dbAdressen.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string sqlStr = "UPDATE " + TableName + " SET "
                        + " `RecurrenceType`=@RecurrenceType, `StartTime`=@StartTime, `EndTime`=@EndTime, `Duration`=@Duration, `DayOfMonth`=@DayOfMonth, `DayOfWeekMask`=@DayOfWeekMask, `ExceptionsCount`=@ExceptionsCount, `Instance`=@Instance, `Interval`=@Interval, `MonthOfYear`=@MonthOfYear, `NoEndDate`=@NoEndDate, `Occurrences`=@Occurrences, `PatternEndDate`=@PatternEndDate, `PatternStartDate`=@PatternStartDate, `SerienText`=@SerienText, `EndOnOccurences`=@EndOnOccurences, `EndOnDate`=@EndOnDate "
                        + " WHERE KalID = " + Conversions.ToString(KalID);

                        using (var command = new MySqlCommand(sqlStr, conn))
                        {
                            command.Parameters.AddWithValue("@RecurrenceType", RecurrenceType);
                            MySqlCommand cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "StartTime", StartTime);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "EndTime", EndTime);
                            command.Parameters.AddWithValue("@Duration", Duration);
                            command.Parameters.AddWithValue("@DayOfMonth", DayOfMonth);
                            command.Parameters.AddWithValue("@DayOfWeekMask", DayOfWeekMask);
                            command.Parameters.AddWithValue("@ExceptionsCount", ExceptionsCount);
                            command.Parameters.AddWithValue("@Instance", Instance);
                            command.Parameters.AddWithValue("@Interval", Interval);
                            command.Parameters.AddWithValue("@MonthOfYear", MonthOfYear);
                            command.Parameters.AddWithValue("@NoEndDate", NoEndDate);
                            command.Parameters.AddWithValue("@Occurrences", Occurrences);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternEndDate", PatternEndDate);
                            cmdPars = command;
                            modDB.CmdPars_AddDate(ref cmdPars, "PatternStartDate", PatternStartDate);
                            command.Parameters.AddWithValue("@SerienText", SerienText);
                            command.Parameters.AddWithValue("@EndOnOccurences", EndOnOccurences);
                            command.Parameters.AddWithValue("@EndOnDate", EndOnDate);

                            try
                            {
                                conn.Open();
                                command.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        // Aus Tabelle [Tab_KalenderTermineSerie] löschen

        public bool DeleteByFilter(string sFilter)
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.DeleteByFilter ";

            bool functionReturnValue = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    functionReturnValue = DeleteByFilterMySQL(sFilter);
                else
                {
                    functionReturnValue = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.DeleteByFilterMySQL ";

            bool functionReturnValue = false;
            try
            {
                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string sqlStr = modDB.SQL_GetDelStr(TableName, sFilter);

                        using (var command = new OleDbCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                command.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string sFnRet = "Function Tab_KalenderTermineSerie.DeleteByFilterAccess ";

            bool functionReturnValue = false;
            try
            {
                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string sqlStr = modDB.SQL_GetDelStr(TableName, sFilter);

                        using (var command = new MySqlCommand(sqlStr, conn))
                        {
                            try
                            {
                                conn.Open();
                                command.ExecuteScalar();
                                conn.Close();
                                functionReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                if (conn.State != ConnectionState.Closed)
                                    conn.Close();
                                modSonst.msgError(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return functionReturnValue;
        }
    }
}
