using System;
using System.Data.SQLite;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Mob_ArtikelTreeArtikel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ArtikelTreeID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Sort;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _IdentNr;

        public const string sqlCreate = "CREATE TABLE artikeltreeartikel(ID INTEGER PRIMARY KEY AUTOINCREMENT, ArtikelTreeID INTEGER, Sort Integer, IdentNr TEXT  COLLATE NOCASE)";

        public int ID
        {
            [DebuggerStepThrough]
            get
            {
                return _ID;
            }

            [DebuggerStepThrough]
            set
            {
                _ID = value;
            }
        }

        public int ArtikelTreeID
        {
            [DebuggerStepThrough]
            get
            {
                return _ArtikelTreeID;
            }

            [DebuggerStepThrough]
            set
            {
                _ArtikelTreeID = value;
            }
        }

        public int Sort
        {
            [DebuggerStepThrough]
            get
            {
                return _Sort;
            }

            [DebuggerStepThrough]
            set
            {
                _Sort = value;
            }
        }

        public string IdentNr
        {
            [DebuggerStepThrough]
            get
            {
                return _IdentNr;
            }

            [DebuggerStepThrough]
            set
            {
                _IdentNr = value;
            }
        }

        public Mob_ArtikelTreeArtikel()
        {
            ID = 0;
            ArtikelTreeID = 0;
            Sort = 0;
            IdentNr = "";
            try
            {
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        public bool insert(SQLiteConnection connSQLite)
        {
            bool result = false;
            try
            {
                string cmdText = "INSERT INTO ArtikelTreeArtikel (ArtikelTreeID, Sort, IdentNr) VALUES (@ArtikelTreeID, @Sort, @IdentNr)";
                using (SQLiteCommand cmd = new SQLiteCommand(cmdText, connSQLite))
                {
                    cmd.Parameters.AddWithValue("@ArtikelTreeID", ArtikelTreeID);
                    cmd.Parameters.AddWithValue("@Sort", Sort);
                    cmd.Parameters.AddWithValue("@IdentNr", IdentNr);
                    try
                    {
                        cmd.ExecuteScalar();
                        result = true;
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
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                modSonst.msgError(ex4);
                ProjectData.ClearProjectError();
            }

            return result;
        }

        public static bool createTable(SQLiteConnection connLite)
        {
            bool result = false;
            try
            {
                result = modSQLite.ExecuteNonQuery(connLite, sqlCreate);
                string sqlCMD = "CREATE INDEX ArtikelTreeID On artikeltreeartikel (ArtikelTreeID);";
                modSQLite.ExecuteNonQuery(connLite, sqlCMD);
                sqlCMD = "CREATE INDEX Sort On artikeltreeartikel (Sort);";
                modSQLite.ExecuteNonQuery(connLite, sqlCMD);
                sqlCMD = "CREATE INDEX IdentNr On artikeltreeartikel (IdentNr);";
                modSQLite.ExecuteNonQuery(connLite, sqlCMD);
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
    }
}
