using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Data;
using Microsoft.VisualBasic;
using IxneLia;

namespace IxneLia {

    public abstract class Tab_ArtikelTreeArtikelList_Base 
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
        private bool _OK; // OK nach Einlesen aller Daten
        public bool OK
        {
            get { return _OK; }
            set { _OK = value; }
        }

        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private System.Collections.Generic.List<Tab_ArtikelTreeArtikel> _Items;
        public System.Collections.Generic.List<Tab_ArtikelTreeArtikel> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }


        //-------- Konstruktoren --------
        public Tab_ArtikelTreeArtikelList_Base( string  sFilter, string sOrderBy = "")
        {
            string csFunc  = "Sub Tab_ArtikelTreeArtikelList.new " + sFilter;

            DBGrp = "MATERIAL";
            OK = false;
            Items = new System.Collections.Generic.List<Tab_ArtikelTreeArtikel>();


            try {

                //Initialisiere die DB wenn notwendig
                modDB.DB_Check_Init(DBGrp);

                Fill(sFilter, sOrderBy);

            } catch (Exception e) {
                //------------------------------------------------------
                // Fehlerbehandlung
                modSonst.msgError( e );
            }
        }

        public bool Fill( string sFilter, string sOrderBy = "")
        {
        string csFunc = "Function Tab_ArtikelTreeArtikelList.Fill ";

        bool bRet = false;
        try
        {
            if (modGlobals.dbMaterial.IsMySQL)   bRet = Fill_MySQL(sFilter, sOrderBy);
            else                                 bRet = Fill_Access(sFilter, sOrderBy);
        }
        catch (Exception e)
        {
            //------------------------------------------------------
            // Fehlerbehandlung
            modSonst.msgError( e );
        }
        return bRet;
        }

        //Einlesen nach Filter
        private bool Fill_MySQL(string  sFilter, string  sOrderBy = "")
        {
        string csFunc = "Function Tab_ArtikelTreeArtikelList.Fill " + sFilter;

        bool bRet = false;

        try
        {
            //Liste initialisieren
            OK = false;
            Items.Clear();

            String SQL = "SELECT `NodeID`, `IdentNr`, `Sort` " +
                         " FROM ArtikelTreeArtikel ";

            if (modAf.c_len(sFilter) > 0)
            {
                SQL = SQL + " WHERE " + sFilter;
            }

            if (Strings.Len(sOrderBy) > 0)
            {
                SQL = SQL + " ORDER BY " + sOrderBy;
            }

            //Weiteren Code im Unterprogramm ausführen
            bRet = Fill_MySQL_U(SQL);

            
        }
        catch (Exception e)
        {
            //------------------------------------------------------
            // Fehlerbehandlung
            modSonst.msgError( e );
        }
        return bRet;
        }


        public bool Fill_MySQL_U(string  SQL)
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikelList.Fill_U ";
        bool bRet = false;

        try {

        //DataTable initialisieren
        DataTable dtDataSetCol = new DataTable();

        //Erstelle getrennte "DB-Connection" zur TaBe
        MySqlConnection conn = modGlobals.dbMaterial.getConnMySQL();
        if (conn != null)
        {
        if (modDB.DT_FromSQL_MySQL(ref conn, ref dtDataSetCol, SQL, "ArtikelTreeArtikel", "ArtikelTreeArtikel"))
        {

        foreach (DataRow row in dtDataSetCol.Rows)
        {
            Tab_ArtikelTreeArtikel  Item = new Tab_ArtikelTreeArtikel();
            Item.NodeID = modAf.c_int(row["NodeID"]);
            Item.IdentNr = modAf.c_str(row["IdentNr"]);
            Item.Sort = modAf.c_int(row["Sort"]);

            //Artikel zur Liste hinzufügen
            Items.Add(Item);

        }
        bRet = true;
        }
        }

        }
        catch (Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }

        return bRet;
        }


        private bool Fill_Access(string  sFilter, string  sOrderBy = "")
        {
        string csFunc = "Function Tab_ArtikelTreeArtikelList.Fill_Access " + sFilter;

        bool bRet = false;

        try
        {
            //Liste initialisieren
            OK = false;
            Items.Clear();

            String SQL = "SELECT [NodeID], [IdentNr], [Sort] " +
                         " FROM ArtikelTreeArtikel ";

            if (modAf.c_len(sFilter) > 0)
            {
                SQL = SQL + " WHERE " + sFilter;
            }

            if (Strings.Len(sOrderBy) > 0)
            {
                SQL = SQL + " ORDER BY " + sOrderBy;
            }

            //Weiteren Code im Unterprogramm ausführen
            bRet = Fill_Access_U(SQL);


        }
        catch (Exception e)
        {

            //------------------------------------------------------
            // Fehlerbehandlung
            modSonst.msgError( e );
        }
        return bRet;
        }


        public bool Fill_Access_U(string  SQL)
        {
        string csFunc  = "Function Tab_ArtikelTreeArtikelList.Fill_Access_U ";
        bool bRet = false;

        try {

        //DataTable initialisieren
        DataTable dtDataSetCol = new DataTable();

        //Erstelle getrennte "DB-Connection" zur TaBe
        OleDbConnection conn = modGlobals.dbMaterial.getConnOleDB();
        if (conn != null)
        {
        if (modDB.DT_FromSQL_Access(ref conn, ref dtDataSetCol, SQL, "ArtikelTreeArtikel", "ArtikelTreeArtikel"))
        {

        foreach (DataRow row in dtDataSetCol.Rows)
        {
            Tab_ArtikelTreeArtikel  Item = new Tab_ArtikelTreeArtikel();
            Item.NodeID = modAf.c_int(row["NodeID"]);
            Item.IdentNr = modAf.c_str(row["IdentNr"]);
            Item.Sort = modAf.c_int(row["Sort"]);

            //Artikel zur Liste hinzufügen
            Items.Add(Item);

        }
        bRet = true;
        }
        }

        }
        catch (Exception e)
        {

        //------------------------------------------------------
        // Fehlerbehandlung
        modSonst.msgError( e );
        }

        return bRet;
        }

    }

}
