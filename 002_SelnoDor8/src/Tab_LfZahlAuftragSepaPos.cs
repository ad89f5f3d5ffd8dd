using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using static IxneLia.modGlobals;
using static IxneLia.modAf;
using static IxneLia.modSonst;
using static IxneLia.modDB;

namespace IxneLia
{
    public class Tab_LfZahlAuftragSepaPos
    {
        
        public string DBGrp { get; set; }
        public string TableName { get; set; }
        public bool NoMatch { get; set; }
        public int PosID { get; set; }
        public int ParentID { get; set; }
        public int PosNr { get; set; }
        public string PmtId { get; set; }
        public double PmtAmt { get; set; }
        public string Name { get; set; }
        public string PmtIBAN { get; set; }
        public string PmtBIC { get; set; }
        public string MndtId { get; set; }
        public DateTime MndtDt { get; set; }
        public int Success { get; set; }
        public double Betrag_EUR { get; set; }
        public string VZ { get; set; }
        public string Waehrung { get; set; }
        public string StatusInfo { get; set; }

        public Tab_LfZahlAuftragSepaPos()
        {
            this.DBGrp = "BESTELL";
            this.TableName = "LfZahlAuftragSepaPos";

            this.NoMatch = false;
            this.PosID = 0;
            this.ParentID = 0;
            this.PosNr = 0;
            this.PmtId = "";
            this.PmtAmt = 0.00;
            this.Name = "";
            this.PmtIBAN = "";
            this.PmtBIC = "";
            this.MndtId = "";
            this.Success = 0;
            this.Betrag_EUR = 0.00;
            this.VZ = "";
            this.Waehrung = "";
            this.StatusInfo = "";
            modDB.DB_Check_Init(this.DBGrp);

        }

