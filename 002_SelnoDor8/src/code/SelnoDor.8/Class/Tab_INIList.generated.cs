using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Microsoft.VisualBasic;
namespace IxneLia
{
    public abstract class Tab_INIList_Base
    {

	    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DBGrp;
	    public string DBGrp { get { return _DBGrp;} set { _DBGrp = value;} }
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _OK;
	    public bool OK { get { return _OK;} set { _OK = value;} }
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private List<Tab_INI>  _Items;
	    public List<Tab_INI>  Items { get { return _Items;} set { _Items = value;} }

	    public Tab_INIList_Base(string sFilter, string sOrderBy = "") {
		    // Defaults
            DBGrp = "HWINI";

		    OK = false;
		    Items = new List<Tab_INI>();
		    string sSrc = "Sub Tab_INIList.new " + sFilter;
		    try {
			    modDB.DB_Check_Init(DBGrp);
			    Fill(sFilter, sOrderBy);
		    }
		    catch (Exception ex) {
                    modSonst.msgError(ex);
		    }
	    }

	    public bool Fill(string sFilter, string sOrderBy = "") {
		    const string sSrc = "Function Tab_INIList.Fill ";
		    bool Fill = false;

            try {
                if(modGlobals.dbHWINI.IsMySQL) 
                    Fill = Fill_MySQL(sFilter, sOrderBy);
                else {
                    Fill = Fill_Access(sFilter, sOrderBy);
                }

            }
		    catch (Exception ex) {
                    modSonst.msgError(ex);
		    }

		    return Fill;
	    }

	    private bool Fill_MySQL(string sFilter, string sOrderBy = "") {
		    string sSrc = "Function Tab_INIList.Fill " + sFilter;
		    bool Fill = false;

		    try {
			    OK = false;
			    Items.Clear();

			    string SQL = "SELECT `Grp`, `Var`, `Wert`  FROM INI " ;

			    if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
			    if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;

			    Fill_MySQL_U(SQL);
		    }
		    catch (Exception ex) {
                    modSonst.msgError(ex);
		    }

		    return Fill;
	    }

	    public bool Fill_MySQL_U(string SQL) {
		    const string sSrc = "Function Tab_INIList.Fill_U ";
		    bool Fill_U = false;

		    try {
			    DataTable DT =  new DataTable();
			    MySqlConnection con = modGlobals.dbHWINI.getConnMySQL();
			    bool bOK = false;
			    
			    if (con != null) {
				    bOK = modDB.DT_FromSQL_MySQL(ref con, ref DT, SQL, "INI", "INI");
			    }
			    
			    if (bOK) {
				    foreach (DataRow dr in DT.Rows) {
					    var langro = new Tab_INI();
						langro.Grp =  modAf.c_str(dr["Grp"]);
						langro.Var =  modAf.c_str(dr["Var"]);
						langro.Wert =  modAf.c_str(dr["Wert"]);
					    Items.Add(langro);
				    }
				    Fill_U = true;
			    }

		    }
		    catch (Exception ex) {
                    modSonst.msgError(ex);
		    }

		    return Fill_U;
	    }

	    private bool Fill_Access(string sFilter, string sOrderBy = "") {
		    string sSrc = "Function Tab_INIList.Fill_Access " + sFilter;
		    bool Fill_Access = false;

		    try {
			    OK = false;
			    Items.Clear();

			    string SQL = "SELECT [Grp], [Var], [Wert]  FROM INI ";

			    if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;

                Fill_Access_U(SQL);
		    }
		    catch (Exception ex) {
                    modSonst.msgError(ex);
		    }

		    return Fill_Access;
	    }

		public bool Fill_Access_U( string SQL) {
			const string sSrc = "Function Tab_INIList.Fill_Access_U ";
			bool Fill_Access_U = false;

            try {
				DataTable DT = new DataTable();
				OleDbConnection con = modGlobals.dbHWINI.getConnOleDB();
				bool bOK = false;

				if (con != null) {
					bOK = modDB.DT_FromSQL_Access(ref con, ref DT, SQL, "INI", "INI" );
				}

				if (bOK) {
					foreach (DataRow dr in DT.Rows) {
                        var langro = new Tab_INI();
						langro.Grp =  modAf.c_str(dr["Grp"]);
						langro.Var =  modAf.c_str(dr["Var"]);
						langro.Wert =  modAf.c_str(dr["Wert"]);
						Items.Add(langro);
					}
					Fill_Access_U = true;
				}

			}
			catch (Exception ex) {
				modSonst.msgError(ex);
			}

			return Fill_Access_U;
		}


    }
}
