using System;
using System.Runtime.InteropServices;

namespace DynaPDF {
    public enum T3DActivationType {
        at3D_AppDefault = 0,
        at3D_PageOpen = 1,
        at3D_PageVisible = 2,
        at3D_Explicit = 3,
    }
    public enum T3DDeActInstance {
        di3D_AppDefault = 0,
        di3D_UnInstantiated = 1,
        di3D_Instantiated = 2,
        di3D_Live = 3,
    }
    public enum T3DDeActivateType {
        dt3D_AppDefault = 0,
        dt3D_PageClosed = 1,
        dt3D_PageInvisible = 2,
        dt3D_Explicit = 3,
    }
    public enum T3DInstanceType {
        it3D_AppDefault = 0,
        it3D_Instantiated = 1,
        it3D_Live = 2,
    }
    public enum T3DLightingSheme {
        lsArtwork = 0,
        lsBlue = 1,
        lsCAD = 2,
        lsCube = 3,
        lsDay = 4,
        lsHard = 5,
        lsHeadlamp = 6,
        lsNight = 7,
        lsNoLights = 8,
        lsPrimary = 9,
        lsRed = 10,
        lsWhite = 11,
        lsNotSet = 12,
    }
    public enum T3DNamedAction {
        naDefault = 0,
        naFirst = 1,
        naLast = 2,
        naNext = 3,
        naPrevious = 4,
    }
    public enum T3DProjType {
        pt3DOrthographic = 0,
        pt3DPerspective = 1,
    }
    public enum T3DRenderingMode {
        rmBoundingBox = 0,
        rmHiddenWireframe = 1,
        rmIllustration = 2,
        rmShadedIllustration = 3,
        rmShadedVertices = 4,
        rmShadedWireframe = 5,
        rmSolid = 6,
        rmSolidOutline = 7,
        rmSolidWireframe = 8,
        rmTransparent = 9,
        rmTranspBBox = 10,
        rmTranspBBoxOutline = 11,
        rmTranspWireframe = 12,
        rmVertices = 13,
        rmWireframe = 14,
        rmNotSet = 15,
    }
    public enum T3DScaleType {
        st3DValue = 0,
        st3DWidth = 1,
        st3DHeight = 2,
        st3DMin = 3,
        st3DMax = 4,
    }
    public enum TAFDestObject {
        adAnnotation = 0,
        adCatalog = 1,
        adField = 2,
        adImage = 3,
        adPage = 4,
        adTemplate = 5,
    }
    public enum TAFRelationship {
        arAssociated = 0,
        arData = 1,
        arSource = 2,
        arSupplement = 3,
        arAlternative = 4,
        arFormData = 5,
    }
    public enum TActionType {
        atGoTo = 0,
        atGoToR = 1,
        atHide = 2,
        atImportData = 3,
        atJavaScript = 4,
        atLaunch = 5,
        atMovie = 6,
        atNamed = 7,
        atRendition = 8,
        atReset = 9,
        atSetOCGState = 10,
        atSound = 11,
        atSubmit = 12,
        atThread = 13,
        atTransition = 14,
        atURI = 15,
        atGoTo3DView = 16,
        atGoToE = 17,
        atRichMediaExec = 18,
    }
    public enum TAnnotColor {
        acBackColor = 0,
        acBorderColor = 1,
        acTextColor = 2,
    }
    /// <summary>
    /// Values can be combined.
    /// </summary>
    public enum TAnnotFlags {
        afNone = 0x0000,
        afInvisible = 0x0001,
        afHidden = 0x0002,
        afPrint = 0x0004,
        afNoZoom = 0x0008,
        afNoRotate = 0x0010,
        afNoView = 0x0020,
        /// <summary>
        /// Means editing of the annot is prohibited.
        /// </summary>
        afReadOnly = 0x0040,
        afLocked = 0x0080,
        afToggleNoView = 0x0100,
        afLockedContents = 0x0200,
    }
    /// <summary>
    /// Values can be combined.
    /// </summary>
    public enum TAnnotFlattenFlags {
        affNone = 0,
        affUseViewState = 1,
        affMarkupAnnots = 2,
        affNonPDFA_1 = 4,
        affNonPDFA_2 = 8,
        affNonPDFA_4e = 128,
        affFormFields = 0x10,
        affUseFieldViewState = 0x20,
        affSigFields = 0x40,
        /// <summary>
        /// Link annotations must not not flattend.
        /// </summary>
        affKeepLinkAnnots = 0x1000,
        /// <summary>
        /// File attachment annotations must not be flattend.
        /// </summary>
        affKeepFileAttach = 0x2000,
        affKeepTextAnnots = 0x4000,
        affKeepEmptySigFields = 0x8000,
        affKeepUnsupportedAnnots = 0x10000,
        affPreserveZOrder = 0x400000,
    }
    public enum TAnnotIcon {
        aiComment = 0,
        aiHelp = 1,
        aiInsert = 2,
        aiKey = 3,
        aiNewParagraph = 4,
        aiNote = 5,
        aiParagraph = 6,
    }
    public enum TAnnotState {
        asNone = 0,
        asAccepted = 1,
        asRejected = 2,
        asCancelled = 3,
        asCompleted = 4,
        asCreateReply = 5,
    }
    public enum TAnnotString {
        asAuthor = 0,
        asContent = 1,
        asName = 2,
        asSubject = 3,
        asRichStyle = 4,
        asRichText = 5,
    }
    public enum TAnnotType {
        atCaret = 0,
        atCircle = 1,
        atFileLink = 2,
        atFreeText = 3,
        atHighlight = 4,
        atInk = 5,
        atLine = 6,
        atPageLink = 7,
        atPolygon = 8,
        atPolyLine = 9,
        atPopUp = 10,
        atSquare = 11,
        atSquiggly = 12,
        atStamp = 13,
        atStrikeOut = 14,
        atText = 15,
        atUnderline = 16,
        atWebLink = 17,
        atWidget = 18,
        at3D = 19,
        atSoundAnnot = 20,
        atFileAttach = 21,
        atRedact = 22,
        atWatermark = 23,
        atUnknown = 24,
        atMovieAnnot = 25,
        atPrinterMark = 26,
        atProjection = 27,
        atRichMedia = 28,
        atScreen = 29,
        atTrapNet = 30,
    }
    public delegate int TApplyPattern(IntPtr Data, IntPtr Object, TPatternType Type, IntPtr Pattern);
    public struct TBBox {
        public float x1;
        public float y1;
        public float x2;
        public float y2;
    }
    public enum TBaseEncoding {
        beWinAnsi = 0,
        beMacRoman = 1,
        beMacExpert = 2,
        beStandard = 3,
    }
    public delegate int TBeginLayer(IntPtr Data, IntPtr OC, int InVisible);
    public delegate int TBeginMarkedContent(IntPtr Data, TPDFMarkedContentType Type, int Invisible, IntPtr Dict, int DictLen, IntPtr Object);
    public delegate int TBeginPattern(IntPtr Data, int Fill, int Handle, TPatternType Type, ref TPDFRect BBox, IntPtr Matrix, IntPtr XStep, IntPtr YStep);
    public delegate int TBeginTemplate(IntPtr Data, IntPtr Object, int Handle, ref TPDFRect BBox, IntPtr Matrix);
    public delegate int TBezierTo1(IntPtr Data, IntPtr Object, double x1, double y1, double x3, double y3);
    public delegate int TBezierTo2(IntPtr Data, IntPtr Object, double x2, double y2, double x3, double y3);
    public delegate int TBezierTo3(IntPtr Data, IntPtr Object, double x1, double y1, double x2, double y2, double x3, double y3);
    public enum TBlendMode {
        bmNotSet = 0,
        bmNormal = 1,
        bmColor = 2,
        bmColorBurn = 3,
        bmColorDodge = 4,
        bmDarken = 5,
        bmDifference = 6,
        bmExclusion = 7,
        bmHardLight = 8,
        bmHue = 9,
        bmLighten = 10,
        bmLuminosity = 11,
        bmMultiply = 12,
        bmOverlay = 13,
        bmSaturation = 14,
        bmScreen = 15,
        bmSoftLight = 16,
    }
    public enum TBmkStyle {
        bmsNormal = 0,
        bmsItalic = 1,
        bmsBold = 2,
    }
    public struct TBookmark {
        public uint Color;
        public int DestPage;
        public TPDFRect DestPos;
        public TDestType DestType;
        public bool Open;
        public int Parent;
        public TBmkStyle Style;
        public string Title;
    }
    public enum TBorderEffect {
        beSolid = 0,
        beCloudy1 = 1,
        beCloudy2 = 2,
    }
    public enum TBorderStyle {
        bsSolid = 0,
        bsBevelled = 1,
        bsInset = 2,
        bsUnderline = 3,
        bsDashed = 4,
    }
    public enum TBtnCaptionPos {
        bcpCaptionOnly = 0,
        bcpImageOnly = 1,
        bcpCaptionBelow = 2,
        bcpCaptionAbove = 3,
        bcpCaptionRight = 4,
        bcpCaptionLeft = 5,
        bcpCaptionOver = 6,
    }
    public enum TButtonState {
        bsUp = 0,
        bsDown = 1,
        bsRollOver = 2,
    }
    public struct TCIDMetric {
        public float Width;
        public float x;
        public float y;
    }
    public struct TCTM {
        public double a;
        public double b;
        public double c;
        public double d;
        public double x;
        public double y;
    }
    public enum TCellAlign {
        coLeft = 0,
        coRight = 1,
        coCenter = 2,
        coTop = 0,
        coBottom = 1,
    }
    public enum TCellContType {
        /// <summary>
        /// Plain text in UTF 8 format.
        /// </summary>
        cctText = 0,
        /// <summary>
        /// Image data in form of the TImgData Structure.
        /// </summary>
        cctImage = 1,
        /// <summary>
        /// Pointer to a TTable structre.
        /// </summary>
        cctTable = 2,
        /// <summary>
        /// Template object number.
        /// </summary>
        cctTemplate = 3,
        /// <summary>
        /// Pointer to a PDF object.
        /// </summary>
        cctAction = 4,
    }
    public enum TCellSide {
        csLeft = 0,
        csBottom = 1,
        csRight = 2,
        csTop = 3,
    }
    public enum TCheckBoxChar {
        ccCheck = 0,
        ccCircle = 1,
        ccCross1 = 2,
        ccCross2 = 3,
        ccCross3 = 4,
        ccCross4 = 5,
        ccDiamond = 6,
        ccSquare = 7,
        ccStar = 8,
    }
    public enum TCheckBoxState {
        cbUnknown = 0,
        cbChecked = 1,
        cbUnChecked = 2,
    }
    public enum TCheckOptions : uint {
        coDefault = 0x10FFFF,
        /// <summary>
        /// Embedd subsets.
        /// </summary>
        coEmbedSubsets = 0x00001,
        /// <summary>
        /// Delete transfer functions.
        /// </summary>
        coDeleteTransferFuncs = 0x00002,
        /// <summary>
        /// Delete multi media content, sounds, movies ect.
        /// </summary>
        coDeleteMultiMediaContents = 0x00004,
        coDeleteActionsAndScripts = 0x00008,
        coDeleteInvRenderingIntent = 0x00010,
        /// <summary>
        /// This option in combination with the option eiFlatten on EndText flattens all visible
        /// form fields in the document object of the PDFDoc object.
        /// </summary>
        coFlattenFormFields = 0x00020,
        /// <summary>
        /// Replace V4 ICC profiles. ICC profile version 4 is not supported in PDF versions below 1.6 and
        /// PDF/A levels below 2.
        /// </summary>
        coReplaceV4ICCProfiles = 0x00040,
        /// <summary>
        /// Delete embedded files or attachments. Embedded files are not allowed
        /// in PDF/A level 1 files and form XObjects.
        /// </summary>
        coDeleteEmbeddedFiles = 0x00080,
        coDeleteOPIComments = 0x00100,
        /// <summary>
        /// This option can only be used with PDF/A-4e, because PDF/A-4e makes
        /// an exception for signature widget annotations.
        /// If this option is set in any other PDF/A level, then you will get an exception that 
        /// this option is not supported in the given PDF/A level.
        /// </summary>
        coDeleteSignatures = 0x00200,
        /// <summary>
        /// Delete Adobe Type1 PostScript code inside embedded Type 1 fonts.
        /// </summary>
        coDeletePostscript = 0x00400,
        coDeleteAlternateImages = 0x00800,
        coReComprJPEG2000Images = 0x01000,
        coResolveOverprint = 0x02000,
        /// <summary>
        /// Show annotations with the hidden flag set invisible flagged optional content groups.
        /// </summary>
        coMakeLayerVisible = 0x04000,
        coDeleteAppEvents = 0x08000,
        /// <summary>
        /// Replace CCITT fax compressed images with Flate compressed images. Note: This option is ignored
        /// if the license of the PDFWriter object supports CCITT fax compression.
        /// </summary>
        coReplCCITTFaxWithFlate = 0x10000,
        /// <summary>
        /// Apply / set the PDF state to when exporting a PDF file to an other application.
        /// </summary>
        coApplyExportState = 0x20000,
        /// <summary>
        /// Apply / set the PDF state to when printing a PDF file.
        /// </summary>
        coApplyPrintState = 0x40000,
        /// <summary>
        /// Delete reply annotations.
        /// </summary>
        coDeleteReplies = 0x80000,
        coDeleteHalftones = 0x100000,
        /// <summary>
        /// Flattens layers. If coDeleteOCGroups is set, then this option will be ignored.
        /// </summary>
        coFlattenLayers = 0x200000,
        /// <summary>
        /// Delete presentation dictionaries.
        /// </summary>
        coDeletePresentation = 0x400000,
        /// <summary>
        /// Check images. This may mark the file as damaged. This option can be combined
        /// with the option \Link[TCheckOptions]{coDeleteDamagedImages} or
        /// \Link[TCheckOptions]{coRepairDamagedImages}.
        /// </summary>
        coCheckImages = 0x800000,
        /// <summary>
        /// Delete damaged images. This option should not be combined with coRepairDamagedImages. 
        /// </summary>
        coDeleteDamagedImages = 0x1000000,
        /// <summary>
        /// Add a placeholder image for damaged images. If this option is selected then you can't combine
        /// this option with coDeleteDamagedImages or coCheckImages.
        /// </summary>
        coRepairDamagedImages = 0x2000000,
        /// <summary>
        /// Delete all embedded font from the PDF page or PDF template.
        /// </summary>
        coNoFontEmbedding = 0x10000000,
        /// <summary>
        /// Flushes page objects. 
        /// </summary>
        coFlushPages = 0x20000000,
        /// <summary>
        /// Keep device space parameters in DefaltRGB, DefaultCMYK and DefaultGray color spaces.
        /// </summary>
        coAllowDeviceSpaces = 0x40000000,
        /// <summary>
        /// Removes appearance streams of annotations.
        /// </summary>
        coResetAnnotAppearance = 0x80000000,
        coDefault_Normalize = (coNoFontEmbedding | coAllowDeviceSpaces),
        /// <summary>
        /// Mask for PDF/A level 1 files.
        /// </summary>
        coDefault_PDFA_1 = 0x30FFFF,
        coDefault_PDFA_2 = 0x50EFFF,
        /// <summary>
        /// Mask for PDF/A level 3 files.
        /// </summary>
        coDefault_PDFA_3 = 0x50EF7F,
        /// <summary>
        /// Mask for PDF/A level 4 files.
        /// </summary>
        coDefault_PDFA_4 = 0x50EF7F,
    }
    public delegate int TClipPath(IntPtr Data, IntPtr Object, int EvenOdd, TPathFillMode Mode);
    public enum TClippingMode {
        cmEvenOdd = 0,
        cmWinding = 1,
    }
    public delegate int TClosePath(IntPtr Data, IntPtr Object, TPathFillMode Mode);
    public enum TCodepage {
        cp1250 = 0,
        cp1251 = 1,
        cp1252 = 2,
        cp1253 = 3,
        cp1254 = 4,
        cp1255 = 5,
        cp1256 = 6,
        cp1257 = 7,
        cp1258 = 8,
        cp8859_2 = 9,
        cp8859_3 = 10,
        cp8859_4 = 11,
        cp8859_5 = 12,
        cp8859_6 = 13,
        cp8859_7 = 14,
        cp8859_8 = 15,
        cp8859_9 = 16,
        cp8859_10 = 17,
        cp8859_13 = 18,
        cp8859_14 = 19,
        cp8859_15 = 20,
        cp8859_16 = 21,
        cpSymbol = 22,
        cp437 = 23,
        cp737 = 24,
        cp775 = 25,
        cp850 = 26,
        cp852 = 27,
        cp855 = 28,
        cp857 = 29,
        cp860 = 30,
        cp861 = 31,
        cp862 = 32,
        cp863 = 33,
        cp864 = 34,
        cp865 = 35,
        cp866 = 36,
        cp869 = 37,
        cp874 = 38,
        cpUnicode = 39,
        cpCJK_Big5_Uni = 40,
        cpCJK_EUC_JP_Uni = 41,
        cpCJK_EUC_KR_Uni = 42,
        cpCJK_EUC_TW_Uni = 43,
        cpCJK_GBK_Uni = 44,
        cpCJK_GB12345_Uni = 45,
        cpCJK_HZ_Uni = 46,
        cpCJK_2022_CN_Uni = 47,
        cpCJK_2022_JP_Uni = 48,
        cpCJK_2022_KR_Uni = 49,
        cpCJK_646_CN_Uni = 50,
        cpCJK_646_JP_Uni = 51,
        cpCJK_IR_165_Uni = 52,
        cpCJK_932_Uni = 53,
        cpCJK_949_Uni = 54,
        cpCJK_950_Uni = 55,
        cpCJK_JOHAB_Uni = 56,
        cpShiftJIS = 57,
        cpBig5 = 58,
        cpGB2312 = 59,
        cpWansung = 60,
        cpJohab = 61,
        cpMacRoman = 62,
        cpAdobeStd = 63,
        cpInternal = 64,
        cpGlyphIndexes = 65,
        cpPDFDocEnc = 66,
        cpExtCMap = 67,
        cpDingbats = 68,
        cpMacExpert = 69,
        cpRoman8 = 70
    }
    public enum TColColumnType {
        cisCreationDate = 0,
        cisDescription = 1,
        cisFileName = 2,
        cisModDate = 3,
        cisSize = 4,
        cisCustomDate = 5,
        cisCustomNumber = 6,
        cisCustomString = 7,
    }
    public enum TColView {
        civNotSet = 0,
        civDetails = 1,
        civTile = 2,
        civHidden = 3,
    }
    public enum TColorConvFlags : uint {
        ccfBW_To_Gray = 0x0,
        ccfRGB_To_Gray = 0x1,
        ccfToGrayAdjust = 0x2,
    }
    public enum TColorMode {
        cmFill = 0,
        cmStroke = 1,
        cmFillStroke = 2,
    }
    public enum TColumnAdjust {
        coaUniqueWidth = 0,
        coaAdjLeft = 1,
        coaAdjRight = 2,
    }
    public enum TCompBBoxFlags : uint {
        /// <summary>
        /// Includes only visible path, text and well defined shadings.
        /// </summary>
        cbfNone = 0x00,
        /// <summary>
        /// Does not compute the bounding box of white masked or white unmasked images. 
        /// If you set this option,then the stencil parameter must be zero. The stencil parameter
        /// contols image masking.
        /// </summary>
        cbfIgnoreWhiteAreas = 0x1,
        /// <summary>
        /// Compute the bounding box of black masked or unmasked 1Bit images.
        /// </summary>
        cbfParse1BitImages = 0x2,
        /// <summary>
        /// Compute the bounding box of black masked or unmasked 8Bit per pixel images.
        /// </summary>
        cbfParseGrayImages = 0x4,
        /// <summary>
        /// Compute the bounding box of black masked or unmasked 24/32Bit images.
        /// </summary>
        cbfParseColorImages = 0x8,
        cbfParseAllImages = 0xE,
    }
    public enum TCompressionFilter {
        /// <summary>
        /// Flate / Deflate compression. This filter works for all DynaPDF products.
        /// </summary>
        cfFlate = 0,
        /// <summary>
        /// DCT compression. This filter works for all DynaPDF products.
        /// </summary>
        cfJPEG = 1,
        /// <summary>
        /// CCITT fax compression. This filter works only in DynaPDF if the license supports
        /// fax compression.
        /// </summary>
        cfCCITT3 = 2,
        cfCCITT4 = 3,
        /// <summary>
        /// LZW compression. This filter works only in DynaPDF if the license DynaPDF 
        /// Runtime DLL or DynaPDF redistributable Library.
        /// </summary>
        cfLZW = 4,
        /// <summary>
        /// LZW compression. This filter works only in DynaPDF if the license DynaPDF 
        /// Runtime DLL or DynaPDF redistributable Library.
        /// </summary>
        cfLZWBW = 5,
        /// <summary>
        /// Flate / Deflate compression. This filter works only on 1Bit images.
        /// </summary>
        cfFlateBW = 6,
        /// <summary>
        /// JPEG 2000 compression. This filter works only in DynaPDF if the license DynaPDF 
        /// Runtime DLL or DynaPDF redistributable Library.
        /// </summary>
        cfJP2K = 7,
        cfJBIG2 = 8,
        cfNone = 9,
        cfDitherFloydSteinberg = 0x1000,
        cfConvGrayToOtsu = 0x2000,
        cfOrderedDithering = 0x4000,
        /// <summary>
        /// Ignore ICC profiles. This filter supports all colorspaces.
        /// </summary>
        cfIgnoreICCProfile = 0x8000,
        cfPresLosslessFilter = 0x10000,
        cfPresLossyFilter = 0x20000,
    }
    public enum TCompressionLevel {
        clNone = 0,
        clDefault = 1,
        clFastest = 2,
        clMax = 3,
    }
    public enum TConformanceType
    {
        /// <summary>
        /// ISO 19005 PDF/A-1b, file format version 1.4
        /// </summary>
        ctPDFA_1b_2005 = 0,
        /// <summary>
        /// Normalize PDF file
        /// </summary>
        ctNormalize = 1,
        /// <summary>
        /// ISO 19005 PDF/A-2b, file format version 1.7
        /// </summary>
        ctPDFA_2b = 2,
        /// <summary>
        /// ISO 19005 PDF/A-3b, file format version 1.7
        /// </summary>
        ctPDFA_3b = 3,
        /// <summary>
        /// ZUGFeRD Basic profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD_Basic = 4,
        /// <summary>
        /// ZUGFeRD Comfort profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD_Comfort = 5,
        /// <summary>
        /// ZUGFeRD Extended profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD_Extended = 6,
        /// <summary>
        /// ZUGFeRD 2.0 Minimum profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD2_Minimum = 7,
        /// <summary>
        /// ZUGFeRD 2.0 Basic profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD2_Basic = 8,
        /// <summary>
        /// ZUGFeRD 2.0 Basic-WL profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD2_Basic_WL = 9,
        /// <summary>
        /// ZUGFeRD 2.0 Comfort profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD2_Comfort = 10,
        /// <summary>
        /// ZUGFeRD 2.0 Extended profile, based on PDF/A-3b
        /// </summary>
        ctZUGFeRD2_Extended = 11,
        /// <summary>
        /// Factur-X 1.0 Minimum profile, based on PDF/A-3b
        /// </summary>
        ctFacturX_Minimum = 12,
        /// <summary>
        /// Factur-X 1.0 Basic profile, based on PDF/A-3b
        /// </summary>
        ctFacturX_Basic = 13,
        /// <summary>
        /// Factur-X 1.0 Basic-WL profile, based on PDF/A-3b
        /// </summary>
        ctFacturX_Basic_WL = 14,
        /// <summary>
        /// Factur-X 1.0 Comfort profile, based on PDF/A-3b
        /// </summary>
        ctFacturX_Comfort = 15,
        /// <summary>
        /// Factur-X 1.0 Extended profile, based on PDF/A-3b
        /// </summary>
        ctFacturX_Extended = 16,
        /// <summary>
        /// Factur-X 1.0 XRechnung profile, based on PDF/A-3b
        /// </summary>
        ctFacturX_XRechnung = 17,
        /// <summary>
        /// ISO 19005 PDF/A-2u, file format version 1.7
        /// </summary>
        ctPDFA_2u = 18,
        /// <summary>
        /// ISO 19005 PDF/A-3u, file format version 1.7
        /// </summary>
        ctPDFA_3u = 19,
        /// <summary>
        /// ISO 19005 PDF/A-4, file format version 2.0, basic level
        /// </summary>
        ctPDFA_4 = 20,
        /// <summary>
        /// ISO 19005 PDF/A-4e, file format version 2.0, engineering level
        /// </summary>
        ctPDFA_4e = 21,
        /// <summary>
        /// ISO 19005 PDF/A-4f, file format version 2.0, PDF/A-4e + PDF file attachments
        /// </summary>
        ctPDFA_4f = 22
    }
    public struct TContent {
        public int Count;
        public IntPtr OP;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TContentOP {
        public byte OP;
        public IntPtr Param;
    }
    public enum TContentParseFlags {
        cpfDefault = 0,
        cpfComputeBBox = 0x01,
        cpfFlattenLayers = 0x02,
        cpfSkipInvisibleObjects = 0x04,
        cpfFullRecursive = 0x08,
        cpfNoInlineTemplate = 0x10,
        cpfCalcDeviceColors = 0x20,
        cpfImidiateMode = 0x40,
        cpfNewLinkNames = 0x80,
        cpfEnableTextSelection = 0x100,
        cpfInitMatrix = 0x200,
        /// <summary>
        /// The ParseContent function allows you to skip certain parts of a content
        /// stream. The following flags allow you to skip clipping paths,
        /// images, shadings, texts and paths.
        /// </summary>
        cpfSkipClipPaths = 0x400,
        cpfSkipImages = 0x800,
        cpfSkipShadings = 0x1000,
        cpfSkipText = 0x2000,
        cpfSkipVector = 0x4000,
    }
    public enum TDateType {
        dtCreationDate = 0,
        dtModDate = 1,
    }
    public enum TDecSeparator {
        dsCommaDot = 0,
        dsNoneDot = 1,
        dsDotComma = 2,
        dsNoneComma = 3,
        dsQuoteDot = 4,
    }
    public enum TDecodeFilter {
        /// <summary>
        /// No filter or decompression.
        /// </summary>
        dfNone = 0,
        /// <summary>
        /// ASCII85Decode
        /// </summary>
        dfASCII85Decode = 1,
        /// <summary>
        /// ASCIIHexDecode
        /// </summary>
        dfASCIIHexDecode = 2,
        /// <summary>
        /// CCITT fax compression
        /// </summary>
        dfCCITTFaxDecode = 3,
        /// <summary>
        /// DCT compression
        /// </summary>
        dfDCTDecode = 4,
        /// <summary>
        /// Flate decompression
        /// </summary>
        dfFlateDecode = 5,
        /// <summary>
        /// JBIG2
        /// </summary>
        dfJBIG2Decode = 6,
        /// <summary>
        /// JPEG 2000 compression
        /// </summary>
        dfJPXDecode = 7,
        /// <summary>
        /// LZW compression
        /// </summary>
        dfLZWDecode = 8,
        /// <summary>
        /// Run-length compression.
        /// </summary>
        dfRunLengthDecode = 9,
    }
    public enum TDeleteContent {
        dcText = 0x01,
        dcImage = 0x02,
        dcTemplate = 0x04,
        dcTable = 0x08,
        dcAction = 0x10,
        dcAllCont = 0x1F,
        dcForeGround = 0x10000000,
        dcBackGround = 0x20000000,
        dcBoth = 0x30000000,
    }
    public enum TDeleteTextFlags {
        dtfDefault = 0,
    }
}
