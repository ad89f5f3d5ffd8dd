using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_ff_ME_Base
    {
        private string _DBGrp;
        private string _TableName;
        private bool _NoMatch;
        private string _DN_ME;
        private string _pME;

        public string DBGrp
        {
            get { return _DBGrp; }
            set { _DBGrp = value; }
        }

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        public bool NoMatch
        {
            get { return _NoMatch; }
            set { _NoMatch = value; }
        }

        public string DN_ME
        {
            get { return _DN_ME; }
            set { _DN_ME = value; }
        }

        public string pME
        {
            get { return _pME; }
            set { _pME = value; }
        }

        public Tab_ff_ME_Base()
        {
            DBGrp = "DATEN";
            TableName = "ff_ME";

            NoMatch = false;

            DN_ME = "";
            pME = "";

            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_ff_ME_Base(string _DN_ME)
        {
            DBGrp = "DATEN";
            TableName = "ff_ME";

            NoMatch = false;

            DN_ME = "";
            pME = "";

            string sFunktionsname = "Sub Tab_ff_ME.new ";

            try
            {
                modDB.DB_Check_Init(DBGrp);
                DN_ME = _DN_ME;

                string Filter = "DN_ME = '" + Strings.Replace(DN_ME, "'", "''") + "'";
                ReadByFilter(Filter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        public bool Read(string _DN_ME)
        {
            string sFunktionsname = "Function Tab_ff_ME.Read ";

            try
            {
                DN_ME = _DN_ME;

                string Filter = "DN_ME = '" + Strings.Replace(DN_ME, "'", "''") + "'";
                ReadByFilter(Filter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return !NoMatch;
        }

        // Hauptmethode: NUR ifs fuer DB (jede RecordSetGeschichte in eine private Methode)
        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string sFunktionsname = "Function Tab_ff_ME.ReadByFilter " + sFilter;

            try
            {
                if (modGlobals.dbDaten.IsMySQL)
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
            string sFunktionsname = "Function Tab_ff_ME.ReadByFilterAccess " + sFilter;

            try
            {
                NoMatch = true;

                // DB_Check; done in new

                using (OleDbConnection Conn = modGlobals.dbDaten.getConnOleDB())
                {
                    if (Conn != null)
                    {
                        string SQL = "SELECT * FROM " + TableName;

                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            SQL += " WHERE " + sFilter;
                        }

                        if (Strings.Len(sOrderBy) > 0)
                            SQL += " ORDER BY " + sOrderBy;

                        using (OleDbCommand cmd = new OleDbCommand(SQL, Conn))
                        {
                            try
                            {
                                Conn.Open();

                                OleDbDataReader rsReader = cmd.ExecuteReader();

                                while (rsReader.Read())
                                {
                                    DN_ME = modDB.Col_Str(rsReader, "DN_ME");
                                    pME = modDB.Col_Str(rsReader, "ME");

                                    NoMatch = false;

                                    break;
                                }

                                Conn.Close();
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
            string sFunktionsname = "Function Tab_ff_ME.Read ";

            try
            {
                NoMatch = true;

                using (MySqlConnection Conn = modGlobals.dbDaten.getConnMySQL())
                {
                    if (Conn != null)
                    {
                        string SQL = "SELECT * FROM " + TableName;

                        if (Strings.Len(sFilter) > 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%");
                            SQL += " WHERE " + sFilter;
                        }

                        if (Strings.Len(sOrderBy) > 0)
                            SQL += " ORDER BY " + sOrderBy;

                        using (MySqlCommand cmd = new MySqlCommand(SQL, Conn))
                        {
                            try
                            {
                                Conn.Open();

                                MySqlDataReader rsReader = cmd.ExecuteReader();

                                while (rsReader.Read())
                                {
                                    DN_ME = modDB.Col_Str(rsReader, "DN_ME");
                                    pME = modDB.Col_Str(rsReader, "ME");

                                    NoMatch = false;

                                    break;
                                }

                                Conn.Close();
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

        public bool Insert()
        {
            string sFunktionsname = "Function Tab_ff_ME.Insert ";
            bool InsertRet = false;

            try
            {
                if (modGlobals.dbDaten.IsMySQL)
                    InsertRet = InsertMySQL();
                else
                {
                    InsertRet = InsertAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return InsertRet;
        }

        private bool InsertAccess()
        {
            string sFunktionsname = "Function Tab_ff_ME.InsertAccess ";
            bool InsertAccessRet = false;

            try
            {
                using (OleDbConnection Conn = modGlobals.dbDaten.getConnOleDB())
                {
                    if (Conn != null)
                    {
                        string SQL;

                        SQL = "INSERT INTO " + TableName + " ([DN_ME], [ME]) VALUES (?, ?)";

                        using (OleDbCommand cmd = new OleDbCommand(SQL, Conn))
                        {
                            cmd.Parameters.Add("@DN_ME", OleDbType.VarChar).Value = modAf.c_left(DN_ME, 4);
                            cmd.Parameters.Add("@pME", OleDbType.VarChar).Value = modAf.c_left(pME, 4);

                            try
                            {
                                Conn.Open();
                                cmd.ExecuteScalar();
                                Conn.Close();

                                InsertAccessRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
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

            return InsertAccessRet;
        }

        private bool InsertMySQL()
        {
            string sFunktionsname = "Function Tab_ff_ME.InsertMySQL ";
            bool InsertMySQLRet = false;

            try
            {
                using (MySqlConnection Conn = modGlobals.dbDaten.getConnMySQL())
                {
                    if (Conn != null)
                    {
                        string SQL;

                        SQL = "INSERT INTO " + TableName + " (`DN_ME`, `ME`) VALUES (@DN_ME, @pME)";

                        using (MySqlCommand cmd = new MySqlCommand(SQL, Conn))
                        {
                            cmd.Parameters.AddWithValue("@DN_ME", modAf.c_left(DN_ME, 4));
                            cmd.Parameters.AddWithValue("@pME", modAf.c_left(pME, 4));

                            try
                            {
                                Conn.Open();
                                cmd.ExecuteScalar();
                                Conn.Close();

                                InsertMySQLRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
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

            return InsertMySQLRet;
        }

        public bool Update()
        {
            string sFunktionsname = "Function Tab_ff_ME.Update ";
            bool UpdateRet = false;

            try
            {
                if (modGlobals.dbDaten.IsMySQL)
                    UpdateRet = UpdateMySQL();
                else
                {
                    UpdateRet = UpdateAccess();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return UpdateRet;
        }

        public bool UpdateAccess()
        {
            string sFunktionsname = "Function Tab_ff_ME.Update ";
            bool UpdateAccessRet = false;

            try
            {
                using (OleDbConnection Conn = modGlobals.dbDaten.getConnOleDB())
                {
                    if (Conn != null)
                    {
                        string SQL;

                        SQL = "UPDATE " + TableName + " SET [ME] = ?" +
                            " WHERE DN_ME = ?";

                        using (OleDbCommand cmd = new OleDbCommand(SQL, Conn))
                        {
                            cmd.Parameters.Add("@pME", OleDbType.VarChar).Value = modAf.c_left(pME, 4);
                            cmd.Parameters.Add("@DN_ME", OleDbType.VarChar).Value = DN_ME ?? "";

                            try
                            {
                                Conn.Open();
                                cmd.ExecuteScalar();
                                Conn.Close();

                                UpdateAccessRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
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

            return UpdateAccessRet;
        }

        private bool UpdateMySQL()
        {
            string sFunktionsname = "Function Tab_ff_ME.Update ";
            bool UpdateMySQLRet = false;

            try
            {
                using (MySqlConnection Conn = modGlobals.dbDaten.getConnMySQL())
                {
                    if (Conn != null)
                    {
                        string SQL;

                        SQL = "UPDATE " + TableName + " SET `ME` = @pME" +
                            " WHERE DN_ME = @DN_ME";

                        using (MySqlCommand cmd = new MySqlCommand(SQL, Conn))
                        {
                            cmd.Parameters.AddWithValue("@pME", modAf.c_left(pME, 4));
                            cmd.Parameters.AddWithValue("@DN_ME", DN_ME ?? "");

                            try
                            {
                                Conn.Open();
                                cmd.ExecuteScalar();
                                Conn.Close();

                                UpdateMySQLRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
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

            return UpdateMySQLRet;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string sFunktionsname = "Function Tab_ff_ME.DeleteByFilter ";
            bool DeleteByFilterRet = false;

            try
            {
                if (modGlobals.dbSet.IsMySQL)
                    DeleteByFilterRet = DeleteByFilterMySQL(sFilter);
                else
                {
                    DeleteByFilterRet = DeleteByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return DeleteByFilterRet;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string sFunktionsname = "Function Tab_ff_ME.DeleteByFilterMySQL ";
            bool DeleteByFilterAccessRet = false;

            try
            {
                using (OleDbConnection Conn = modGlobals.dbSet.getConnOleDB())
                {
                    if (Conn != null)
                    {
                        string SQL = "Delete from " + TableName + " where " + sFilter;

                        using (OleDbCommand cmd = new OleDbCommand(SQL, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                cmd.ExecuteScalar();
                                Conn.Close();

                                DeleteByFilterAccessRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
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

            return DeleteByFilterAccessRet;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string sFunktionsname = "Function Tab_ff_ME.DeleteByFilterAccess ";
            bool DeleteByFilterMySQLRet = false;

            try
            {
                using (MySqlConnection Conn = modGlobals.dbSet.getConnMySQL())
                {
                    if (Conn != null)
                    {
                        string SQL = "Delete  from " + TableName + " where " + sFilter;

                        using (MySqlCommand cmd = new MySqlCommand(SQL, Conn))
                        {
                            try
                            {
                                Conn.Open();
                                cmd.ExecuteScalar();
                                Conn.Close();

                                DeleteByFilterMySQLRet = true;
                            }
                            catch (Exception ex)
                            {
                                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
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

            return DeleteByFilterMySQLRet;
        }
    }
}
