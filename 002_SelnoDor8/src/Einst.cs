using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class Einst
    {
        #region Eigenschaften

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DebugModus = false;

        public bool DebugModus
        {
            get { return _DebugModus; }
            set { _DebugModus = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _Version = null;

        public object Version
        {
            get { return _Version; }
        }

        #endregion

        public string logAktion;
        public string logTabelle;
        public string logKey;
        public int logMitarbNr;

        public string FileName_Request;
        public string FileName_Response;
        public string[] FileArgs;
        public string PathTemp;
        public string PathHandwerk;
        public string sGruppe;
        public string sAction;
        public int timeoutSec;
        public int DaysToDeleteErrorFiles;

        public Einst()
        {
            DebugModus = false;

            _Version = modAf.c_left(Application.ProductVersion, 3);

            logTabelle = "";
            logKey = "";
            logMitarbNr = 0;

            FileName_Request = string.Empty;
            FileName_Response = string.Empty;
            PathTemp = string.Empty;
            PathHandwerk = string.Empty;
            sGruppe = string.Empty;
            sAction = string.Empty;
            timeoutSec = 0;
            DaysToDeleteErrorFiles = 7;

            Start();        // autostart !!
        }

        private bool Start()
        {
            bool result = false;

            try
            {
                bool ok = false;

                ok = Start_Read_CommandLine();
                if (ok)
                    ok = Start_Read_FileArgs();

                result = ok;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool Start_Read_CommandLine()
        {
            var result = false;
            try
            {
                foreach (string FileNameFullPath in IxneLia.My.MyProject.Application.CommandLineArgs)
                    FileName_Request = FileNameFullPath;

                if (Operators.CompareString(FileName_Request, "", TextCompare: true) == 0)
                {
                    return result;
                }
                else
                {
                    FileName_Response = Strings.Replace(FileName_Request, "Request", "Response", 1, -1, CompareMethod.Text);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool Start_Read_FileArgs()
        {
            var result = false;
            try
            {
                string sRequestTotal = System.IO.File.ReadAllText(FileName_Request);
                result = Start_Read_FileArgsU(sRequestTotal, false);
            }
            catch (Exception ex)
            {

            }

            return result;
        }

        public bool Start_Read_FileArgsU(string sRequest, bool bNoDebug)
        {
            var result = false;
            try
            {
                if (bNoDebug)
                    FileName_Request = "";

                if (Operators.CompareString(FileName_Request, "Debug", TextCompare: true) == 0)
                {
                    sRequest = ("d:\\pns2000\\|d:\\pns2000\\handwerk\\|Debug|||||||||||||||");
                    FileArgs = Strings.Split(sRequest, "|", -1, CompareMethod.Text);
                    DebugModus = true;

                    PathTemp = FileArgs[0] + "Temp\\";
                    PathHandwerk = FileArgs[1];
                    sGruppe = FileArgs[2];
                    sAction = FileArgs[3];
                }
                else
                {
                    FileArgs = Strings.Split(sRequest, "|", -1, CompareMethod.Text);
                }

                PathTemp = FileArgs[0] + "Temp" + System.IO.Path.DirectorySeparatorChar;
                PathHandwerk = FileArgs[1];
                sGruppe = FileArgs[2];
                sAction = FileArgs[3];
                timeoutSec = modAf.c_int(FileArgs[16]);

                if (Strings.Len(sAction) != 0)
                    result = true;
            }
            catch (Exception ex)
            {
            }

            return result;
        }

        public bool Read_Weitere()
        {
            var result = false;
            try
            {
                var ok = false;

                modGlobals.cIniFile = new IniFile(PathHandwerk + "hw2000.ini");
                if (modGlobals.cIniFile.ReadOK)
                    ok = true;

                if (ok)
                {
                    modDB.DB_Check_Init("SET");
                    // Optionen
                    Read_All_3_Optionen();

                    // Stdrdwerte
                    result = Read_All_4_Stdrdwerte();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool Read_All_2_hw2000_INI()
        {
            var result = false;
            try
            {
                string file = PathHandwerk + "hw2000.ini";
                modGlobals.cIniFile = new IniFile(file);

                result = modGlobals.cIniFile.ReadOK;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        public bool Read_All_3_Optionen()
        {
            var result = false;
            try
            {
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool Read_All_4_Stdrdwerte()
        {
            var result = false;
            try
            {
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }

        private bool Read_All_5_DBWerte()
        {
            var result = false;
            try
            {
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }

            return result;
        }
    }
}
