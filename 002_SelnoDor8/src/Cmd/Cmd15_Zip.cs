using System;
using System.Linq;

using System.Net.Http;
using System.IO;
using System.Windows.Forms;

using System.IO.Compression;  // zip

namespace IxneLia
{
    public class Cmd15_Zip
    {
        public Cmd15_Zip()
        {
            try
            {
            }
            catch (Exception ex)
            {
                var tmpEx = ex;
            }
        }

        public static ixneLiaResult CreateZipFromFolder(string sFolder, string zipFile, bool bFastest)
        {
            var result = new ixneLiaResult();
            try
            {
                CompressionLevel _compressionLevel;
                if (bFastest) _compressionLevel = CompressionLevel.Fastest;
                else _compressionLevel = CompressionLevel.Optimal;

                ZipFile.CreateFromDirectory(sFolder, zipFile, _compressionLevel, true);
                result.isOK = true;
            }
            catch (Exception ex)
            {
                var tmpEx = ex;

                result.ErrorMsg = ex.Message;
            }
            return result;
        }



        public static ixneLiaResult AddFiles(string zipFile, string sFileList, string sZipFolder, bool bFastest, bool bProbar1 = true)
        {
            var result = new ixneLiaResult();
            try
            {
                var aList = sFileList.Split(new[] { ";" }, StringSplitOptions.None);
                var iFiles = aList.Count();
                if (bProbar1) modGlobals.ProBar1_set("ZipDatei erzeugen ... " + zipFile, 1, 2);


                CompressionLevel _compressionLevel;
                if (bFastest) _compressionLevel = CompressionLevel.Fastest;
                else _compressionLevel = CompressionLevel.Optimal;

                if (System.IO.File.Exists(zipFile) == false)
                {
                    using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipFile, ZipArchiveMode.Create))
                    {
                        int i = 0;
                        foreach (var _file in aList)
                        {
                            i += 1;
                            modGlobals.ProBar2_set("Komprimiere " + _file, i, iFiles + 1, false);

                            archive.CreateEntryFromFile(_file, Path.Combine(sZipFolder, Path.GetFileName(_file)).Replace('\\', '/'), _compressionLevel);
                        }
                    }
                }
                else
                {
                    using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipFile, ZipArchiveMode.Update))
                    {
                        int i = 0;
                        foreach (var _file in aList)
                        {
                            i += 1;
                            modGlobals.ProBar2_set("Komprimiere " + _file, i, iFiles + 1, false);
                            archive.CreateEntryFromFile(_file, Path.Combine(sZipFolder, Path.GetFileName(_file)).Replace('\\', '/'), _compressionLevel);
                        }
                    }
                }

                if (bProbar1)
                {
                    modGlobals.ProBar1_set("ZipDatei erzeugt: " + zipFile, 0, 2);
                    modGlobals.ProBar2_set("", 0, 2, false);
                }
                result.isOK = true;
            }
            catch (Exception ex)
            {
                var tmpEx = ex;

                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult AddFilesFromFolder(string zipFile, string sFolder, string sZipFolder, bool bFastest, bool bProbar1 = true)
        {
            var result = new ixneLiaResult();
            try
            {
                if (bProbar1) modGlobals.ProBar1_set("ZipDatei erzeugen ... " + zipFile, 1, 2);


                CompressionLevel _compressionLevel;
                if (bFastest) _compressionLevel = CompressionLevel.Fastest;
                else _compressionLevel = CompressionLevel.Optimal;

                if (System.IO.File.Exists(zipFile) == false)
                {
                    using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipFile, ZipArchiveMode.Create))
                    {
                        int i = 0;
                        string[] aList = Directory.GetFiles(sFolder);
                        var iFiles = aList.Count();

                        foreach (var _file in aList)
                        {
                            i += 1;
                            modGlobals.ProBar2_set("Komprimiere " + _file, i, iFiles + 1, false);

                            archive.CreateEntryFromFile(_file, Path.Combine(sZipFolder, Path.GetFileName(_file)).Replace('\\', '/'), _compressionLevel);
                        }
                    }
                }
                else
                {
                    using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipFile, ZipArchiveMode.Update))
                    {
                        int i = 0;
                        string[] aList = Directory.GetFiles(sFolder);
                        var iFiles = aList.Count();

                        foreach (var _file in aList)
                        {
                            i += 1;
                            modGlobals.ProBar2_set("Komprimiere " + _file, i, iFiles + 1, false);
                            archive.CreateEntryFromFile(_file, Path.Combine(sZipFolder, Path.GetFileName(_file)).Replace('\\', '/'), _compressionLevel);
                        }
                    }
                }

                if (bProbar1)
                {
                    modGlobals.ProBar1_set("ZipDatei erzeugt: " + zipFile, 0, 2);
                    modGlobals.ProBar2_set("", 0, 2, false);
                }
                result.isOK = true;
            }
            catch (Exception ex)
            {
                var tmpEx = ex;

                result.ErrorMsg = ex.Message;
            }
            return result;
        }


        public static ixneLiaResult Entpacken(string sZipFile, string sZPath)
        {
            var result = new ixneLiaResult();
            try
            {
                if (!Directory.Exists(sZPath)) Directory.CreateDirectory(sZPath);

                string baseDir = Path.GetFullPath(sZPath);
                if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    baseDir += Path.DirectorySeparatorChar;

                using (ZipArchive archive = ZipFile.OpenRead(sZipFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string dstFile = Path.GetFullPath(Path.Combine(baseDir, entry.FullName.Replace('\\', '/')));
                        if (!dstFile.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Eintrag liegt außerhalb des Zielordners: " + entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(dstFile));

                        if (Path.GetFileName(dstFile) != "") entry.ExtractToFile(dstFile, true);
                    }
                }
                result.isOK = true;
            }
            catch (Exception ex)
            {
                var tmpEx = ex;

                result.ErrorMsg = ex.Message;
            }
            return result;
        }

    }
}
