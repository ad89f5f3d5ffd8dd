using System;
using System.Data.SQLite;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Mob_KdnObj
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FillOK;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjKdnNr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Objekt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjSuchbegriff;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjAnrede;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjName1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjName2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjName3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjStrasse;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjPLZ;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjOrt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjAnsprechpartner;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjTel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjTel2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjTel3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjMail;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjBemerkungen;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjHinweis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjBreitengrad;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ObjLaengengrad;

        public const string sqlCreate = "CREATE TABLE KdnObj (ObjKdnNr TEXT, " +
                                        "Objekt TEXT COLLATE NOCASE, " +
                                        "ObjSuchbegriff TEXT COLLATE NOCASE, " +
                                        "ObjAnrede TEXT, " +
                                        "ObjName1 TEXT COLLATE NOCASE, " +
                                        "ObjName2 TEXT COLLATE NOCASE, " +
                                        "ObjName3 TEXT COLLATE NOCASE, " +
                                        "ObjStrasse TEXT COLLATE NOCASE, " +
                                        "ObjPLZ TEXT, " +
                                        "ObjOrt TEXT COLLATE NOCASE, " +
                                        "ObjAnsprechpartner TEXT, " +
                                        "ObjTel1 TEXT, " +
                                        "ObjTel2 TEXT, " +
                                        "ObjTel3 TEXT, " +
                                        "ObjMail TEXT, " +
                                        "ObjBemerkungen TEXT, " +
                                        "ObjHinweis TEXT, " +
                                        "ObjBreitengrad TEXT, " +
                                        "ObjLaengengrad TEXT, " +
                                        " PRIMARY KEY (ObjKdnNr, Objekt));";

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

        public string ObjKdnNr
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjKdnNr;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjKdnNr = value;
            }
        }

        public string Objekt
        {
            [DebuggerStepThrough]
            get
            {
                return _Objekt;
            }

            [DebuggerStepThrough]
            set
            {
                _Objekt = value;
            }
        }

        public string ObjSuchbegriff
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjSuchbegriff;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjSuchbegriff = value;
            }
        }

        public string ObjAnrede
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjAnrede;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjAnrede = value;
            }
        }

        public string ObjName1
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjName1;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjName1 = value;
            }
        }

        public string ObjName2
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjName2;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjName2 = value;
            }
        }

        public string ObjName3
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjName3;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjName3 = value;
            }
        }

        public string ObjStrasse
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjStrasse;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjStrasse = value;
            }
        }

        public string ObjPLZ
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjPLZ;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjPLZ = value;
            }
        }

        public string ObjOrt
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjOrt;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjOrt = value;
            }
        }

        public string ObjAnsprechpartner
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjAnsprechpartner;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjAnsprechpartner = value;
            }
        }

        public string ObjTel1
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjTel1;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjTel1 = value;
            }
        }

        public string ObjTel2
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjTel2;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjTel2 = value;
            }
        }

        public string ObjTel3
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjTel3;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjTel3 = value;
            }
        }

        public string ObjMail
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjMail;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjMail = value;
            }
        }

        public string ObjBemerkungen
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjBemerkungen;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjBemerkungen = value;
            }
        }

        public string ObjHinweis
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjHinweis;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjHinweis = value;
            }
        }

        public string ObjBreitengrad
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjBreitengrad;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjBreitengrad = value;
            }
        }

        public string ObjLaengengrad
        {
            [DebuggerStepThrough]
            get
            {
                return _ObjLaengengrad;
            }

            [DebuggerStepThrough]
            set
            {
                _ObjLaengengrad = value;
            }
        }

        public Mob_KdnObj()
        {
            FillOK = false;
            ObjKdnNr = "";
            Objekt = "";
            ObjSuchbegriff = "";
            ObjAnrede = "";
            ObjName1 = "";
            ObjName2 = "";
            ObjName3 = "";
            ObjStrasse = "";
            ObjPLZ = "";
            ObjOrt = "";
            ObjAnsprechpartner = "";
            ObjTel1 = "";
            ObjTel2 = "";
            ObjTel3 = "";
            ObjMail = "";
            ObjBemerkungen = "";
            ObjHinweis = "";
            ObjBreitengrad = "";
            ObjLaengengrad = "";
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
                string cmdText = "INSERT INTO KdnObj (ObjKdnNr, Objekt, ObjSuchbegriff, ObjAnrede, ObjName1, ObjName2, ObjName3, ObjStrasse, ObjPLZ, ObjOrt, ObjAnsprechpartner, ObjTel1, ObjTel2, ObjTel3, ObjMail, ObjBemerkungen, ObjHinweis, ObjBreitengrad, ObjLaengengrad) VALUES (@ObjKdnNr, @Objekt, @ObjSuchbegriff, @ObjAnrede, @ObjName1, @ObjName2, @ObjName3, @ObjStrasse, @ObjPLZ, @ObjOrt, @ObjAnsprechpartner, @ObjTel1, @ObjTel2, @ObjTel3, @ObjMail, @ObjBemerkungen, @ObjHinweis, @ObjBreitengrad, @ObjLaengengrad)";
                using (SQLiteCommand cmd = new SQLiteCommand(cmdText, connSQLite))
                {
                    // Parameter setzen
                    cmd.Parameters.AddWithValue("@ObjKdnNr", ObjKdnNr);
                    cmd.Parameters.AddWithValue("@Objekt", Objekt);
                    cmd.Parameters.AddWithValue("@ObjSuchbegriff", ObjSuchbegriff);
                    cmd.Parameters.AddWithValue("@ObjAnrede", ObjAnrede);
                    cmd.Parameters.AddWithValue("@ObjName1", ObjName1);
                    cmd.Parameters.AddWithValue("@ObjName2", ObjName2);
                    cmd.Parameters.AddWithValue("@ObjName3", ObjName3);
                    cmd.Parameters.AddWithValue("@ObjStrasse", ObjStrasse);
                    cmd.Parameters.AddWithValue("@ObjPLZ", ObjPLZ);
                    cmd.Parameters.AddWithValue("@ObjOrt", ObjOrt);
                    cmd.Parameters.AddWithValue("@ObjAnsprechpartner", ObjAnsprechpartner);
                    cmd.Parameters.AddWithValue("@ObjTel1", ObjTel1);
                    cmd.Parameters.AddWithValue("@ObjTel2", ObjTel2);
                    cmd.Parameters.AddWithValue("@ObjTel3", ObjTel3);
                    cmd.Parameters.AddWithValue("@ObjMail", ObjMail);
                    cmd.Parameters.AddWithValue("@ObjBemerkungen", ObjBemerkungen);
                    cmd.Parameters.AddWithValue("@ObjHinweis", ObjHinweis);
                    cmd.Parameters.AddWithValue("@ObjBreitengrad", ObjBreitengrad);
                    cmd.Parameters.AddWithValue("@ObjLaengengrad", ObjLaengengrad);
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
