using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia
{
    public class IniFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> mSections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public string FileName;
        public bool ReadOK;

        public IniFile(string sFileName)
        {
            FileName = sFileName;
            ReadOK = Read();
        }

        private bool Read()
        {
            bool result = false;
            try
            {
                if (!modAf.File_isExist(FileName))
                    return result;

                Dictionary<string, string> section = null;
                foreach (string sRaw in File.ReadAllLines(FileName))
                {
                    string sLine = sRaw.Trim();
                    if (Strings.Len(sLine) == 0 || sLine.StartsWith(";"))
                        continue;

                    if (sLine.StartsWith("[") && sLine.EndsWith("]"))
                    {
                        string sName = sLine.Substring(1, sLine.Length - 2).Trim();
                        if (!mSections.TryGetValue(sName, out section))
                        {
                            section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                            mSections[sName] = section;
                        }
                    }
                    else if (section != null && sLine.Contains("="))
                    {
                        int pos = sLine.IndexOf('=');
                        section[sLine.Substring(0, pos).Trim()] = sLine.Substring(pos + 1).Trim();
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        public string GetValue(string sSection, string sKey, string sDefault = "")
        {
            if (mSections.TryGetValue(sSection, out var section) && section.TryGetValue(sKey, out var sValue))
                return sValue;
            return sDefault;
        }

        /// <summary>
        /// Verbindungszeichenfolge für eine MySQL-Datenbank aus der Sektion [MySQL]
        /// </summary>
        public string GetConnStrMySQL(string database)
        {
            return "Server=" + GetValue("MySQL", "Server") +
                   ";Port=" + GetValue("MySQL", "Port", "3306") +
                   ";Database=" + database +
                   ";Uid=" + GetValue("MySQL", "User") +
                   ";Pwd=" + GetValue("MySQL", "Password") +
                   ";SslMode=Disabled;CharSet=utf8mb4;AllowPublicKeyRetrieval=true;Convert Zero Datetime=true";
        }
    }
}
