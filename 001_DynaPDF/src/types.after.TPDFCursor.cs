namespace DynaPDF
{
    public enum TPDFMarkedContentType : int
    {
        mctNone = 0,
        mctBMC = 1,
        mctBDC = 2,
    }

    public struct TPDFRect
    {
        public double Left;
        public double Bottom;
        public double Right;
        public double Top;
    }

    public struct TPDFImage
    {
        public nint Buffer;
        public int BufSize;
        public int Width;
        public int Height;
        public int BitsPerComponent;
        public int NumComponents;
        public int ScanLineLength;
        public nint Matrix;
    }

    public enum TPathFillMode : int
    {
        fmFillNoClose = 0,
        fmStroke = 1,
        fmFillStroke = 2,
        fmFill = 3,
        fmNoFill = 4,
        fmFillEvOdd = 5,
        fmFillStrokeEvOdd = 6,
    }

    public enum TPatternType : int
    {
        ptColored = 0,
        ptUnColored = 1,
        ptShadingPattern = 2,
    }

    public enum TProgType : int
    {
        ptImportPage = 0,
        ptWritePage = 1,
        ptPrintPage = 2,
        ptConvertPage = 3,
    }

    public enum TShadingType : int
    {
        stFunctionBased = 1,
        stAxial = 2,
        stRadial = 3,
        stFreeFormGouraud = 4,
        stLatticeFormGouraud = 5,
        stCoonsPatch = 6,
        stTensorProduct = 7,
    }
}
