using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Data;
using IxneLia;

namespace IxneLia {

    public abstract class Tab_ArtikelTreeArtikel_Base
    {

        //-------- Felddeklarationen --------
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private string _DBGrp;
        public string DBGrp
        {
            get { return _DBGrp; }
            set { _DBGrp = value; }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private string _TableName;
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private bool _NoMatch;
        public bool NoMatch
        {
            get { return _NoMatch; }
            set { _NoMatch = value; }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private int _NodeID;
        public int NodeID
        {
            get { return _NodeID; }
            set { _NodeID = value; }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private string _IdentNr;
        public string IdentNr
        {
            get { return _IdentNr; }
            set { _IdentNr = value; }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private int _Sort;
        public int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }


        //-------- Konstruktoren --------

        //Konstruktor bei undefinierten Schlüsselfeldern
        public Tab_ArtikelTreeArtikel_Base()
        {

            DBGrp = "MATERIAL";
            TableName = "ArtikelTreeArtikel";
            NoMatch = false;
            NodeID = 0;
            IdentNr = "";
            Sort = 0;

            //Initialisiere die DB wenn notwendig
            modDB.DB_Check_Init(DBGrp);
        }

        //Konstruktor bei alle Schlüsselfelder bekannt
        public Tab_ArtikelTreeArtikel_Base(  int  _NodeID,  string  _IdentNr)
        {
            string csFunc = "Sub Tab_ArtikelTreeArtikel.new ";

            DBGrp = "MATERIAL";
            TableName = "ArtikelTreeArtikel";
            NoMatch = false;
            NodeID = 0;
            IdentNr = "";
            Sort = 0;


            try {

                //Initialisiere die DB wenn notwendig
                modDB.DB_Check_Init(DBGrp);

                NodeID = _NodeID; 
                IdentNr = _IdentNr;

                string sFilter = "NodeID = " + NodeID + " and IdentNr = '" + (IdentNr ?? "").Replace("'", "''") +"'";  
                ReadByFilter(sFilter);

            } catch (Exception e) {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }
        }

       
        //-----------------------------------------------------
        // Einlesen
        //-----------------------------------------------------

        public bool Read( int _NodeID, string _IdentNr)
        {
            string csFunc = "Function Tab_ArtikelTreeArtikel.Read ";   
         
            try {

                NodeID = _NodeID;
                IdentNr = _IdentNr;
                string sFilter = "NodeID = " + NodeID + " and IdentNr = '" + (IdentNr ?? "").Replace("'", "''") +"'";  
                ReadByFilter(sFilter);  

            } catch (Exception e) {

                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }
            return !NoMatch;
        }


        public bool ReadByFilter( string sFilter, string sOrderBy = "")
            {
            string csFunc = "Function Tab_ArtikelTreeArtikel.ReadByFilter " + sFilter;

            try
            {
                if( modGlobals.dbMaterial.IsMySQL )  ReadByFilterMySQL(sFilter, sOrderBy);
                else                                 ReadByFilterAccess(sFilter, sOrderBy);
            }
            catch( Exception e )
            {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }
            return !NoMatch;
        }


        private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
        {
            string csFunc = "Function Tab_ArtikelTreeArtikel.ReadByFilterAccess " + sFilter;

            try {

                //Reset der globalen Variablen
                NoMatch = true;

                //Erstelle getrennte "DB-Connection" zur TaBe
                OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        String SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);

                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn) )
                        {
                            try
                            {
                                conn.Open();

                                OleDbDataReader reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {

                                    NodeID = modDB.Col_int(reader, "NodeID");
                                    IdentNr = modDB.Col_Str(reader, "IdentNr", 0);
                                    Sort = modDB.Col_int(reader, "Sort");

                                    NoMatch = false;
                                    break;
                                }

                                conn.Close();
                            }
                            catch (Exception e)
                            {
                                //------------------------------------------------------
                                // Fehlerbehandlung
                                modSonst.msgError(e);
                            }
                        }
                        //Ende "Using" schließt alles zusammen
                    }
                }
            } catch (Exception e)
            {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError(e);
            }
            return !NoMatch;
        }


        private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
        {
            string csFunc = "Function Tab_ArtikelTreeArtikel.Read ";

            try {

                //Reset der globalen Variablen
                NoMatch = true;

                //Erstelle getrennte "DB-Connection" zur TaBe
                MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        String SQL = modDB.SQL_getSelectStr(TableName, sFilter, sOrderBy, "", 0, 0);

                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn) )
                        {
                            try
                            {
                                conn.Open();

                                MySqlDataReader reader = cmd.ExecuteReader();


                                while (reader.Read())
                                {

                                    NodeID = modDB.Col_int(reader, "NodeID");
                                    IdentNr = modDB.Col_Str(reader, "IdentNr", 0);
                                    Sort = modDB.Col_int(reader, "Sort");

                                    NoMatch = false;
                                    break;
                                }

                                conn.Close();
                            }
                            catch (Exception e)
                            {
                                //------------------------------------------------------
                                // Fehlerbehandlung
                                modSonst.msgError(e);
                            }
                        }
                        //Ende "Using" schließt alles zusammen
                    }
                }
            } catch (Exception e)
            {

                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError(e);
            }
            return !NoMatch;
        }




        //-----------------------------------------------------
        // Insert
        //-----------------------------------------------------
        public  bool Insert()
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikel.Insert ";

        bool bRet = false;

        try {

                  if(modGlobals.dbMaterial.IsMySQL)  bRet = InsertMySQL();
                  else                               bRet = InsertAccess();
        }
        catch(Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }
        return bRet;
        }


        private bool InsertAccess()
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikel.InsertAccess ";
        bool bRet = false;

        try {

        OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
        if (conn != null)
        {
        using (conn)
        {

        String SQL = "INSERT INTO " + TableName +
                     " ([NodeID], [IdentNr], [Sort])" +
                     " VALUES (?, ?, ?)";


        //Erstelle neues Command-Objekt
        using (OleDbCommand cmd = new OleDbCommand(SQL, conn) )
        {

        //DB-Felder einsetzen
                        cmd.Parameters.Add("@NodeID", OleDbType.Integer).Value = NodeID;
                        cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = modAf.c_left( IdentNr, 20);
                        cmd.Parameters.Add("@Sort", OleDbType.Integer).Value = Sort;

        try
        {
        conn.Open();
        cmd.ExecuteScalar();
        conn.Close();

        bRet = true;
        }
        catch (Exception e )
        {
        //------------------------------------------------------
        // Fehlerbehandlung
        if (conn.State != ConnectionState.Closed)  conn.Close();
        modSonst.msgError( e );
        }
        }
        }
        }

        }
        catch(Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }
        return bRet;


        }


        private bool InsertMySQL()
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikel.InsertMySQL ";
        bool bRet = false;

        try {

        MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
        if (conn != null)
        {
        using (conn)
        {

        String SQL = "INSERT INTO " + TableName +
                     " (`NodeID`, `IdentNr`, `Sort`)" +
                     " VALUES (@NodeID, @IdentNr, @Sort)";


        //Erstelle neues Command-Objekt
        using (MySqlCommand cmd = new MySqlCommand(SQL, conn) )
        {

        //DB-Felder einsetzen
                        cmd.Parameters.AddWithValue("@NodeID", NodeID);
                        cmd.Parameters.AddWithValue("@IdentNr", modAf.c_left(IdentNr, 20));
                        cmd.Parameters.AddWithValue("@Sort", Sort);

        try
        {
        conn.Open();
        cmd.ExecuteScalar();
        conn.Close();

        bRet = true;
        }
        catch (Exception e )
        {
        //------------------------------------------------------
        // Fehlerbehandlung
        if (conn.State != ConnectionState.Closed)  conn.Close();
        modSonst.msgError( e );
        }
        }
        }
        }

        }
        catch(Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }
        return bRet;


        }


        //-----------------------------------------------------
        // Update
        //-----------------------------------------------------
        public  bool Update()
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikel.Update ";
        bool bRet = false;

        try {

                  if(modGlobals.dbMaterial.IsMySQL)  bRet = UpdateMySQL();
                  else                               bRet = UpdateAccess();
        }
        catch(Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }
        return bRet;
        }






        public bool UpdateAccess()
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikel.Update ";
        bool bRet = false;

        try {

        OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
        if (conn != null)
        {
        using (conn)
        {

        String  SQL     = "UPDATE " + TableName + " SET " +
        " [Sort] = ? ";                 SQL = SQL + " WHERE NodeID = ? and IdentNr = ?";

             //Erstelle neues Command-Objekt
                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn) )
                        {
                            cmd.Parameters.Add("@Sort", OleDbType.Integer).Value = Sort;
                            cmd.Parameters.Add("@NodeID", OleDbType.Integer).Value = NodeID;
                            cmd.Parameters.Add("@IdentNr", OleDbType.VarChar).Value = IdentNr ?? "";

                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRet = true;
                            }
                            catch (Exception e )
                            {
                                //------------------------------------------------------
                                // Fehlerbehandlung
                                if (conn.State != ConnectionState.Closed)  conn.Close();
                                modSonst.msgError( e );
                            }
                        }
                    }
                }

            }
            catch(Exception e)
            {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }
            return bRet;


        }


        private bool UpdateMySQL()
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikel.Update ";
        bool bRet = false;

        try {

        MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
        if (conn != null)
        {
        using (conn)
        {

        String  SQL     = "UPDATE " + TableName + " SET " +
        " `Sort`=@Sort";                SQL = SQL + " WHERE NodeID = @NodeID and IdentNr = @IdentNr";

             //Erstelle neues Command-Objekt
        using (MySqlCommand cmd = new MySqlCommand(SQL, conn) )
        {
            cmd.Parameters.AddWithValue("@Sort", Sort);
            cmd.Parameters.AddWithValue("@NodeID", NodeID);
            cmd.Parameters.AddWithValue("@IdentNr", IdentNr ?? "");

        try
        {
        conn.Open();
        cmd.ExecuteScalar();
        conn.Close();
        bRet = true;
        }
        catch (Exception e )
        {
        //------------------------------------------------------
        // Fehlerbehandlung
        if (conn.State != ConnectionState.Closed)  conn.Close();
        modSonst.msgError( e );
        }
        }
        }
        }

        }
        catch(Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }
        return bRet;


        }



        //-----------------------------------------------------
        // DeleteByFilter
        //-----------------------------------------------------
        public bool DeleteByFilter(string  sFilter)
        { 
            string csFunc  = "Function Tab_ArtikelTreeArtikel.DeleteByFilter ";

            bool bRet = false;
            try {

                if (modGlobals.dbSet.IsMySQL)  bRet = DeleteByFilterMySQL(sFilter);
                else                           bRet = DeleteByFilterAccess(sFilter);
            }
            catch(Exception e)
            {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }
            return bRet;
        }



        private bool DeleteByFilterAccess( string sFilter)
        {
            string csFunc = "Function Tab_ArtikelTreeArtikel.DeleteByFilterMySQL ";
            bool bRet = false;
            try {

                OleDbConnection conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null)
                {
                    using (conn)
                    {
                        String SQL = "Delete from " + TableName + " where "  + sFilter;

                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn) )
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRet = true;
                            }
                            catch (Exception e )
                            {
                                //------------------------------------------------------
                                // Fehlerbehandlung
                                if (conn.State != ConnectionState.Closed)  conn.Close();
                                modSonst.msgError( e );
                            }
                        }
                        //Ende "Using" schließt alles zusammen
                    }
                }

            }
            catch(Exception e)
            {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }

            return bRet;
        }




        private bool DeleteByFilterMySQL( string sFilter)
        {
            string csFunc = "Function Tab_ArtikelTreeArtikel.DeleteByFilterAccess ";
            bool bRet = false;

            try {

                MySqlConnection conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null)
                {
                    using (conn)
                    {
                        String SQL = "Delete  from " + TableName + " where " + sFilter;
                        using (MySqlCommand cmd = new MySqlCommand(SQL, conn) )
                        {
                            try
                            {
                                conn.Open();
                                cmd.ExecuteScalar();
                                conn.Close();
                                bRet = true;
                            }
                            catch (Exception e )
                            {
                                //------------------------------------------------------
                                // Fehlerbehandlung
                                if (conn.State != ConnectionState.Closed)  conn.Close();
                                modSonst.msgError( e );
                            }
                        }
                        //Ende "Using" schließt alles zusammen
                    }
                }
            }
            catch(Exception e)
            {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }

            return bRet;

        }







    }



}
