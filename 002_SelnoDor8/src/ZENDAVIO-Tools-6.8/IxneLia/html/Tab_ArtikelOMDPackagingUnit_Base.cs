using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public abstract class Tab_ArtikelOMDPackagingUnit_Base
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TableName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _NoMatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _GUID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _IdentNr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _packagingType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _quantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _gtin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _measureA;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _unitA;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _measureB;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _unitB;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _measureC;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _unitC;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _weight;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _weightUnit;

        public string DBGrp
        {
            get => _DBGrp;
            set => _DBGrp = value;
        }

        public string TableName
        {
            get => _TableName;
            set => _TableName = value;
        }

        public bool NoMatch
        {
            get => _NoMatch;
            set => _NoMatch = value;
        }

        public string GUID
        {
            get => _GUID;
            set => _GUID = value;
        }

        public string IdentNr
        {
            get => _IdentNr;
            set => _IdentNr = value;
        }

        public string packagingType
        {
            get => _packagingType;
            set => _packagingType = value;
        }

        public double quantity
        {
            get => _quantity;
            set => _quantity = value;
        }

        public string gtin
        {
            get => _gtin;
            set => _gtin = value;
        }

        public double measureA
        {
            get => _measureA;
            set => _measureA = value;
        }

        public string unitA
        {
            get => _unitA;
            set => _unitA = value;
        }

        public double measureB
        {
            get => _measureB;
            set => _measureB = value;
        }

        public string unitB
        {
            get => _unitB;
            set => _unitB = value;
        }

        public double measureC
        {
            get => _measureC;
            set => _measureC = value;
        }

        public string unitC
        {
            get => _unitC;
            set => _unitC = value;
        }

        public double weight
        {
            get => _weight;
            set => _weight = value;
        }

        public string weightUnit
        {
            get => _weightUnit;
            set => _weightUnit = value;
        }

        /// <summary>
        /// Konstruktor für die Tabelle.
        /// </summary>
        public Tab_ArtikelOMDPackagingUnit_Base()
        {
            DBGrp = "SET";
            TableName = "ArtikelOMDPackagingUnit";
            NoMatch = false;
            GUID = "";
            IdentNr = "";
            packagingType = "";
            quantity = 0.0;
            gtin = "";
            measureA = 0.0;
            unitA = "";
            measureB = 0.0;
            unitB = "";
            measureC = 0.0;
            unitC = "";
            weight = 0.0;
            weightUnit = "";
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_ArtikelOMDPackagingUnit_Base(string _GUID)
        {
            DBGrp = "SET";
            TableName = "ArtikelOMDPackagingUnit";
            NoMatch = false;
            GUID = "";
            IdentNr = "";
            packagingType = "";
            quantity = 0.0;
            gtin = "";
            measureA = 0.0;
            unitA = "";
            measureB = 0.0;
            unitB = "";
            measureC = 0.0;
            unitC = "";
            weight = 0.0;
            weightUnit = "";
            string sSource = "Sub Tab_ArtikelOMDPackagingUnit.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                GUID = _GUID;
                string text = "GUID = '" + EscapeFilterValue(GUID) + "'";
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

        private static string EscapeFilterValue(string value)
        {
            if (value == null)
                return "";
            string escaped = modGlobals.dbSet.IsMySQL ? value.Replace("\\", "\\\\") : value;
            return escaped.Replace("'", "''");
        }

        /// <summary>
        /// die Datensätze lesen
        /// </summary>
        public bool Read(string _GUID)
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.Read ";
            try
            {
                GUID = _GUID;
                string text = "GUID = '" + EscapeFilterValue(GUID) + "'";
                ReadByFilter(text);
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

        /// <summary>
        /// die Datensätze lesen
        /// </summary>
        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    ReadByFilterAccess(sFilter, sOrderBy);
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
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                global::System.Data.OleDb.OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(oleDbConnection))
                {
                    using (oleDbConnection)
                    {
                        string text = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            text = text + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) > 0)
                            text = text + " ORDER BY " + sOrderBy;
                        using (global::System.Data.OleDb.OleDbCommand oleDbCommand = new global::System.Data.OleDb.OleDbCommand(text, oleDbConnection))
                        {
                            try
                            {
                                oleDbConnection.Open();
                                global::System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                                while (oleDbDataReader.Read())
                                {
                                    GUID = modDB.Col_Str(oleDbDataReader, "GUID");
                                    IdentNr = modDB.Col_Str(oleDbDataReader, "IdentNr");
                                    packagingType = modDB.Col_Str(oleDbDataReader, "packagingType");
                                    quantity = modDB.Col_dbl(oleDbDataReader, "quantity");
                                    gtin = modDB.Col_Str(oleDbDataReader, "gtin");
                                    measureA = modDB.Col_dbl(oleDbDataReader, "measureA");
                                    unitA = modDB.Col_Str(oleDbDataReader, "unitA");
                                    measureB = modDB.Col_dbl(oleDbDataReader, "measureB");
                                    unitB = modDB.Col_Str(oleDbDataReader, "unitB");
                                    measureC = modDB.Col_dbl(oleDbDataReader, "measureC");
                                    unitC = modDB.Col_Str(oleDbDataReader, "unitC");
                                    weight = modDB.Col_dbl(oleDbDataReader, "weight");
                                    weightUnit = modDB.Col_Str(oleDbDataReader, "weightUnit");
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
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.Read ";
            try
            {
                NoMatch = true;
                global::MySql.Data.MySqlClient.MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(mySqlConnection))
                {
                    using (mySqlConnection)
                    {
                        string text = "SELECT * FROM " + TableName;
                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            text = text + " WHERE " + sFilter;
                        }
                        if (Strings.Len(sOrderBy) > 0)
                            text = text + " ORDER BY " + sOrderBy;
                        using (global::MySql.Data.MySqlClient.MySqlCommand mySqlCommand = new global::MySql.Data.MySqlClient.MySqlCommand(text, mySqlConnection))
                        {
                            try
                            {
                                mySqlConnection.Open();
                                global::MySql.Data.MySqlClient.MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
                                while (mySqlDataReader.Read())
                                {
                                    GUID = modDB.Col_Str(mySqlDataReader, "GUID");
                                    IdentNr = modDB.Col_Str(mySqlDataReader, "IdentNr");
                                    packagingType = modDB.Col_Str(mySqlDataReader, "packagingType");
                                    quantity = modDB.Col_dbl(mySqlDataReader, "quantity");
                                    gtin = modDB.Col_Str(mySqlDataReader, "gtin");
                                    measureA = modDB.Col_dbl(mySqlDataReader, "measureA");
                                    unitA = modDB.Col_Str(mySqlDataReader, "unitA");
                                    measureB = modDB.Col_dbl(mySqlDataReader, "measureB");
                                    unitB = modDB.Col_Str(mySqlDataReader, "unitB");
                                    measureC = modDB.Col_dbl(mySqlDataReader, "measureC");
                                    unitC = modDB.Col_Str(mySqlDataReader, "unitC");
                                    weight = modDB.Col_dbl(mySqlDataReader, "weight");
                                    weightUnit = modDB.Col_Str(mySqlDataReader, "weightUnit");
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
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return !NoMatch;
        }

        /// <summary>
        /// einen Datensatz einfügen
        /// </summary>
        public bool Insert()
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.Insert ";
            bool result = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    result = InsertMySQL();
                else
                    result = InsertAccess();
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
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.InsertAccess ";
            bool result = false;
            try
            {
                using (global::System.Data.OleDb.OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB())
                {
                    if (!Information.IsNothing(oleDbConnection))
                    {
                        string cmdText = "INSERT INTO " + TableName + " ([GUID], [IdentNr], [packagingType], [quantity], [gtin], [measureA], [unitA], [measureB], [unitB], [measureC], [unitC], [weight], [weightUnit]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (global::System.Data.OleDb.OleDbCommand oleDbCommand = new global::System.Data.OleDb.OleDbCommand(cmdText, oleDbConnection))
                        {
                            oleDbCommand.Parameters.Add("@GUID", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(GUID, 36);
                            oleDbCommand.Parameters.Add("@IdentNr", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            oleDbCommand.Parameters.Add("@packagingType", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(packagingType, 50);
                            oleDbCommand.Parameters.Add("@quantity", global::System.Data.OleDb.OleDbType.Double).Value = quantity;
                            oleDbCommand.Parameters.Add("@gtin", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(gtin, 20);
                            oleDbCommand.Parameters.Add("@measureA", global::System.Data.OleDb.OleDbType.Double).Value = measureA;
                            oleDbCommand.Parameters.Add("@unitA", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(unitA, 10);
                            oleDbCommand.Parameters.Add("@measureB", global::System.Data.OleDb.OleDbType.Double).Value = measureB;
                            oleDbCommand.Parameters.Add("@unitB", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(unitB, 10);
                            oleDbCommand.Parameters.Add("@measureC", global::System.Data.OleDb.OleDbType.Double).Value = measureC;
                            oleDbCommand.Parameters.Add("@unitC", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(unitC, 10);
                            oleDbCommand.Parameters.Add("@weight", global::System.Data.OleDb.OleDbType.Double).Value = weight;
                            oleDbCommand.Parameters.Add("@weightUnit", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(weightUnit, 10);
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
                                if (oleDbConnection.State != global::System.Data.ConnectionState.Closed)
                                    oleDbConnection.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private bool InsertMySQL()
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.InsertMySQL ";
            bool result = false;
            try
            {
                using (global::MySql.Data.MySqlClient.MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL())
                {
                    if (!Information.IsNothing(mySqlConnection))
                    {
                        string cmdText = "INSERT INTO " + TableName + " (`GUID`, `IdentNr`, `packagingType`, `quantity`, `gtin`, `measureA`, `unitA`, `measureB`, `unitB`, `measureC`, `unitC`, `weight`, `weightUnit`) VALUES (@GUID, @IdentNr, @packagingType, @quantity, @gtin, @measureA, @unitA, @measureB, @unitB, @measureC, @unitC, @weight, @weightUnit)";
                        using (global::MySql.Data.MySqlClient.MySqlCommand mySqlCommand = new global::MySql.Data.MySqlClient.MySqlCommand(cmdText, mySqlConnection))
                        {
                            mySqlCommand.Parameters.AddWithValue("@GUID", modAf.c_left(GUID, 36));
                            mySqlCommand.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            mySqlCommand.Parameters.AddWithValue("@packagingType", modAf.c_left(packagingType, 50));
                            mySqlCommand.Parameters.AddWithValue("@quantity", quantity);
                            mySqlCommand.Parameters.AddWithValue("@gtin", modAf.c_left(gtin, 20));
                            mySqlCommand.Parameters.AddWithValue("@measureA", measureA);
                            mySqlCommand.Parameters.AddWithValue("@unitA", modAf.c_left(unitA, 10));
                            mySqlCommand.Parameters.AddWithValue("@measureB", measureB);
                            mySqlCommand.Parameters.AddWithValue("@unitB", modAf.c_left(unitB, 10));
                            mySqlCommand.Parameters.AddWithValue("@measureC", measureC);
                            mySqlCommand.Parameters.AddWithValue("@unitC", modAf.c_left(unitC, 10));
                            mySqlCommand.Parameters.AddWithValue("@weight", weight);
                            mySqlCommand.Parameters.AddWithValue("@weightUnit", modAf.c_left(weightUnit, 10));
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
                                if (mySqlConnection.State != global::System.Data.ConnectionState.Closed)
                                    mySqlConnection.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// einen Datensatz schreiben
        /// </summary>
        public bool Update()
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.Update ";
            bool result = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    result = UpdateMySQL();
                else
                    result = UpdateAccess();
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
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.Update ";
            bool result = false;
            try
            {
                using (global::System.Data.OleDb.OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB())
                {
                    if (!Information.IsNothing(oleDbConnection))
                    {
                        string cmdText = "UPDATE " + TableName + " SET " + " [IdentNr] = ?, [packagingType] = ?, [quantity] = ?, [gtin] = ?, [measureA] = ?, [unitA] = ?, [measureB] = ?, [unitB] = ?, [measureC] = ?, [unitC] = ?, [weight] = ?, [weightUnit] = ? " + " WHERE GUID = ?";
                        using (global::System.Data.OleDb.OleDbCommand oleDbCommand = new global::System.Data.OleDb.OleDbCommand(cmdText, oleDbConnection))
                        {
                            oleDbCommand.Parameters.Add("@IdentNr", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(IdentNr, 20);
                            oleDbCommand.Parameters.Add("@packagingType", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(packagingType, 50);
                            oleDbCommand.Parameters.Add("@quantity", global::System.Data.OleDb.OleDbType.Double).Value = quantity;
                            oleDbCommand.Parameters.Add("@gtin", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(gtin, 20);
                            oleDbCommand.Parameters.Add("@measureA", global::System.Data.OleDb.OleDbType.Double).Value = measureA;
                            oleDbCommand.Parameters.Add("@unitA", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(unitA, 10);
                            oleDbCommand.Parameters.Add("@measureB", global::System.Data.OleDb.OleDbType.Double).Value = measureB;
                            oleDbCommand.Parameters.Add("@unitB", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(unitB, 10);
                            oleDbCommand.Parameters.Add("@measureC", global::System.Data.OleDb.OleDbType.Double).Value = measureC;
                            oleDbCommand.Parameters.Add("@unitC", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(unitC, 10);
                            oleDbCommand.Parameters.Add("@weight", global::System.Data.OleDb.OleDbType.Double).Value = weight;
                            oleDbCommand.Parameters.Add("@weightUnit", global::System.Data.OleDb.OleDbType.VarChar).Value = modAf.c_left(weightUnit, 10);
                            oleDbCommand.Parameters.Add("@GUID", global::System.Data.OleDb.OleDbType.VarChar).Value = GUID ?? "";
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
                                if (oleDbConnection.State != global::System.Data.ConnectionState.Closed)
                                    oleDbConnection.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private bool UpdateMySQL()
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.Update ";
            bool result = false;
            try
            {
                using (global::MySql.Data.MySqlClient.MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL())
                {
                    if (!Information.IsNothing(mySqlConnection))
                    {
                        string cmdText = "UPDATE " + TableName + " SET " + " `IdentNr`=@IdentNr, `packagingType`=@packagingType, `quantity`=@quantity, `gtin`=@gtin, `measureA`=@measureA, `unitA`=@unitA, `measureB`=@measureB, `unitB`=@unitB, `measureC`=@measureC, `unitC`=@unitC, `weight`=@weight, `weightUnit`=@weightUnit " + " WHERE GUID = @GUID";
                        using (global::MySql.Data.MySqlClient.MySqlCommand mySqlCommand = new global::MySql.Data.MySqlClient.MySqlCommand(cmdText, mySqlConnection))
                        {
                            mySqlCommand.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                            mySqlCommand.Parameters.AddWithValue("@packagingType", modAf.c_left(packagingType, 50));
                            mySqlCommand.Parameters.AddWithValue("@quantity", quantity);
                            mySqlCommand.Parameters.AddWithValue("@gtin", modAf.c_left(gtin, 20));
                            mySqlCommand.Parameters.AddWithValue("@measureA", measureA);
                            mySqlCommand.Parameters.AddWithValue("@unitA", modAf.c_left(unitA, 10));
                            mySqlCommand.Parameters.AddWithValue("@measureB", measureB);
                            mySqlCommand.Parameters.AddWithValue("@unitB", modAf.c_left(unitB, 10));
                            mySqlCommand.Parameters.AddWithValue("@measureC", measureC);
                            mySqlCommand.Parameters.AddWithValue("@unitC", modAf.c_left(unitC, 10));
                            mySqlCommand.Parameters.AddWithValue("@weight", weight);
                            mySqlCommand.Parameters.AddWithValue("@weightUnit", modAf.c_left(weightUnit, 10));
                            mySqlCommand.Parameters.AddWithValue("@GUID", GUID ?? "");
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
                                if (mySqlConnection.State != global::System.Data.ConnectionState.Closed)
                                    mySqlConnection.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.DeleteByFilter ";
            bool result = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    result = DeleteByFilterMySQL(sFilter);
                else
                    result = DeleteByFilterAccess(sFilter);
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
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.DeleteByFilterMySQL ";
            bool result = false;
            try
            {
                using (global::System.Data.OleDb.OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB())
                {
                    if (!Information.IsNothing(oleDbConnection))
                    {
                        string cmdText = "Delete from " + TableName + " where " + sFilter;
                        using (global::System.Data.OleDb.OleDbCommand oleDbCommand = new global::System.Data.OleDb.OleDbCommand(cmdText, oleDbConnection))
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
                                if (oleDbConnection.State != global::System.Data.ConnectionState.Closed)
                                    oleDbConnection.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string sSource = "Function Tab_ArtikelOMDPackagingUnit.DeleteByFilterAccess ";
            bool result = false;
            try
            {
                using (global::MySql.Data.MySqlClient.MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL())
                {
                    if (!Information.IsNothing(mySqlConnection))
                    {
                        string cmdText = "Delete  from " + TableName + " where " + sFilter;
                        using (global::MySql.Data.MySqlClient.MySqlCommand mySqlCommand = new global::MySql.Data.MySqlClient.MySqlCommand(cmdText, mySqlConnection))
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
                                if (mySqlConnection.State != global::System.Data.ConnectionState.Closed)
                                    mySqlConnection.Close();
                                modSonst.msgError(ex2);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }
}
