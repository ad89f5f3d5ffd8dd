using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;

namespace IxneLia
{
    /// <summary>
    /// Liste der Bilder für die Artikelnummer.
    /// </summary>
    public class Tab_ArtikelOMDPicturesList : Tab_ArtikelOMDPicturesList_Base
    {
        public Tab_ArtikelOMDPicturesList(string sFilter, string sOrderBy = "") : base(sFilter, sOrderBy)
        {
        }
    }

    public abstract class Tab_ArtikelOMDPicturesList_Base
    {
        public string DBGrp { get; set; }

        public bool OK { get; set; }

        public List<Tab_ArtikelOMDPictures> Items { get; set; }

        public Tab_ArtikelOMDPicturesList_Base(string sFilter, string sOrderBy = "")
        {
            DBGrp = "SET";
            OK = false;
            Items = new List<Tab_ArtikelOMDPictures>();

            string sSQLUUUEinbau = "Sub Tab_ArtikelOMDPicturesList.new " + sFilter;
            try
            {
                modDB.DB_Check_Init(DBGrp);
                Fill(sFilter, sOrderBy);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        public bool Fill(string sFilter, string sOrderBy = "")
        {
            string sModul = "Function Tab_ArtikelOMDPicturesList.Fill ";
            bool FillRet = false;
            try
            {
                if (modGlobals.dbSet.IsMySQL)
                {
                    FillRet = Fill_MySQL(sFilter, sOrderBy);
                }
                else
                {
                    FillRet = Fill_Access(sFilter, sOrderBy);
                }
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            return FillRet;
        }

        private bool Fill_MySQL(string sFilter, string sOrderBy = "")
        {
            string sModul = "Function Tab_ArtikelOMDPicturesList.Fill " + sFilter;
            bool Fill_MySQLRet = false;
            try
            {
                OK = false;
                Items.Clear();
                string sSQL = "SELECT `GUID`, `IdentNr`, `url`, `urlThumbnail`, `type`, `use`, `substituteId`, `description`, `sortOrder`, `size`, `filename`, `OMDTime`, `BildID`,  ";
                sSQL = sSQL + " DownloadTime, Beschreibung, DateiEndung ";
                sSQL += " FROM ArtikelOMDPictures ";

                if (modAf.c_len(sFilter) != 0L)
                {
                    sSQL = sSQL + " WHERE " + sFilter;
                }

                if (Strings.Len(sOrderBy) != 0)
                {
                    sSQL = sSQL + " ORDER BY " + sOrderBy;
                }

                Fill_MySQL_U(sSQL);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return Fill_MySQLRet;
        }

        public bool Fill_MySQL_U(string SQL)
        {
            string sModul = "Function Tab_ArtikelOMDPicturesList.Fill_U ";
            bool Fill_UUEinbauRet = false;
            try
            {
                var dt = new DataTable();
                var conn = modGlobals.dbSet.getConnMySQL();
                if (conn != null)
                    if (modDB.DT_FromSQL_MySQL(ref conn, ref dt, SQL, "ArtikelOMDPictures", "ArtikelOMDPictures"))
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            var itm = new Tab_ArtikelOMDPictures
                            {
                                GUID = modAf.c_str(row["GUID"]),
                                IdentNr = modAf.c_str(row["IdentNr"]),
                                url = modAf.c_str(row["url"]),
                                urlThumbnail = modAf.c_str(row["urlThumbnail"]),
                                type = modAf.c_str(row["type"]),
                                use = modAf.c_str(row["use"]),
                                substituteId = modAf.c_bool(row["substituteId"]),
                                description = modAf.c_str(row["description"]),
                                sortOrder = modAf.c_int(row["sortOrder"]),
                                size = modAf.c_int(row["size"]),
                                filename = modAf.c_str(row["filename"]),
                                OMDTime = modAf.c_Date(row["OMDTime"]),
                                BildID = modAf.c_int(row["BildID"]),
                                DownloadTime = modAf.c_Date(row["DownloadTime"]),
                                Beschreibung = modAf.c_str(row["Beschreibung"]),
                                DateiEndung = modAf.c_str(row["DateiEndung"]),
                            };
                            Items.Add(itm);
                        }
                        ;
                        Fill_UUEinbauRet = true;
                    }
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return Fill_UUEinbauRet;
        }

        private bool Fill_Access(string sFilter, string sOrderBy = "")
        {
            string sModul = "Function Tab_ArtikelOMDPicturesList.Fill_Access " + sFilter;
            bool Fill_AccessRet = false;
            try
            {
                OK = false;
                Items.Clear();
                string sSQL = "SELECT [GUID], [IdentNr], [url], [urlThumbnail], [type], [use], [substituteId], [description], [sortOrder], [size], [filename], [OMDTime], [BildID],  ";
                sSQL = sSQL + " DownloadTime, Beschreibung, DateiEndung ";
                sSQL += " FROM ArtikelOMDPictures ";

                if (modAf.c_len(sFilter) != 0L)
                {
                    sSQL = sSQL + " WHERE " + sFilter;
                }

                if (Strings.Len(sOrderBy) != 0)
                {
                    sSQL = sSQL + " ORDER BY " + sOrderBy;
                }

                Fill_Access_U(sSQL);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return Fill_AccessRet;
        }

        public bool Fill_Access_U(string SQL)
        {
            string sModul = "Function Tab_ArtikelOMDPicturesList.Fill_Access_U ";
            bool Fill_UUEinbauRet = false;
            try
            {
                var dt = new DataTable();
                var conn = modGlobals.dbSet.getConnOleDB();
                if (conn != null)
                    if (modDB.DT_FromSQL_Access(ref conn, ref dt, SQL, "ArtikelOMDPictures", "ArtikelOMDPictures"))
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            var itm = new Tab_ArtikelOMDPictures
                            {
                                GUID = modAf.c_str(row["GUID"]),
                                IdentNr = modAf.c_str(row["IdentNr"]),
                                url = modAf.c_str(row["url"]),
                                urlThumbnail = modAf.c_str(row["urlThumbnail"]),
                                type = modAf.c_str(row["type"]),
                                use = modAf.c_str(row["use"]),
                                substituteId = modAf.c_bool(row["substituteId"]),
                                description = modAf.c_str(row["description"]),
                                sortOrder = modAf.c_int(row["sortOrder"]),
                                size = modAf.c_int(row["size"]),
                                filename = modAf.c_str(row["filename"]),
                                OMDTime = modAf.c_Date(row["OMDTime"]),
                                BildID = modAf.c_int(row["BildID"]),
                                DownloadTime = modAf.c_Date(row["DownloadTime"]),
                                Beschreibung = modAf.c_str(row["Beschreibung"]),
                                DateiEndung = modAf.c_str(row["DateiEndung"]),
                            };
                            Items.Add(itm);
                        }
                        ;
                        Fill_UUEinbauRet = true;
                    }
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                modSonst.msgError(ex2);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return Fill_UUEinbauRet;
        }
    }
}
