using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Diagnostics;

namespace IxneLia
{
    public class Mob_ArtikelTree
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ParentID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Text;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public Mob_ArtikelTree()
        {
            this.ID = 0;
            this.ParentID = 0;
            this.Text = "";
            try { }
            catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception exception = exception1; ProjectData.ClearProjectError(); }
        }

        public bool insert(SQLiteConnection connSQLite)
        {
            bool FC = false;
            try
            {
                string SQLStmt = "INSERT INTO ArtikelTree (ID, ParentID, Text) VALUES (@ID, @ParentID, @Text)";
                using (SQLiteCommand SQLCmd = new SQLiteCommand(SQLStmt, connSQLite))
                {
                    SQLCmd.Parameters.AddWithValue("@ID", ID);
                    SQLCmd.Parameters.AddWithValue("@ParentID", ParentID);
                    SQLCmd.Parameters.AddWithValue("@Text", Text);
                    try
                    {
                        SQLCmd.ExecuteScalar();
                        FC = true;
                    }
                    catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception ex = exception1; modSonst.msgError(ex); ProjectData.ClearProjectError(); }
                }
            }
            catch (Exception exception3) { ProjectData.SetProjectError(exception3); Exception ex = exception3; modSonst.msgError(ex); ProjectData.ClearProjectError(); }
            return FC;
        }
        public static bool createTable(SQLiteConnection connLite)
        {
            bool createTable = false;
            try
            {
                createTable = modSQLite.ExecuteNonQuery(connLite, sqlCreate);
                string sql = "CREATE INDEX ParentID On artikeltree (ParentID);";
                modSQLite.ExecuteNonQuery(connLite, sql);
                sql = "CREATE INDEX Text On artikeltree (Text);";
                modSQLite.ExecuteNonQuery(connLite, sql);
            }
            catch (Exception exception1) { ProjectData.SetProjectError(exception1); Exception ex = exception1; modSonst.msgError(ex); ProjectData.ClearProjectError(); }
            return createTable;
        }

        public const string sqlCreate = "CREATE TABLE artikeltree(ID Integer PRIMARY KEY, ParentID Integer, Text TEXT COLLATE NOCASE);";
    }
}