        public Tab_LfZahlAuftragSepaPos(int _PosID)
        {
            this.DBGrp = "BESTELL";
            this.TableName = "LfZahlAuftragSepaPos";

            this.NoMatch = false;
            this.PosID = 0;
            this.ParentID = 0;
            this.PosNr = 0;
            this.PmtId = "";
            this.PmtAmt = 0.00;
            this.Name = "";
            this.PmtIBAN = "";
            this.PmtBIC = "";
            this.MndtId = "";
            this.Success = 0;
            this.Betrag_EUR = 0.00;
            this.VZ = "";
            this.Waehrung = "";
            this.StatusInfo = "";
            string msProc = "Sub Tab_LfZahlAuftragSepaPos.new " + Conversions.ToString(_PosID);
            try
            {
                modDB.DB_Check_Init(this.DBGrp);
                this.PosID = _PosID;
                this.Read(this.PosID);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
        }

        public bool Read(int _PosID)
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.Read " + Conversions.ToString(_PosID);
            try
            {
                this.PosID = _PosID;
                string sFilter = "PosID = " + Conversions.ToString(this.PosID) ?? "";
                this.ReadByFilter(sFilter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return !this.NoMatch;
        }
        public bool ReadByFilter(string sFilter)
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.ReadByFilter " + sFilter;
            try
            {
                if (dbBestell.IsMySQL)
                    this.ReadByFilterMySQL(sFilter);
                else
                {
                    this.ReadByFilterAccess(sFilter);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return !this.NoMatch;
        }

        private bool ReadByFilterAccess(string sFilter)
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.ReadByFilterAccess " + sFilter;
            try
            {
                this.NoMatch = true;
                OleDbConnection myConn = dbBestell.getConnOleDB();
                if (!Information.IsNothing((object)myConn))
                {
                    using (myConn)
                    {
                        string sSQL = "SELECT * FROM " + this.TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
                            sSQL = sSQL + " WHERE " + sFilter;
                        }

                        using (OleDbCommand myCmd = new OleDbCommand(sSQL, myConn))
                        {
                            try
                            {
                                myConn.Open();
                                OleDbDataReader dr = myCmd.ExecuteReader();
                                while (dr.Read())
                                {
                                    this.PosID = modDB.Col_int(dr, "PosID");
                                    this.ParentID = modDB.Col_int(dr, "ParentID");
                                    this.PosNr = modDB.Col_int(dr, "PosNr");
                                    this.PmtId = modDB.Col_Str(dr, "PmtId", 0);
                                    this.PmtAmt = modDB.Col_dbl(dr, "PmtAmt");
                                    this.Name = modDB.Col_Str(dr, "Name", 0);
                                    this.PmtIBAN = modDB.Col_Str(dr, "PmtIBAN", 0);
                                    this.PmtBIC = modDB.Col_Str(dr, "PmtBIC", 0);
                                    this.MndtId = modDB.Col_Str(dr, "MndtId", 0);
                                    this.MndtDt = modDB.Col_date(dr, "MndtDt");
                                    this.Success = modDB.Col_int(dr, "Success");
                                    this.Betrag_EUR = modDB.Col_dbl(dr, "Betrag_EUR");
                                    this.VZ = modDB.Col_Str(dr, "VZ", 0);
                                    this.Waehrung = modDB.Col_Str(dr, "Währung", 0);
                                    this.StatusInfo = modDB.Col_Str(dr, "StatusInfo", 0);

                                    this.NoMatch = false;
                                    break;
                                }

                                myConn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception finalCatchException = ex;
                                modSonst.msgError(finalCatchException);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return !this.NoMatch;
        }

        private bool ReadByFilterMySQL(string sFilter)
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.Read " + Conversions.ToString(this.PosID);
            try
            {
                this.NoMatch = true;
                MySqlConnection myConn = dbBestell.getConnMySQL();
                if (!Information.IsNothing((object)myConn))
                {
                    using (myConn)
                    {
                        string sSQL = "SELECT * FROM " + this.TableName;
                        if (Strings.Len(sFilter) != 0)
                        {
                            sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
                            sSQL = sSQL + " WHERE " + sFilter;
                        }

                        using (MySqlCommand myCmd = new MySqlCommand(sSQL, myConn))
                        {
                            try
                            {
                                myConn.Open();
                                MySqlDataReader dr = myCmd.ExecuteReader();
                                while (dr.Read())
                                {
                                    this.PosID = modDB.Col_int(dr, "PosID");
                                    this.ParentID = modDB.Col_int(dr, "ParentID");
                                    this.PosNr = modDB.Col_int(dr, "PosNr");
                                    this.PmtId = modDB.Col_Str(dr, "PmtId", 0);
                                    this.PmtAmt = modDB.Col_dbl(dr, "PmtAmt");
                                    this.Name = modDB.Col_Str(dr, "Name", 0);
                                    this.PmtIBAN = modDB.Col_Str(dr, "PmtIBAN", 0);
                                    this.PmtBIC = modDB.Col_Str(dr, "PmtBIC", 0);
                                    this.MndtId = modDB.Col_Str(dr, "MndtId", 0);
                                    this.MndtDt = modDB.Col_date(dr, "MndtDt");
                                    this.Success = modDB.Col_int(dr, "Success");
                                    this.Betrag_EUR = modDB.Col_dbl(dr, "Betrag_EUR");
                                    this.VZ = modDB.Col_Str(dr, "VZ", 0);
                                    this.Waehrung = modDB.Col_Str(dr, "Währung", 0);
                                    this.StatusInfo = modDB.Col_Str(dr, "StatusInfo", 0);

                                    this.NoMatch = false;
                                    break;
                                }

                                myConn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception finalCatchException = ex;
                                modSonst.msgError(finalCatchException);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return !this.NoMatch;
        }

        public bool Insert()
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.Insert ";
            bool ret = false;
            try
            {
                if (dbBestell.IsMySQL) ret = this.InsertMySQL();
                else ret = this.InsertAccess();
            }

            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        private bool InsertAccess()
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.InsertAccess ";
            bool ret = false;
            try
            {
                OleDbConnection myConn;
                myConn = dbBestell.getConnOleDB();

                if (!Information.IsNothing((object)myConn))
                {
                    using (myConn)
                    {
                        string sSQL = "INSERT INTO " + this.TableName + " ([ParentID], [PosNr], [PmtId], [PmtAmt], [Name], [PmtIBAN], [PmtBIC], [MndtId], [MndtDt], [Success], [Betrag_EUR], [VZ], [Währung], [StatusInfo]) "
                                     + "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        using (OleDbCommand myCmd = new OleDbCommand(sSQL, myConn))
                        {
                            myCmd.Parameters.Add("@ParentID", OleDbType.Integer).Value = this.ParentID;
                            myCmd.Parameters.Add("@PosNr", OleDbType.Integer).Value = this.PosNr;
                            myCmd.Parameters.Add("@PmtId", OleDbType.VarChar).Value = c_left(this.PmtId, 35);
                            myCmd.Parameters.Add("@PmtAmt", OleDbType.Double).Value = this.PmtAmt;
                            myCmd.Parameters.Add("@Name", OleDbType.VarChar).Value = c_left(this.Name, 70);
                            myCmd.Parameters.Add("@PmtIBAN", OleDbType.VarChar).Value = c_left(this.PmtIBAN, 34);
                            myCmd.Parameters.Add("@PmtBIC", OleDbType.VarChar).Value = c_left(this.PmtBIC, 15);
                            myCmd.Parameters.Add("@MndtId", OleDbType.VarChar).Value = c_left(this.MndtId, 35);
                            OleDbCommand argaCmd2 = myCmd;
                            modDB.CmdPars_AddDate(ref argaCmd2, "MndtDt", this.MndtDt);

                            myCmd.Parameters.Add("@Success", OleDbType.Integer).Value = this.Success;
                            myCmd.Parameters.Add("@Betrag_EUR", OleDbType.Double).Value = this.Betrag_EUR;
                            myCmd.Parameters.Add("@VZ", OleDbType.VarChar).Value = c_left(this.VZ, 140);
                            myCmd.Parameters.Add("@Waehrung", OleDbType.VarChar).Value = c_left(this.Waehrung, 3);
                            myCmd.Parameters.Add("@StatusInfo", OleDbType.VarChar).Value = c_left(this.StatusInfo, 120);

                            try
                            {
                                myConn.Open();
                                myCmd.ExecuteScalar();
                                myConn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception finalCatchException = ex;
                                if (myConn.State != ConnectionState.Closed)
                                    myConn.Close();
                                modSonst.msgError(finalCatchException);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        private bool InsertMySQL()
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.InsertMySQL ";
            bool ret = false;
            try
            {
                MySqlConnection myConn;
                myConn = dbBestell.getConnMySQL();

                if (!Information.IsNothing((object)myConn))
                {
                    using (myConn)
                    {
                        string sSQL = "INSERT INTO " + this.TableName + " (`ParentID`, `PosNr`, `PmtId`, `PmtAmt`, `Name`, `PmtIBAN`, `PmtBIC`, `MndtId`, `MndtDt`, `Success`, `Betrag_EUR`, `VZ`, `Währung`, `StatusInfo`) "
                                     + "VALUES (@ParentID, @PosNr, @PmtId, @PmtAmt, @Name, @PmtIBAN, @PmtBIC, @MndtId, @MndtDt, @Success, @Betrag_EUR, @VZ, @Waehrung, @StatusInfo)";
                        using (MySqlCommand myCmd = new MySqlCommand(sSQL, myConn))
                        {
                            myCmd.Parameters.AddWithValue("@ParentID", (object)this.ParentID);
                            myCmd.Parameters.AddWithValue("@PosNr", (object)this.PosNr);
                            myCmd.Parameters.AddWithValue("@PmtId", (object)c_left(this.PmtId, 35));
                            myCmd.Parameters.AddWithValue("@PmtAmt", (object)this.PmtAmt);
                            myCmd.Parameters.AddWithValue("@Name", (object)c_left(this.Name, 70));
                            myCmd.Parameters.AddWithValue("@PmtIBAN", (object)c_left(this.PmtIBAN, 34));
                            myCmd.Parameters.AddWithValue("@PmtBIC", (object)c_left(this.PmtBIC, 15));
                            myCmd.Parameters.AddWithValue("@MndtId", (object)c_left(this.MndtId, 35));
                            MySqlCommand argaCmd3 = myCmd;
                            modDB.CmdPars_AddDate(ref argaCmd3, "MndtDt", this.MndtDt);

                            myCmd.Parameters.AddWithValue("@Success", (object)this.Success);
                            myCmd.Parameters.AddWithValue("@Betrag_EUR", (object)this.Betrag_EUR);
                            myCmd.Parameters.AddWithValue("@VZ", (object)c_left(this.VZ, 140));
                            myCmd.Parameters.AddWithValue("@Waehrung", (object)c_left(this.Waehrung, 3));
                            myCmd.Parameters.AddWithValue("@StatusInfo", (object)c_left(this.StatusInfo, 120));

                            try
                            {
                                myConn.Open();
                                myCmd.ExecuteScalar();
                                myConn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception finalCatchException = ex;
                                if (myConn.State != ConnectionState.Closed)
                                    myConn.Close();
                                modSonst.msgError(finalCatchException);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        public bool Update()
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.Update ";
            bool ret = false;
            try
            {
                if (dbBestell.IsMySQL) ret = this.UpdateMySQL();
                else ret = this.UpdateAccess();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        public bool UpdateAccess()
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.Update ";
            bool ret = false;
            try
            {
                OleDbConnection myConn;
                myConn = dbBestell.getConnOleDB();

                if (!Information.IsNothing((object)myConn))
                {
                    using (myConn)
                    {
                        string sSQL = "UPDATE " + this.TableName + " SET  [Success] = ?, [StatusInfo] = ?  WHERE [PosID] = ?";
                        using (OleDbCommand myCmd = new OleDbCommand(sSQL, myConn))
                        {
                            myCmd.Parameters.Add("@Success", OleDbType.Integer).Value = this.Success;
                            myCmd.Parameters.Add("@StatusInfo", OleDbType.VarChar).Value = c_left(this.StatusInfo, 120);
                            myCmd.Parameters.Add("@PosID", OleDbType.Integer).Value = this.PosID;
                            try
                            {
                                myConn.Open();
                                myCmd.ExecuteScalar();
                                myConn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception finalCatchException = ex;
                                if (myConn.State != ConnectionState.Closed)
                                    myConn.Close();
                                modSonst.msgError(finalCatchException);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return ret;
        }

        private bool UpdateMySQL()
        {
            string msProc = "Function Tab_LfZahlAuftragSepaPos.Update ";
            bool ret = false;
            try
            {
                MySqlConnection myConn;
                myConn = dbBestell.getConnMySQL();

                if (!Information.IsNothing((object)myConn))
                {
                    using (myConn)
                    {
                        string sSQL = "UPDATE " + this.TableName + " SET  `Success`=@Success, `StatusInfo`=@StatusInfo  WHERE PosID = @PosID";
                        using (MySqlCommand myCmd = new MySqlCommand(sSQL, myConn))
                        {
                            myCmd.Parameters.AddWithValue("@Success", (object)this.Success);
                            myCmd.Parameters.AddWithValue("@StatusInfo", (object)c_left(this.StatusInfo, 120));
                            myCmd.Parameters.AddWithValue("@PosID", (object)this.PosID);
                            try
                            {
                                myConn.Open();
                                myCmd.ExecuteScalar();
                                myConn.Close();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Exception finalCatchException = ex;
                                if (myConn.State != ConnectionState.Closed)
                                    myConn.Close();
                                modSonst.msgError(finalCatchException);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception finalCatchException = ex;
                modSonst.msgError(finalCatchException);
                ProjectData.ClearProjectError();
            }
            return ret;
        }
    }
}
