using System;
using System.Diagnostics;
using IxneLia;

namespace IxneLia
{
    public class Cmd09_BMP
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ixneLiaResult _Res;

        public ixneLiaResult Res
        {
            get => _Res;
            set => _Res = value;
        }

        public Cmd09_BMP() => Res = new ixneLiaResult();

        public static ixneLiaResult BMP_FileVerkleinern(string sFileName, string sFilenameNew, int iMaxXYPixNew)
        {
            ixneLiaResult result = new ixneLiaResult();
            try
            {
                var oBmp = new System.Drawing.Bitmap(sFileName);
                int iPixLen = 0;
                var fFactor = 0.0f;
                var extInput = modAf.File_GetExt(sFileName);
                var extOutput = modAf.File_GetExt(sFilenameNew);
                var imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                
                if (true == extOutput.Equals("bmp", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                else if (true == extOutput.Equals("jpg", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                else if (true == extOutput.Equals("jpeg", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                else if (true == extOutput.Equals("png", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Png;
                else if (true == extOutput.Equals("gif", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Gif;
                else if (true == extOutput.Equals("ico", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Icon;

                if (oBmp.Width > oBmp.Height)
                {
                    iPixLen = oBmp.Width;
                } else
                {
                    iPixLen = oBmp.Height;
                }

                if (iMaxXYPixNew<iPixLen)
                {
                    fFactor = (float)((double)iMaxXYPixNew / (double)iPixLen);
                    var oNewXY = new System.Drawing.Size();
                    oNewXY.Width = modAf.c_int(oBmp.Width * fFactor);
                    oNewXY.Height = modAf.c_int(oBmp.Height * fFactor);

                    var oBmp2 = new System.Drawing.Bitmap(oBmp, oNewXY);
                    oBmp2.Save(sFilenameNew, imageFormat);
                    oBmp2.Dispose();
                } else
                {
                    if (0 == string.Compare(extInput, extOutput, true))
                    {
                        if (0 != string.Compare(sFileName, sFilenameNew, true))
                            modAf.File_Copy(sFileName, sFilenameNew);
                    } else
                    {
                        oBmp.Save(sFilenameNew, imageFormat);
                    }
                }

                oBmp.Dispose();

                if (true==modAf.File_isExist(sFilenameNew))
                    result.par0 = "OK";
            }
            catch (Exception ex)
            {
                result.par0 = "Error";
                result.par1 = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult BMP_FileRotate90R(string sFileName, string sFilenameNew)
        {
            ixneLiaResult result = new ixneLiaResult();
            try
            {
                var oBmp = new System.Drawing.Bitmap(sFileName);
                oBmp.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);

                var extOutput = modAf.File_GetExt(sFilenameNew);
                var imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;

                if (true == extOutput.Equals("bmp", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                else if (true == extOutput.Equals("jpg", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                else if (true == extOutput.Equals("jpeg", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                else if (true == extOutput.Equals("png", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Png;
                else if (true == extOutput.Equals("gif", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Gif;
                else if (true == extOutput.Equals("ico", StringComparison.CurrentCultureIgnoreCase))
                    imageFormat = System.Drawing.Imaging.ImageFormat.Icon;


                oBmp.Save(sFilenameNew, imageFormat);
                oBmp.Dispose();
                if (true == modAf.File_isExist(sFilenameNew))
                    result.par0 = "OK";
            }
            catch (Exception ex)
            {
                result.par0 = "Error";
                result.par1 = ex.Message;
            }
            return result;
        }


    }
}
