using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;

namespace IxneLia
{
    public class DB
    {
        public string DBGrp;
        public string Database;
        public string PathMDB;
        public bool IsMySQL;

        /// <summary>
        /// Datenbank einer Gruppe (ADRESSEN, MATERIAL, ...) laut hw2000.ini:
        /// [MySQL] Server=... -> MySQL, Datenbank aus [Datenbanken] Gruppe=..., sonst [MySQL] Database
        /// [Pfade] MDB=...    -> Ordner der mdb-Dateien und der Bilder/Dokumente
        /// </summary>
        public DB(string sDBGrp)
        {
            DBGrp = (sDBGrp ?? "").ToUpper();
            IniFile ini = modGlobals.cIniFile;
            PathMDB = ini.GetValue("Pfade", "MDB");
            IsMySQL = Strings.Len(ini.GetValue("MySQL", "Server")) != 0;
            Database = ini.GetValue("Datenbanken", DBGrp, ini.GetValue("MySQL", "Database"));
        }

        public MySqlConnection getConnMySQL()
        {
            try
            {
                if (IsMySQL)
                    return new MySqlConnection(modGlobals.cIniFile.GetConnStrMySQL(Database));
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return null;
        }

        public OleDbConnection getConnOleDB()
        {
            try
            {
                if (!IsMySQL)
                    return new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + PathMDB + DBGrp + ".mdb");
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return null;
        }
    }
}
