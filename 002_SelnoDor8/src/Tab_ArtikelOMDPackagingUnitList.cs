using System;
using MySql.Data.MySqlClient;

namespace IxneLia
{
    public class Tab_ArtikelOMDPackagingUnitList : Tab_ArtikelOMDPackagingUnitList_Base
    {
        public Tab_ArtikelOMDPackagingUnitList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }

    public abstract class Tab_ArtikelOMDPackagingUnitList_Base
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DBGrp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _OK;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Tab_ArtikelOMDPackagingUnit> _Items;

        public string DBGrp
        {
            get => this._DBGrp;
            set => this._DBGrp = value;
        }
        public bool OK
        {
            get => this._OK;
            set => this._OK = value;
        }
        public System.Collections.Generic.List<Tab_ArtikelOMDPackagingUnit> Items
        {
            get => this._Items;
            set => this._Items = value;
        }

        public Tab_ArtikelOMDPackagingUnitList_Base(string sFilter, string sOrderBy = "")
        {
            this.DBGrp = "SET";
            this.OK = false;
            this.Items = new System.Collections.Generic.List<Tab_ArtikelOMDPackagingUnit>();

            string FName = "Sub Tab_ArtikelOMDPackagingUnitList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(this.DBGrp);
                this.Fill(sFilter, sOrderBy);
            }

            catch (System.Exception ex)
            {
                modSonst.msgError(ex);
            }
        }
        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string FName = "Function Tab_ArtikelOMDPackagingUnitList.Fill ";
            bool Fill = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL == true)
                    Fill = this.Fill_MySQL(sFilter, sOrderBy);
                else
                {
                    Fill = this.Fill_Access(sFilter, sOrderBy);
                }

            }
            catch (System.Exception ex)
            {
                modSonst.msgError(ex);
            }
            return Fill;
        }
        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string FName = "Function Tab_ArtikelOMDPackagingUnitList.Fill " + sFilter;
            bool Fill_MySQL = false;
            try
            {
                this.OK = false;
                this.Items.Clear();
                string SQL = "SELECT `GUID`, `IdentNr`, `packagingType`, `quantity`, `gtin`, `measureA`, `unitA`, `measureB`, `unitB`, `measureC`, `unitC`, `weight`, `weightUnit`  FROM ArtikelOMDPackagingUnit ";
                if (modAf.c_len(sFilter) > 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Microsoft.VisualBasic.Strings.Len(sOrderBy) > 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                this.Fill_MySQL_U(SQL);
            }
            catch (System.Exception ex)
            {
                modSonst.msgError(ex);
            }
            return Fill_MySQL;
        }
        public bool Fill_MySQL_U(string SQL)
        {
            string FName = "Function Tab_ArtikelOMDPackagingUnitList.Fill_U ";
            bool Fill_MySQL_U = false;
            try
            {
                var dt = new System.Data.DataTable();
                var conn = modGlobals.dbSet.getConnMySQL();
                if ((!(conn == null)))
                    if ((modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "ArtikelOMDPackagingUnit", "ArtikelOMDPackagingUnit")))
                    {
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            Tab_ArtikelOMDPackagingUnit tab = new Tab_ArtikelOMDPackagingUnit();
                            tab.GUID = modAf.c_str(row["GUID"]);
                            tab.IdentNr = modAf.c_str(row["IdentNr"]);
                            tab.packagingType = modAf.c_str(row["packagingType"]);
                            tab.quantity = modAf.c_dbl(row["quantity"]);
                            tab.gtin = modAf.c_str(row["gtin"]);
                            tab.measureA = modAf.c_dbl(row["measureA"]);
                            tab.unitA = modAf.c_str(row["unitA"]);
                            tab.measureB = modAf.c_dbl(row["measureB"]);
                            tab.unitB = modAf.c_str(row["unitB"]);
                            tab.measureC = modAf.c_dbl(row["measureC"]);
                            tab.unitC = modAf.c_str(row["unitC"]);
                            tab.weight = modAf.c_dbl(row["weight"]);
                            tab.weightUnit = modAf.c_str(row["weightUnit"]);
                            this.Items.Add(tab);
                        }
                        Fill_MySQL_U = true;
                    }

            }
            catch (System.Exception ex)
            {
                modSonst.msgError(ex);
            }
            return Fill_MySQL_U;
        }
        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string FName = "Function Tab_ArtikelOMDPackagingUnitList.Fill_Access " + sFilter;
            bool Fill_Access = false;
            try
            {
                this.OK = false;
                this.Items.Clear();
                string SQL = "SELECT [GUID], [IdentNr], [packagingType], [quantity], [gtin], [measureA], [unitA], [measureB], [unitB], [measureC], [unitC], [weight], [weightUnit]  FROM ArtikelOMDPackagingUnit ";
                if (modAf.c_len(sFilter) > 0L)
                    SQL = SQL + " WHERE " + sFilter;
                if (Microsoft.VisualBasic.Strings.Len(sOrderBy) > 0)
                    SQL = SQL + " ORDER BY " + sOrderBy;
                this.Fill_Access_U(SQL);
            }
            catch (System.Exception ex)
            {
                modSonst.msgError(ex);
            }
            return Fill_Access;
        }
        public bool Fill_Access_U(string SQL)
        {
            string FName = "Function Tab_ArtikelOMDPackagingUnitList.Fill_Access_U ";
            bool Fill_Access_U = false;
            try
            {
                var dt = new System.Data.DataTable();
                var conn = modGlobals.dbSet.getConnOleDB();
                if ((!(conn == null)))
                    if ((modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "ArtikelOMDPackagingUnit", "ArtikelOMDPackagingUnit")))
                    {
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            Tab_ArtikelOMDPackagingUnit tab = new Tab_ArtikelOMDPackagingUnit();
                            tab.GUID = modAf.c_str(row["GUID"]);
                            tab.IdentNr = modAf.c_str(row["IdentNr"]);
                            tab.packagingType = modAf.c_str(row["packagingType"]);
                            tab.quantity = modAf.c_dbl(row["quantity"]);
                            tab.gtin = modAf.c_str(row["gtin"]);
                            tab.measureA = modAf.c_dbl(row["measureA"]);
                            tab.unitA = modAf.c_str(row["unitA"]);
                            tab.measureB = modAf.c_dbl(row["measureB"]);
                            tab.unitB = modAf.c_str(row["unitB"]);
                            tab.measureC = modAf.c_dbl(row["measureC"]);
                            tab.unitC = modAf.c_str(row["unitC"]);
                            tab.weight = modAf.c_dbl(row["weight"]);
                            tab.weightUnit = modAf.c_str(row["weightUnit"]);
                            this.Items.Add(tab);
                        }
                        Fill_Access_U = true;
                    }

            }
            catch (System.Exception ex)
            {
                modSonst.msgError(ex);
            }
            return Fill_Access_U;
        }

    }
}
