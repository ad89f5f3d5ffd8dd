using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public abstract class Tab_ProjektList_Base
    {
        private string _DBGrp;
        private bool _OK;
        private List<Tab_Projekt> _Items;
        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public bool OK { get => _OK; set => _OK = value; }
        public List<Tab_Projekt> Items { get => _Items; set => _Items = value; }

        public Tab_ProjektList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "Projekt";
            OK = false;
            Items = new List<Tab_Projekt>();
            string whereclause = "Sub Tab_ProjektList.new " + sFilter;

            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string whereclause = "Function Tab_ProjektList.Fill ";
            bool flag = false;

            try
            {
                if (modGlobals.dbProjekt.IsMySQL)
                    flag = this.Fill_MySQL(sFilter, sOrderBy);
                else
                    flag = this.Fill_Access(sFilter, sOrderBy);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }

            return flag;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string whereclause = "Function Tab_ProjektList.Fill " + sFilter;
            bool flag = false;

            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT `ProjektID`, `Bez`, `Suchwort`, `Beschreibung`, `Datum`, `KundenNr`, `Matchcode`, `Name1`, `Name2`, `Name3`, `Straße`, `S-PLZ`, `S-Ort`, `Ansprechpartner`, `ObjID`, `Objekt`, `ObjMatchcode`, `ObjName1`, `ObjName2`, `ObjName3`, `ObjStraße`, `ObjS-PLZ`, `ObjS-Ort`, `ObjAnsprechpartner`, `Sachbearbeiter`, `MontageStelle`, `Status`, `Tel1`, `ObjTel1`, `Anrede`, `ObjAnrede`  FROM Projekt ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                
                Fill_MySQL_U(SQL);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }

            return flag;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string whereclause = "Function Tab_ProjektList.Fill_U ";
            bool flag = false;

            try
            {
                DataTable dataTable = new DataTable();
                MySqlConnection Connection = modGlobals.dbProjekt.getConnMySQL();

                if (Connection != null)
                {
                    if (modDB.DT_FromSQL_MySQL(ref Connection, ref dataTable, SQL, "Projekt", "Projekt"))
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            Tab_Projekt tabProjekt = new Tab_Projekt
                            {
                                ProjektID = modAf.c_int(dataRow["ProjektID"]),
                                Bez = modAf.c_str(dataRow["Bez"]),
                                Suchwort = modAf.c_str(dataRow["Suchwort"]),
                                Beschreibung = modAf.c_str(dataRow["Beschreibung"]),
                                Datum = modAf.c_Date(dataRow["Datum"]),
                                KundenNr = modAf.c_int(dataRow["KundenNr"]),
                                Matchcode = modAf.c_str(dataRow["Matchcode"]),
                                Name1 = modAf.c_str(dataRow["Name1"]),
                                Name2 = modAf.c_str(dataRow["Name2"]),
                                Name3 = modAf.c_str(dataRow["Name3"]),
                                Strasse = modAf.c_str(dataRow["Straße"]),
                                SPLZ = modAf.c_str(dataRow["S-PLZ"]),
                                SOrt = modAf.c_str(dataRow["S-Ort"]),
                                Ansprechpartner = modAf.c_str(dataRow["Ansprechpartner"]),
                                ObjID = modAf.c_int(dataRow["ObjID"]),
                                Objekt = modAf.c_str(dataRow["Objekt"]),
                                ObjMatchcode = modAf.c_str(dataRow["ObjMatchcode"]),
                                ObjName1 = modAf.c_str(dataRow["ObjName1"]),
                                ObjName2 = modAf.c_str(dataRow["ObjName2"]),
                                ObjName3 = modAf.c_str(dataRow["ObjName3"]),
                                ObjStrasse = modAf.c_str(dataRow["ObjStraße"]),
                                ObjSPLZ = modAf.c_str(dataRow["ObjS-PLZ"]),
                                ObjSOrt = modAf.c_str(dataRow["ObjS-Ort"]),
                                ObjAnsprechpartner = modAf.c_str(dataRow["ObjAnsprechpartner"]),
                                Sachbearbeiter = modAf.c_str(dataRow["Sachbearbeiter"]),
                                MontageStelle = modAf.c_str(dataRow["MontageStelle"]),
                                Status = modAf.c_str(dataRow["Status"]),
                                Tel1 = modAf.c_str(dataRow["Tel1"]),
                                ObjTel1 = modAf.c_str(dataRow["ObjTel1"]),
                                Anrede = modAf.c_str(dataRow["Anrede"]),
                                ObjAnrede = modAf.c_str(dataRow["ObjAnrede"])
                            };
                            Items.Add(tabProjekt);
                        }
                        flag = true;
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }

            return flag;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string whereclause = "Function Tab_ProjektList.Fill_Access " + sFilter;
            bool flag = false;

            try
            {
                OK = false;
                Items.Clear();
                string SQL = "SELECT [ProjektID], [Bez], [Suchwort], [Beschreibung], [Datum], [KundenNr], [Matchcode], [Name1], [Name2], [Name3], [Straße], [S-PLZ], [S-Ort], [Ansprechpartner], [ObjID], [Objekt], [ObjMatchcode], [ObjName1], [ObjName2], [ObjName3], [ObjStraße], [ObjS-PLZ], [ObjS-Ort], [ObjAnsprechpartner], [Sachbearbeiter], [MontageStelle], [Status], [Tel1], [ObjTel1], [Anrede], [ObjAnrede]  FROM Projekt ";
                if (modAf.c_len(sFilter) != 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Strings.Len(sOrderBy) != 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                
                Fill_Access_U(SQL);
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }

            return flag;
        }

        public bool Fill_Access_U(string SQL)
        {
            string whereclause = "Function Tab_ProjektList.Fill_Access_U ";
            bool flag = false;

            try
            {
                DataTable dataTable = new DataTable();
                System.Data.OleDb.OleDbConnection Connection = modGlobals.dbProjekt.getConnOleDB();

                if (Connection != null)
                {
                    if (modDB.DT_FromSQL_Access(ref Connection, ref dataTable, SQL, "Projekt", "Projekt"))
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            Tab_Projekt tabProjekt = new Tab_Projekt
                            {
                                ProjektID = modAf.c_int(dataRow["ProjektID"]),
                                Bez = modAf.c_str(dataRow["Bez"]),
                                Suchwort = modAf.c_str(dataRow["Suchwort"]),
                                Beschreibung = modAf.c_str(dataRow["Beschreibung"]),
                                Datum = modAf.c_Date(dataRow["Datum"]),
                                KundenNr = modAf.c_int(dataRow["KundenNr"]),
                                Matchcode = modAf.c_str(dataRow["Matchcode"]),
                                Name1 = modAf.c_str(dataRow["Name1"]),
                                Name2 = modAf.c_str(dataRow["Name2"]),
                                Name3 = modAf.c_str(dataRow["Name3"]),
                                Strasse = modAf.c_str(dataRow["Straße"]),
                                SPLZ = modAf.c_str(dataRow["S-PLZ"]),
                                SOrt = modAf.c_str(dataRow["S-Ort"]),
                                Ansprechpartner = modAf.c_str(dataRow["Ansprechpartner"]),
                                ObjID = modAf.c_int(dataRow["ObjID"]),
                                Objekt = modAf.c_str(dataRow["Objekt"]),
                                ObjMatchcode = modAf.c_str(dataRow["ObjMatchcode"]),
                                ObjName1 = modAf.c_str(dataRow["ObjName1"]),
                                ObjName2 = modAf.c_str(dataRow["ObjName2"]),
                                ObjName3 = modAf.c_str(dataRow["ObjName3"]),
                                ObjStrasse = modAf.c_str(dataRow["ObjStraße"]),
                                ObjSPLZ = modAf.c_str(dataRow["ObjS-PLZ"]),
                                ObjSOrt = modAf.c_str(dataRow["ObjS-Ort"]),
                                ObjAnsprechpartner = modAf.c_str(dataRow["ObjAnsprechpartner"]),
                                Sachbearbeiter = modAf.c_str(dataRow["Sachbearbeiter"]),
                                MontageStelle = modAf.c_str(dataRow["MontageStelle"]),
                                Status = modAf.c_str(dataRow["Status"]),
                                Tel1 = modAf.c_str(dataRow["Tel1"]),
                                ObjTel1 = modAf.c_str(dataRow["ObjTel1"]),
                                Anrede = modAf.c_str(dataRow["Anrede"]),
                                ObjAnrede = modAf.c_str(dataRow["ObjAnrede"])
                            };
                            Items.Add(tabProjekt);
                        }
                        flag = true;
                    }
                }
            }
            catch (Exception e)
            {
                modSonst.msgError(e);
            }

            return flag;
        }
    }
}
