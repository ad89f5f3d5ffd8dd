using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Tab_ArtikelTree : Tab_ArtikelTree_Base
    {
        public Tab_ArtikelTree() : base()
        {
        }

        public Tab_ArtikelTree(int _ID) : base(_ID)
        {
        }

        public static int GetCount(object sFilter)
        {
            int functionReturnValue = 0;
            try
            {
                Tab_ArtikelTree z = new Tab_ArtikelTree();

                if(modGlobals.dbMaterial.IsMySQL)
                    return z.GetCount_MySQL(Conversions.ToString(sFilter));
                else
                    return z.GetCount_Access(Conversions.ToString(sFilter));
                
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var _ex = ex;
                
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public int GetCount_MySQL(string sFilter)
        {
            int functionReturnValue = 0;
            try
            {
                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = modDB.SQL_getCountStr(this.TableName, "ID", sFilter);
                        using (var command = new MySqlCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                functionReturnValue = Conversions.ToInteger(command.ExecuteScalar());
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var eX = ex;
                                modSonst.msgError(eX);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var _ex = ex;
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public int GetCount_Access(string sFilter)
        {
            int functionReturnValue = 0;
            try
            {
                OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
                if (Information.IsNothing(conn) == false)
                {
                    using (conn)
                    {
                        string SQL = modDB.SQL_getCountStr(this.TableName, "ID", sFilter);
                        using (var command = new OleDbCommand(SQL, conn))
                        {
                            try
                            {
                                conn.Open();
                                functionReturnValue = Conversions.ToInteger(command.ExecuteScalar());
                                conn.Close();
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                var eX = ex;
                                modSonst.msgError(eX);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var _ex = ex;
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }
    }
}
