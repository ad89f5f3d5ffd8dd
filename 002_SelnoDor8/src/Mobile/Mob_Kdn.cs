using System;
using System.Data.SQLite;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Mob_Kdn
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FillOK;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnNr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnSuchbegriff;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnAnrede;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnName1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnName2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnName3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnStrasse;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnPLZ;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnOrt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnTel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnTel2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnTel3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnMail;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnAnsprechpartner;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnBemerkungen;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KdnHinweis;

        public const string sqlCreate = "CREATE TABLE Kdn (KdnNr TEXT, " +
                                        "KdnSuchbegriff TEXT COLLATE NOCASE, " +
                                        "KdnAnrede TEXT, " +
                                        "KdnName1 TEXT  COLLATE NOCASE, " +
                                        "KdnName2 TEXT  COLLATE NOCASE, " +
                                        "KdnName3 TEXT  COLLATE NOCASE, " +
                                        "KdnStrasse TEXT  COLLATE NOCASE, " +
                                        "KdnPLZ TEXT, " +
                                        "KdnOrt TEXT COLLATE NOCASE, " +
                                        "KdnTel1 TEXT, " +
                                        "KdnTel2 TEXT, " +
                                        "KdnTel3 TEXT, " +
                                        "KdnMail TEXT, " +
                                        "KdnAnsprechpartner TEXT, " +
                                        "KdnBemerkungen TEXT, " +
                                        "KdnHinweis TEXT, " +
                                        " PRIMARY KEY (KdnNr));";

        public bool FillOK
        {
            [DebuggerStepThrough]
            get
            {
                return _FillOK;
            }

            [DebuggerStepThrough]
            set
            {
                _FillOK = value;
            }
        }

        public string KdnNr
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnNr;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnNr = value;
            }
        }

        public string KdnSuchbegriff
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnSuchbegriff;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnSuchbegriff = value;
            }
        }

        public string KdnAnrede
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnAnrede;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnAnrede = value;
            }
        }

        public string KdnName1
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnName1;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnName1 = value;
            }
        }

        public string KdnName2
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnName2;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnName2 = value;
            }
        }

        public string KdnName3
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnName3;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnName3 = value;
            }
        }

        public string KdnStrasse
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnStrasse;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnStrasse = value;
            }
        }

        public string KdnPLZ
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnPLZ;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnPLZ = value;
            }
        }

        public string KdnOrt
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnOrt;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnOrt = value;
            }
        }

        public string KdnTel1
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnTel1;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnTel1 = value;
            }
        }

        public string KdnTel2
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnTel2;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnTel2 = value;
            }
        }

        public string KdnTel3
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnTel3;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnTel3 = value;
            }
        }

        public string KdnMail
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnMail;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnMail = value;
            }
        }

        public string KdnAnsprechpartner
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnAnsprechpartner;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnAnsprechpartner = value;
            }
        }

        public string KdnBemerkungen
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnBemerkungen;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnBemerkungen = value;
            }
        }

        public string KdnHinweis
        {
            [DebuggerStepThrough]
            get
            {
                return _KdnHinweis;
            }

            [DebuggerStepThrough]
            set
            {
                _KdnHinweis = value;
            }
        }

        public Mob_Kdn()
        {
            FillOK = false;
            KdnNr = "";
            KdnSuchbegriff = "";
            KdnAnrede = "";
            KdnName1 = "";
            KdnName2 = "";
            KdnName3 = "";
            KdnStrasse = "";
            KdnPLZ = "";
            KdnOrt = "";
            KdnTel1 = "";
            KdnTel2 = "";
            KdnTel3 = "";
            KdnMail = "";
            KdnAnsprechpartner = "";
            KdnBemerkungen = "";
            KdnHinweis = "";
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
            string functionReturnValue = "Function Mob_anlagen.insertSQLite ";
            bool result = false;
            try
            {
                string cmdText = "INSERT INTO Kdn (KdnNr, KdnSuchbegriff, KdnAnrede, KdnName1, KdnName2, KdnName3, KdnStrasse, KdnPLZ, KdnOrt, KdnTel1, KdnTel2, KdnTel3, KdnMail, KdnAnsprechpartner, KdnBemerkungen, KdnHinweis) VALUES (@KdnNr, @KdnSuchbegriff, @KdnAnrede, @KdnName1, @KdnName2, @KdnName3, @KdnStrasse, @KdnPLZ, @KdnOrt, @KdnTel1, @KdnTel2, @KdnTel3, @KdnMail, @KdnAnsprechpartner, @KdnBemerkungen, @KdnHinweis)";
                using (SQLiteCommand cmd = new SQLiteCommand(cmdText, connSQLite))
                {
                    // Parameter setzen
                    cmd.Parameters.AddWithValue("@KdnNr", KdnNr);
                    cmd.Parameters.AddWithValue("@KdnSuchbegriff", KdnSuchbegriff);
                    cmd.Parameters.AddWithValue("@KdnAnrede", KdnAnrede);
                    cmd.Parameters.AddWithValue("@KdnName1", KdnName1);
                    cmd.Parameters.AddWithValue("@KdnName2", KdnName2);
                    cmd.Parameters.AddWithValue("@KdnName3", KdnName3);
                    cmd.Parameters.AddWithValue("@KdnStrasse", KdnStrasse);
                    cmd.Parameters.AddWithValue("@KdnPLZ", KdnPLZ);
                    cmd.Parameters.AddWithValue("@KdnOrt", KdnOrt);
                    cmd.Parameters.AddWithValue("@KdnTel1", KdnTel1);
                    cmd.Parameters.AddWithValue("@KdnTel2", KdnTel2);
                    cmd.Parameters.AddWithValue("@KdnTel3", KdnTel3);
                    cmd.Parameters.AddWithValue("@KdnMail", KdnMail);
                    cmd.Parameters.AddWithValue("@KdnAnsprechpartner", KdnAnsprechpartner);
                    cmd.Parameters.AddWithValue("@KdnBemerkungen", KdnBemerkungen);
                    cmd.Parameters.AddWithValue("@KdnHinweis", KdnHinweis);
                    try
                    {
                        cmd.ExecuteScalar();
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Exception ex2 = ex;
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

        public static bool createTable(SQLiteConnection connSQLite)
        {
            bool result = false;
            try
            {
                result = modSQLite.ExecuteNonQuery(connSQLite, sqlCreate);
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
