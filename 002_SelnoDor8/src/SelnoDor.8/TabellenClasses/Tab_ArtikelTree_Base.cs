using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public abstract class Tab_ArtikelTree_Base
    {
        private string _DBGrp;
        private string _TableName;
        private bool _NoMatch;
        private int _ID;
        private string _Nr;
        private int _ParentID;
        private string _Text;
        private string _BildName;
        private string _ParentNr;

        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public string TableName { get => _TableName; set => _TableName = value; }
        public bool NoMatch { get => _NoMatch; set => _NoMatch = value; }
        public int ID { get => _ID; set => _ID = value; }
        public string Nr { get => _Nr; set => _Nr = value; }
        public int ParentID { get => _ParentID; set => _ParentID = value; }
        public string Text { get => _Text; set => _Text = value; }
        public string BildName { get => _BildName; set => _BildName = value; }
        public string ParentNr { get => _ParentNr; set => _ParentNr = value; }

        public Tab_ArtikelTree_Base()
        {
            DBGrp = "MATERIAL";
            TableName = "ArtikelTree";
            NoMatch = false;
            ID = 0;
            Nr = "";
            ParentID = 0;
            Text = "";
            BildName = "";
            ParentNr = "";
            modDB.DB_Check_Init(DBGrp);
        }

        public Tab_ArtikelTree_Base(int _ID)
        {
            DBGrp = "MATERIAL";
            TableName = "ArtikelTree";
            NoMatch = false;
            ID = 0;
            Nr = "";
            ParentID = 0;
            Text = "";
            BildName = "";
            ParentNr = "";
            string functionReturnValue = "Sub Tab_ArtikelTree.new ";
            try
            {
                modDB.DB_Check_Init(DBGrp);
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                this.ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        public bool Read(int _ID)
        {
            string functionReturnValue = "Function Tab_ArtikelTree.Read ";
            try
            {
                ID = _ID;
                string sFilter = "ID = " + Conversions.ToString(ID);
                this.ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        public bool ReadByFilter(string sFilter, string sOrderBy = "")
        {
            string functionReturnValue = "Function Tab_ArtikelTree.ReadByFilter " + sFilter;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    ReadByFilterMySQL(sFilter, sOrderBy);
                else
                    ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string functionReturnValue = "Function Tab_ArtikelTree.ReadByFilterAccess " + sFilter;
            try
            {
                NoMatch = true;
                var connection = modGlobals.dbMaterial.getConnOleDB();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (OleDbCommand cmd = new OleDbCommand(strSQL, connection))
                        {
                            try
                            {
                                connection.Open();
                                OleDbDataReader dr = cmd.ExecuteReader();
                                ReadData(dr);
                                connection.Close();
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
            string functionReturnValue = "Function Tab_ArtikelTree.Read ";
            try
            {
                NoMatch = true;
                var connection = modGlobals.dbMaterial.getConnMySQL();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy);
                        using (MySqlCommand cmd = new MySqlCommand(strSQL, connection))
                        {
                            try
                            {
                                connection.Open();
                                MySqlDataReader dr = cmd.ExecuteReader();
                                ReadData(dr);
                                connection.Close();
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

        private bool ReadData(OleDbDataReader dr)
        {
            string functionReturnValue = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ID = modDB.Col_int(dr, "ID");
                    Nr = modDB.Col_Str(dr, "Nr");
                    ParentID = modDB.Col_int(dr, "ParentID");
                    Text = modDB.Col_Str(dr, "Text");
                    BildName = modDB.Col_Str(dr, "BildName");
                    ParentNr = modDB.Col_Str(dr, "ParentNr");
                    NoMatch = false;
                }
                else
                {
                    NoMatch = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return !NoMatch;
        }

        private bool ReadData(MySqlDataReader dr)
        {
            string functionReturnValue = "Function Tab_ArtikelTree.ReadData ";
            try
            {
                if (dr.Read())
                {
                    ID = modDB.Col_int(dr, "ID");
                    Nr = modDB.Col_Str(dr, "Nr");
                    ParentID = modDB.Col_int(dr, "ParentID");
                    Text = modDB.Col_Str(dr, "Text");
                    BildName = modDB.Col_Str(dr, "BildName");
                    ParentNr = modDB.Col_Str(dr, "ParentNr");
                    NoMatch = false;
                }
                else
                {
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
            string functionReturnValue = "Function Tab_ArtikelTree.Insert ";
            bool result = false;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    result = InsertMySQL();
                else
                    result = InsertAccess();
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        private bool InsertAccess()
        {
            string functionReturnValue = "Function Tab_ArtikelTree.InsertAccess ";
            bool result = false;
            try
            {
                var connection = modGlobals.dbMaterial.getConnOleDB();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = "INSERT INTO " + TableName + " ([Nr], [ParentID], [Text], [BildName], [ParentNr]) VALUES (?, ?, ?, ?, ?)";
                        using (OleDbCommand cmdInsert = new OleDbCommand(strSQL, connection))
                        {
                            cmdInsert.Parameters.Add("@Nr", OleDbType.VarChar).Value = modAf.c_left(Nr, 50);
                            cmdInsert.Parameters.Add("@ParentID", OleDbType.Integer).Value = ParentID;
                            cmdInsert.Parameters.Add("@Text", OleDbType.VarChar).Value = modAf.c_left(Text, 50);
                            cmdInsert.Parameters.Add("@BildName", OleDbType.VarChar).Value = modAf.c_left(BildName, 40);
                            cmdInsert.Parameters.Add("@ParentNr", OleDbType.VarChar).Value = modAf.c_left(ParentNr, 50);
                            try
                            {
                                connection.Open();
                                cmdInsert.ExecuteScalar();
                                connection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                if (connection.State != System.Data.ConnectionState.Closed)
                                    connection.Close();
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
            return result;
        }

        private bool InsertMySQL()
        {
            string functionReturnValue = "Function Tab_ArtikelTree.InsertMySQL ";
            bool result = false;
            try
            {
                var connection = modGlobals.dbMaterial.getConnMySQL();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = "INSERT INTO " + TableName + " (`Nr`, `ParentID`, `Text`, `BildName`, `ParentNr`) VALUES (@Nr, @ParentID, @Text, @BildName, @ParentNr)";
                        using (MySqlCommand cmdInsert = new MySqlCommand(strSQL, connection))
                        {
                            cmdInsert.Parameters.AddWithValue("@Nr", modAf.c_left(Nr, 50));
                            cmdInsert.Parameters.AddWithValue("@ParentID", ParentID);
                            cmdInsert.Parameters.AddWithValue("@Text", modAf.c_left(Text, 50));
                            cmdInsert.Parameters.AddWithValue("@BildName", modAf.c_left(BildName, 40));
                            cmdInsert.Parameters.AddWithValue("@ParentNr", modAf.c_left(ParentNr, 50));
                            try
                            {
                                connection.Open();
                                cmdInsert.ExecuteScalar();
                                connection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                if (connection.State != System.Data.ConnectionState.Closed)
                                    connection.Close();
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
            return result;
        }

        public bool Update()
        {
            string functionReturnValue = "Function Tab_ArtikelTree.Update ";
            bool result = false;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL)
                    result = UpdateMySQL();
                else
                    result = UpdateAccess();
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        public bool UpdateAccess()
        {
            string functionReturnValue = "Function Tab_ArtikelTree.Update ";
            bool result = false;
            try
            {
                var connection = modGlobals.dbMaterial.getConnOleDB();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = "UPDATE " + TableName + " SET " +
                            "  [Nr] = ?, [ParentID] = ?, [Text] = ?, [BildName] = ?, [ParentNr] = ? " +
                            " WHERE ID = " + Conversions.ToString(ID);
                        using (OleDbCommand cmdUpdate = new OleDbCommand(strSQL, connection))
                        {
                            cmdUpdate.Parameters.Add("@Nr", OleDbType.VarChar).Value = modAf.c_left(Nr, 50);
                            cmdUpdate.Parameters.Add("@ParentID", OleDbType.Integer).Value = ParentID;
                            cmdUpdate.Parameters.Add("@Text", OleDbType.VarChar).Value = modAf.c_left(Text, 50);
                            cmdUpdate.Parameters.Add("@BildName", OleDbType.VarChar).Value = modAf.c_left(BildName, 40);
                            cmdUpdate.Parameters.Add("@ParentNr", OleDbType.VarChar).Value = modAf.c_left(ParentNr, 50);
                            try
                            {
                                connection.Open();
                                cmdUpdate.ExecuteScalar();
                                connection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                if (connection.State != System.Data.ConnectionState.Closed)
                                    connection.Close();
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
            return result;
        }

        private bool UpdateMySQL()
        {
            string functionReturnValue = "Function Tab_ArtikelTree.Update ";
            bool result = false;
            try
            {
                var connection = modGlobals.dbMaterial.getConnMySQL();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = "UPDATE " + TableName + " SET " +
                            "  `Nr`=@Nr, `ParentID`=@ParentID, `Text`=@Text, `BildName`=@BildName, `ParentNr`=@ParentNr " +
                            " WHERE ID = " + Conversions.ToString(ID);
                        using (MySqlCommand cmdUpdate = new MySqlCommand(strSQL, connection))
                        {
                            cmdUpdate.Parameters.AddWithValue("@Nr", modAf.c_left(Nr, 50));
                            cmdUpdate.Parameters.AddWithValue("@ParentID", ParentID);
                            cmdUpdate.Parameters.AddWithValue("@Text", modAf.c_left(Text, 50));
                            cmdUpdate.Parameters.AddWithValue("@BildName", modAf.c_left(BildName, 40));
                            cmdUpdate.Parameters.AddWithValue("@ParentNr", modAf.c_left(ParentNr, 50));
                            try
                            {
                                connection.Open();
                                cmdUpdate.ExecuteScalar();
                                connection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                if (connection.State != System.Data.ConnectionState.Closed)
                                    connection.Close();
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
            return result;
        }

        public bool DeleteByFilter(string sFilter)
        {
            string functionReturnValue = "Function Tab_ArtikelTree.DeleteByFilter ";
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
                modSonst.msgError(ex);
            }
            return result;
        }

        private bool DeleteByFilterAccess(string sFilter)
        {
            string functionReturnValue = "Function Tab_ArtikelTree.DeleteByFilterAccess ";
            bool result = false;
            try
            {
                var connection = modGlobals.dbSet.getConnOleDB();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (OleDbCommand cmdDelete = new OleDbCommand(strSQL, connection))
                        {
                            try
                            {
                                connection.Open();
                                cmdDelete.ExecuteScalar();
                                connection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                if (connection.State != System.Data.ConnectionState.Closed)
                                    connection.Close();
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
            return result;
        }

        private bool DeleteByFilterMySQL(string sFilter)
        {
            string functionReturnValue = "Function Tab_ArtikelTree.DeleteByFilterMySQL ";
            bool result = false;
            try
            {
                var connection = modGlobals.dbSet.getConnMySQL();
                if (!Information.IsNothing(connection))
                {
                    using (connection)
                    {
                        string strSQL = modDB.SQL_GetDelStr(TableName, sFilter);
                        using (MySqlCommand cmdDelete = new MySqlCommand(strSQL, connection))
                        {
                            try
                            {
                                connection.Open();
                                cmdDelete.ExecuteScalar();
                                connection.Close();
                                result = true;
                            }
                            catch (Exception ex)
                            {
                                if (connection.State != System.Data.ConnectionState.Closed)
                                    connection.Close();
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
            return result;
        }
    }
}
