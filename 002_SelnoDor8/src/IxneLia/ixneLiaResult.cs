using System;

namespace IxneLia
{
    public class ixneLiaResult
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par4;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par5;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par6;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par7;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par8;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _par9;

        public string par0 { get => _par0; set => _par0 = value; }
        public string par1 { get => _par1; set => _par1 = value; }
        public string par2 { get => _par2; set => _par2 = value; }
        public string par3 { get => _par3; set => _par3 = value; }
        public string par4 { get => _par4; set => _par4 = value; }
        public string par5 { get => _par5; set => _par5 = value; }
        public string par6 { get => _par6; set => _par6 = value; }
        public string par7 { get => _par7; set => _par7 = value; }
        public string par8 { get => _par8; set => _par8 = value; }
        public string par9 { get => _par9; set => _par9 = value; }

        public ixneLiaResult()
        {
            par0 = "";
            par1 = "";
            par2 = "";
            par3 = "";
            par4 = "";
            par5 = "";
            par6 = "";
            par7 = "";
            par8 = "";
            par9 = "";
        }

        public bool isOK
        {
            get
            {
                if (string.Compare(par0, "OK", true) == 0)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    par0 = "OK";
                else
                    par0 = "";
            }
        }

        public string ErrorMsg
        {
            get
            {
                if (string.Compare(par0, "Error", true) == 0)
                    return par1;
                else
                    return "";
            }
            set
            {
                if (modAf.c_len(value) != 0)
                {
                    par0 = "Error";
                    par1 = value;
                }
                else
                {
                    par0 = "";
                    par1 = "";
                }
            }
        }

        public bool write()
        {
            bool functionReturnValue = false;
            try
            {
                string sx = getString();
                modAf.File_WriteAllText(modGlobals.cEinst.FileName_Response, sx, false);
            }
            catch (Exception e)
            {
                Exception ex = e;
            }
            return functionReturnValue;
        }

        public string getString()
        {
            string functionReturnValue = "";
            try
            {
                string s1 = par1;
                string s2 = modGlobals.GetErrors();
                if (!string.IsNullOrEmpty(s2))
                    s1 = modAf.str_sNLNLs(s1, s2, 0);
                functionReturnValue = par0 + "|" + s1 + "|" + par2 + "|" + par3 + "|" + par4 + "|" + par5 + "|" + par6 + "|" + par7 + "|" + par8 + "|" + par9;
            }
            catch (Exception e)
            {
                Exception ex = e;
            }
            return functionReturnValue;
        }
    }
}
