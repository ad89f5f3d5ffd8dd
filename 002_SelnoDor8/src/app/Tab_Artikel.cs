using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IxneLia
{
    // Wichtig: column heisst  "ErlösGrp" und nicht "ErloesGrp" !!!
    public abstract class Tab_ArtikelList_Base
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DBGrp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _OK;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Tab_Artikel> _Items;

        public string DBGrp { get => _DBGrp; set => _DBGrp = value; }
        public bool OK { get => _OK; set => _OK = value; }
        public List<Tab_Artikel> Items { get => _Items; set => _Items = value; }

        // Sub Tab_ArtikelList.new (1) Default-->DB, (2) Zugriff auf Access-DB, (3) Zugriff auf MySQL-DB

        public Tab_ArtikelList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "MATERIAL"; // => Material.mdb, sprich mein Artikel-DB
            OK = false;
            #region Items ist immer new gelist liste bestehend aus Tab_Artikel
            Items = new List<Tab_Artikel>();
            #endregion //Items ist immer new gelist liste bestehend aus Tab_Artikel

            string CodeLogTeil3 = "Sub Tab_ArtikelList.new " + sFilter; // nur für LogTeil3
            try
            {

                // Init DB-Verbindung (Mit Anpassung an Parameter dateiname)
                modDB.DB_Check_Init(DBGrp);

                // Fill-List von Items
                Fill(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return;
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string CodeLogTeil3 = "Function Tab_ArtikelList.Fill "; // nur für LogTeil3
            bool Fill = false;
            try
            {
                if (modGlobals.dbMaterial.IsMySQL) // Verbindung mittels MySQL
                {
                    Fill = Fill_MySQL(sFilter, sOrderBy);
                }
                else
                {
                    Fill = Fill_Access(sFilter, sOrderBy); // ==> mittels Access vom MDB to TAB oder List<Tab>
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string CodeLogTeil3 = "Function Tab_ArtikelList.Fill " + sFilter; // nur für LogTeil3
            bool Fill_MySQL = false;
            try
            {
                OK = false;
                Items.Clear(); // muss wieder leer sein

                string sqlFill = "SELECT `IdentNr`, `Matchcode`, `EAN`, `WerksNr`, `LfKennz`, `ArtikelNr`, `Grp`, `Kurztext1`, `Kurztext2`, `Bemerkungen`, `LangtextRtf`, `kzLangtext`, `Langtext`, `DimText`, `PE`, `VPE`, `ME`, `CuRel`, `CuGewicht`, `BruttoPreis`, `Rabatt`, `NettoPreis`, `Stand`, `AutoUpdate`, `HWG`, `WG`, `RG`, `Kostenart`, `VK1`, `VK2`, `KzFestpreis`, `AufschlagDM`, `Aufschlag`, `KzCuAufschlag`, `TextKennz`, `FormelID`, `BildID`, `BildSize`, `PosArt`, `Idx1`, `Idx2`, `Idx3`, `Idx4`, `Idx5`, `Idx6`, `Idx7`, `Idx8`, `Idx9`, `Idx10`, `idx11`, `idx12`, `ZusKostensatz`, `ZusKostenDM`, `ZusKostenText`, `EK`, `Zeitansatz`, `VKInclMwSt`, `MaschinenGrpNr`, `KzKasse`, `VK3`, `CuBasis`, `KzMitarbeiterUmsatz`, `LohnMin`, `KzKostenintensiv`, `EKFremd`, `EKMasch`, `Hersteller`, `MaschNr`, `MaschMin`, `EKMaschProStd`, `WerkzeugNr`, `BemerkungenIntern`, `ErlösGrp`, `LohnGrp`, `VKFremd`, `VKMasch`, `AufschlagFremd`, `AufschlagMasch`, `Kz35a`, `EK2`, `RabattVK3`, `RabattEK2`, `GSN_LeistungNr`, `UnterGrp`, `LegrVPEDruckinfo`, `LangtextNr`  FROM Artikel ";
                if (modAf.c_len(sFilter) != 0L)
                    sqlFill += " WHERE " + sFilter; 
                if (Strings.Len(sOrderBy) != 0)
                    sqlFill += " ORDER BY " + sOrderBy; 

                Fill_MySQL = Fill_MySQL_U(sqlFill);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_MySQL;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string CodeLogTeil3 = "Function Tab_ArtikelList.Fill_U "; // nur für LogTeil3
            bool Fill_MySQL_U = false;
            try
            {
                var Tab = new DataTable();
                var conn = modGlobals.dbMaterial.getConnMySQL();
                if (!Information.IsNothing(conn)) // Keine Verbindung, keine Artikel
                {
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref Tab, SQL, "Artikel", "Artikel"))
                    {
                        foreach (DataRow A in Tab.Rows)
                        {
                            {
                                var w = new Tab_Artikel();
                                w.IdentNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["IdentNr"]));
                                w.Matchcode = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Matchcode"]));
                                w.EAN = modAf.c_str(RuntimeHelpers.GetObjectValue(A["EAN"]));
                                w.WerksNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["WerksNr"]));
                                w.LfKennz = modAf.c_str(RuntimeHelpers.GetObjectValue(A["LfKennz"]));
                                w.ArtikelNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["ArtikelNr"]));
                                w.Grp = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Grp"]));
                                w.Kurztext1 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Kurztext1"]));
                                w.Kurztext2 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Kurztext2"]));
                                w.Bemerkungen = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Bemerkungen"]));
                                w.LangtextRtf = modAf.c_str(RuntimeHelpers.GetObjectValue(A["LangtextRtf"]));
                                w.kzLangtext = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["kzLangtext"]));
                                w.Langtext = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Langtext"]));
                                w.DimText = modAf.c_str(RuntimeHelpers.GetObjectValue(A["DimText"]));
                                w.PE = modAf.c_int(RuntimeHelpers.GetObjectValue(A["PE"]));
                                w.VPE = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VPE"]));
                                w.pME = modAf.c_str(RuntimeHelpers.GetObjectValue(A["ME"]));
                                w.CuRel = modAf.c_int(RuntimeHelpers.GetObjectValue(A["CuRel"]));
                                w.CuGewicht = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["CuGewicht"]));
                                w.BruttoPreis = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["BruttoPreis"]));
                                w.Rabatt = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["Rabatt"]));
                                w.NettoPreis = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["NettoPreis"]));
                                w.Stand = modAf.c_Date(RuntimeHelpers.GetObjectValue(A["Stand"]));
                                w.AutoUpdate = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["AutoUpdate"]));
                                w.HWG = modAf.c_str(RuntimeHelpers.GetObjectValue(A["HWG"]));
                                w.WG = modAf.c_str(RuntimeHelpers.GetObjectValue(A["WG"]));
                                w.RG = modAf.c_str(RuntimeHelpers.GetObjectValue(A["RG"]));
                                w.Kostenart = modAf.c_int(RuntimeHelpers.GetObjectValue(A["Kostenart"]));
                                w.VK1 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VK1"]));
                                w.VK2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VK2"]));
                                w.KzFestpreis = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzFestpreis"]));
                                w.AufschlagDM = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["AufschlagDM"]));
                                w.Aufschlag = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["Aufschlag"]));
                                w.KzCuAufschlag = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzCuAufschlag"]));
                                w.TextKennz = modAf.c_int(RuntimeHelpers.GetObjectValue(A["TextKennz"]));
                                w.FormelID = modAf.c_int(RuntimeHelpers.GetObjectValue(A["FormelID"]));
                                w.BildID = modAf.c_int(RuntimeHelpers.GetObjectValue(A["BildID"]));
                                w.BildSize = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["BildSize"]));
                                w.PosArt = modAf.c_str(RuntimeHelpers.GetObjectValue(A["PosArt"]));
                                w.Idx1 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx1"]));
                                w.Idx2 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx2"]));
                                w.Idx3 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx3"]));
                                w.Idx4 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx4"]));
                                w.Idx5 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx5"]));
                                w.Idx6 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx6"]));
                                w.Idx7 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx7"]));
                                w.Idx8 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx8"]));
                                w.Idx9 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx9"]));
                                w.Idx10 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx10"]));
                                w.idx11 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["idx11"]));
                                w.idx12 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["idx12"]));
                                w.ZusKostensatz = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["ZusKostensatz"]));
                                w.ZusKostenDM = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["ZusKostenDM"]));
                                w.ZusKostenText = modAf.c_str(RuntimeHelpers.GetObjectValue(A["ZusKostenText"]));
                                w.EK = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EK"]));
                                w.Zeitansatz = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Zeitansatz"]));
                                w.VKInclMwSt = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VKInclMwSt"]));
                                w.MaschinenGrpNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["MaschinenGrpNr"]));
                                w.KzKasse = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzKasse"]));
                                w.VK3 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VK3"]));
                                w.CuBasis = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["CuBasis"]));
                                w.KzMitarbeiterUmsatz = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzMitarbeiterUmsatz"]));
                                w.LohnMin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["LohnMin"]));
                                w.KzKostenintensiv = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzKostenintensiv"]));
                                w.EKFremd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EKFremd"]));
                                w.EKMasch = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EKMasch"]));
                                w.Hersteller = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Hersteller"]));
                                w.MaschNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["MaschNr"]));
                                w.MaschMin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["MaschMin"]));
                                w.EKMaschProStd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EKMaschProStd"]));
                                w.WerkzeugNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["WerkzeugNr"]));
                                w.BemerkungenIntern = modAf.c_str(RuntimeHelpers.GetObjectValue(A["BemerkungenIntern"]));
                                w.ErloesGrp = modAf.c_int(RuntimeHelpers.GetObjectValue(A["ErlösGrp"]));
                                w.LohnGrp = modAf.c_int(RuntimeHelpers.GetObjectValue(A["LohnGrp"]));
                                w.VKFremd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VKFremd"]));
                                w.VKMasch = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VKMasch"]));
                                w.AufschlagFremd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["AufschlagFremd"]));
                                w.AufschlagMasch = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["AufschlagMasch"]));
                                w.Kz35a = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["Kz35a"]));
                                w.EK2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EK2"]));
                                w.RabattVK3 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["RabattVK3"]));
                                w.RabattEK2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["RabattEK2"]));
                                w.GSN_LeistungNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["GSN_LeistungNr"]));
                                w.UnterGrp = modAf.c_str(RuntimeHelpers.GetObjectValue(A["UnterGrp"]));
                                w.LegrVPEDruckinfo = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["LegrVPEDruckinfo"]));
                                w.LangtextNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["LangtextNr"]));
                                Items.Add(w);
                            }
                        }

                        Fill_MySQL_U = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_MySQL_U;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string CodeLogTeil3 = "Function Tab_ArtikelList.Fill_Access " + sFilter; // nur für LogTeil3
            bool Fill_Access = false;
            try
            {
                OK = false;
                Items.Clear(); // muss wieder leer sein

                // die Access-DB hat CamelCaps
                string sqlFill = "SELECT [IdentNr], [Matchcode], [EAN], [WerksNr], [LfKennz], [ArtikelNr], [Grp], [Kurztext1], [Kurztext2], [Bemerkungen], [LangtextRtf], [kzLangtext], [Langtext], [DimText], [PE], [VPE], [ME], [CuRel], [CuGewicht], [BruttoPreis], [Rabatt], [NettoPreis], [Stand], [AutoUpdate], [HWG], [WG], [RG], [Kostenart], [VK1], [VK2], [KzFestpreis], [AufschlagDM], [Aufschlag], [KzCuAufschlag], [TextKennz], [FormelID], [BildID], [BildSize], [PosArt], [Idx1], [Idx2], [Idx3], [Idx4], [Idx5], [Idx6], [Idx7], [Idx8], [Idx9], [Idx10], [idx11], [idx12], [ZusKostensatz], [ZusKostenDM], [ZusKostenText], [EK], [Zeitansatz], [VKInclMwSt], [MaschinenGrpNr], [KzKasse], [VK3], [CuBasis], [KzMitarbeiterUmsatz], [LohnMin], [KzKostenintensiv], [EKFremd], [EKMasch], [Hersteller], [MaschNr], [MaschMin], [EKMaschProStd], [WerkzeugNr], [BemerkungenIntern], [ErlösGrp], [LohnGrp], [VKFremd], [VKMasch], [AufschlagFremd], [AufschlagMasch], [Kz35a], [EK2], [RabattVK3], [RabattEK2], [GSN_LeistungNr], [UnterGrp], [LegrVPEDruckinfo], [LangtextNr]  FROM Artikel ";
                if (modAf.c_len(sFilter) != 0L)
                    sqlFill += " WHERE " + sFilter; 
                if (Strings.Len(sOrderBy) != 0)
                    sqlFill += " ORDER BY " + sOrderBy; 

                Fill_Access = Fill_Access_U(sqlFill);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_Access;
        }

        public bool Fill_Access_U(string SQL)
        {
            string CodeLogTeil3 = "Function Tab_ArtikelList.Fill_Access_U "; // nur für LogTeil3
            bool Fill_Access_U = false;
            try
            {
                // die Access-DB hat CamelCaps
                var Tab = new DataTable();
                var conn = modGlobals.dbMaterial.getConnOleDB();
                if (!Information.IsNothing(conn)) // Keine Verbindung, keine Artikel
                {
                    if (modDB.DT_FromSQL_Access(ref conn, ref Tab, SQL, "Artikel", "Artikel"))
                    {
                        foreach (DataRow A in Tab.Rows)
                        {
                            {
                                var w = new Tab_Artikel();
                                w.IdentNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["IdentNr"]));
                                w.Matchcode = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Matchcode"]));
                                w.EAN = modAf.c_str(RuntimeHelpers.GetObjectValue(A["EAN"]));
                                w.WerksNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["WerksNr"]));
                                w.LfKennz = modAf.c_str(RuntimeHelpers.GetObjectValue(A["LfKennz"]));
                                w.ArtikelNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["ArtikelNr"]));
                                w.Grp = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Grp"]));
                                w.Kurztext1 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Kurztext1"]));
                                w.Kurztext2 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Kurztext2"]));
                                w.Bemerkungen = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Bemerkungen"]));
                                w.LangtextRtf = modAf.c_str(RuntimeHelpers.GetObjectValue(A["LangtextRtf"]));
                                w.kzLangtext = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["kzLangtext"]));
                                w.Langtext = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Langtext"]));
                                w.DimText = modAf.c_str(RuntimeHelpers.GetObjectValue(A["DimText"]));
                                w.PE = modAf.c_int(RuntimeHelpers.GetObjectValue(A["PE"]));
                                w.VPE = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VPE"]));
                                w.pME = modAf.c_str(RuntimeHelpers.GetObjectValue(A["ME"]));
                                w.CuRel = modAf.c_int(RuntimeHelpers.GetObjectValue(A["CuRel"]));
                                w.CuGewicht = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["CuGewicht"]));
                                w.BruttoPreis = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["BruttoPreis"]));
                                w.Rabatt = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["Rabatt"]));
                                w.NettoPreis = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["NettoPreis"]));
                                w.Stand = modAf.c_Date(RuntimeHelpers.GetObjectValue(A["Stand"]));
                                w.AutoUpdate = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["AutoUpdate"]));
                                w.HWG = modAf.c_str(RuntimeHelpers.GetObjectValue(A["HWG"]));
                                w.WG = modAf.c_str(RuntimeHelpers.GetObjectValue(A["WG"]));
                                w.RG = modAf.c_str(RuntimeHelpers.GetObjectValue(A["RG"]));
                                w.Kostenart = modAf.c_int(RuntimeHelpers.GetObjectValue(A["Kostenart"]));
                                w.VK1 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VK1"]));
                                w.VK2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VK2"]));
                                w.KzFestpreis = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzFestpreis"]));
                                w.AufschlagDM = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["AufschlagDM"]));
                                w.Aufschlag = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["Aufschlag"]));
                                w.KzCuAufschlag = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzCuAufschlag"]));
                                w.TextKennz = modAf.c_int(RuntimeHelpers.GetObjectValue(A["TextKennz"]));
                                w.FormelID = modAf.c_int(RuntimeHelpers.GetObjectValue(A["FormelID"]));
                                w.BildID = modAf.c_int(RuntimeHelpers.GetObjectValue(A["BildID"]));
                                w.BildSize = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["BildSize"]));
                                w.PosArt = modAf.c_str(RuntimeHelpers.GetObjectValue(A["PosArt"]));
                                w.Idx1 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx1"]));
                                w.Idx2 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx2"]));
                                w.Idx3 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx3"]));
                                w.Idx4 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx4"]));
                                w.Idx5 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx5"]));
                                w.Idx6 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx6"]));
                                w.Idx7 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx7"]));
                                w.Idx8 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx8"]));
                                w.Idx9 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx9"]));
                                w.Idx10 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Idx10"]));
                                w.idx11 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["idx11"]));
                                w.idx12 = modAf.c_str(RuntimeHelpers.GetObjectValue(A["idx12"]));
                                w.ZusKostensatz = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["ZusKostensatz"]));
                                w.ZusKostenDM = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["ZusKostenDM"]));
                                w.ZusKostenText = modAf.c_str(RuntimeHelpers.GetObjectValue(A["ZusKostenText"]));
                                w.EK = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EK"]));
                                w.Zeitansatz = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Zeitansatz"]));
                                w.VKInclMwSt = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VKInclMwSt"]));
                                w.MaschinenGrpNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["MaschinenGrpNr"]));
                                w.KzKasse = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzKasse"]));
                                w.VK3 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VK3"]));
                                w.CuBasis = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["CuBasis"]));
                                w.KzMitarbeiterUmsatz = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzMitarbeiterUmsatz"]));
                                w.LohnMin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["LohnMin"]));
                                w.KzKostenintensiv = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["KzKostenintensiv"]));
                                w.EKFremd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EKFremd"]));
                                w.EKMasch = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EKMasch"]));
                                w.Hersteller = modAf.c_str(RuntimeHelpers.GetObjectValue(A["Hersteller"]));
                                w.MaschNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["MaschNr"]));
                                w.MaschMin = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["MaschMin"]));
                                w.EKMaschProStd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EKMaschProStd"]));
                                w.WerkzeugNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["WerkzeugNr"]));
                                w.BemerkungenIntern = modAf.c_str(RuntimeHelpers.GetObjectValue(A["BemerkungenIntern"]));
                                w.ErloesGrp = modAf.c_int(RuntimeHelpers.GetObjectValue(A["ErlösGrp"]));
                                w.LohnGrp = modAf.c_int(RuntimeHelpers.GetObjectValue(A["LohnGrp"]));
                                w.VKFremd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VKFremd"]));
                                w.VKMasch = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["VKMasch"]));
                                w.AufschlagFremd = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["AufschlagFremd"]));
                                w.AufschlagMasch = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["AufschlagMasch"]));
                                w.Kz35a = modAf.c_bool(RuntimeHelpers.GetObjectValue(A["Kz35a"]));
                                w.EK2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["EK2"]));
                                w.RabattVK3 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["RabattVK3"]));
                                w.RabattEK2 = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["RabattEK2"]));
                                w.GSN_LeistungNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["GSN_LeistungNr"]));
                                w.UnterGrp = modAf.c_str(RuntimeHelpers.GetObjectValue(A["UnterGrp"]));
                                w.LegrVPEDruckinfo = modAf.c_dbl(RuntimeHelpers.GetObjectValue(A["LegrVPEDruckinfo"]));
                                w.LangtextNr = modAf.c_str(RuntimeHelpers.GetObjectValue(A["LangtextNr"]));
                                Items.Add(w);
                            }
                        }

                        Fill_Access_U = true;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return Fill_Access_U;
        }
    }

}
