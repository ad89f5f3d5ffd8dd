/*
 * Declares the constants, record layouts and callback signatures used at a native interop
 * boundary: enumerations of single-choice codes and bit flags, structs of plain fields, and
 * delegate types. None of it runs logic. It fixes names, numeric values, field order and
 * marshaling hints, and other code must agree with all of these. Structs use C#'s default
 * sequential layout, so declaration order is memory order when they are marshaled, and moving a
 * field changes that layout. No flag enum carries [Flags], so a combined value prints as a bare
 * number and has to be tested with a bitwise AND.
 */
namespace DynaPDF
{


    /// <summary>
    /// Values 0 to 7 are consecutive choices, not bits. A field of this type holds exactly one of
    /// them, as TPDFBookmark.DestType does, and a zero-initialised field reads as dtXY_Zoom.
    /// </summary>
    public enum TDestType : int
    {
        dtXY_Zoom = 0,
        dtFit = 1,
        dtFitH_Top = 2,
        dtFitV_Left = 3,
        dtFit_Rect = 4,
        dtFitB = 5,
        dtFitBH_Top = 6,
        dtFitBV_Left = 7,
    }

    /// <summary>
    /// Holds native handles as nint plus two managed arrays. The struct neither allocates nor
    /// releases what the handles refer to. In a default instance both arrays are null, so readers
    /// of ProcessColorants or Separations must check for null before indexing.
    /// </summary>
    public struct TDeviceNAttributes
    {
        public nint IProcessColorSpace;
        /// <summary>
        /// ProcessColorants and Separations are independent arrays, and nothing in the struct keeps
        /// their lengths equal or related.
        /// </summary>
        public string[] ProcessColorants;
        public nint[] Separations;
        public nint IMixingHints;
    }

    /// <summary>
    /// Consecutive single-choice codes 0 to 11, not bits, so two of them cannot be combined into
    /// one value.
    /// </summary>
    public enum TDocumentInfo : int
    {
        diAuthor = 0,
        diCreator = 1,
        diKeywords = 2,
        diProducer = 3,
        diSubject = 4,
        diTitle = 5,
        diCompany = 6,
        diPDFX_Ver = 7,
        diCustom = 8,
        diPDFX_Conf = 9,
        diCreationDate = 10,
        diModDate = 11,
    }

    public enum TDrawDirection : int
    {
        ddCounterClockwise = 0,
        ddClockwise = 1,
    }

    /// <summary>
    /// Like every delegate in this namespace, it takes an nint Data first and passes objects as raw
    /// nint pointers. If an instance is marshaled to a native function pointer, the managed
    /// delegate must stay referenced for as long as native code may call it, or the garbage
    /// collector can reclaim it.
    /// </summary>
    public delegate int TDrawShading(nint Data, nint Object, TShadingType Type, nint Shading);

    public enum TDuplexMode : int
    {
        dpmNone = 0,
        dpmSimplex = 1,
        dpmFlipShortEdge = 2,
        dpmFlipLongEdge = 3,
    }

    /// <summary>
    /// The codes come in plain/Annot pairs: each even value is followed by its Annot counterpart
    /// (eflChild 0, eflChildAnnot 1; eflParent 4, eflParentAnnot 5). As a result, value &amp; 1 is
    /// set exactly for the three Annot members.
    /// </summary>
    public enum TEmbFileLocation : int
    {
        eflChild = 0,
        eflChildAnnot = 1,
        eflExternal = 2,
        eflExternalAnnot = 3,
        eflParent = 4,
        eflParentAnnot = 5,
    }

    /// <summary>
    /// TEndLayer, TEndMarkedContent, TEndPattern and TEndTemplate return void, so unlike the
    /// int-returning callbacks they hand no result back to their caller.
    /// </summary>
    public delegate void TEndLayer(nint Data, nint OC, int InVisible);

    public delegate void TEndMarkedContent(nint Data, TPDFMarkedContentType Type, int Invisible);

    public delegate void TEndPattern(nint Data);

    public delegate void TEndTemplate(nint Data);

    /// <summary>
    /// Names arrive as raw nint pointers, not strings. The callee has to read them with a
    /// Marshal.PtrToString method, and the signature does not fix which character encoding to use.
    /// </summary>
    public delegate int TEnumFontProc(nint Data, nint FamilyName, nint PostScriptName, int Style);

    /// <summary>
    /// Embedded and IsFormFont come through as int, not bool, so no boolean conversion is applied.
    /// Flags is a bare uint, with no enum in this namespace to name its bits.
    /// </summary>
    public delegate int TEnumFontProc2(nint Data, nint PDFFont, TFontType Type, nint BaseFont, nint FontName, int Embedded, int IsFormFont, uint Flags);

    /// <summary>
    /// Embeddable is typed as TEnumFontProcFlags, so it can carry combined bits from that enum, for
    /// example efpUnicodePath | efpEmbeddable = 3.
    /// </summary>
    public delegate int TEnumFontProcEx(nint Data, nint FamilyName, nint PostScriptName, TFStyle Style, TFontBaseType BaseType, TEnumFontProcFlags Embeddable, nint FilePath);

    /// <summary>
    /// efpAnsiPath is zero, so it holds exactly when the value-1 bit (efpUnicodePath) is clear.
    /// Test it with (v &amp; efpUnicodePath) == 0, because HasFlag(efpAnsiPath) is true for every
    /// value.
    /// </summary>
    public enum TEnumFontProcFlags : int
    {
        efpAnsiPath = 0,
        efpUnicodePath = 1,
        efpEmbeddable = 2,
        efpEditable = 4,
    }

    /// <summary>
    /// Mixes a mask with single bits. emAllErrors is 65535, the low 16 bits, which covers
    /// emSyntaxError through emFontError (1 to 16). emLogFonts (65536) and emLogFontsVerbose
    /// (131072) sit just above that mask, and emNoFuncNames and emUseErrLog are bits 28 and 29.
    /// None of these four is part of emAllErrors, so each must be OR-ed in separately. emIgnoreAll
    /// is 0, the empty set.
    /// </summary>
    public enum TErrMode : uint
    {
        emIgnoreAll = 0,
        emSyntaxError = 1,
        emValueError = 2,
        emWarning = 4,
        emFileError = 8,
        emFontError = 16,
        emAllErrors = 65535,
        emNoFuncNames = 268435456,
        emUseErrLog = 536870912,
        emLogFonts = 65536,
        emLogFontsVerbose = 131072,
    }

    /// <summary>
    /// Error kinds sit on single high bits, from 2^25 for E_WARNING up to 2^30 for E_FILE_ERROR.
    /// The four password codes are E_FILE_ERROR plus small offsets (1073742002 = 1073741824 + 178,
    /// up to + 181). So (v &amp; E_FILE_ERROR) != 0 is also true for them, while an equality test
    /// against E_FILE_ERROR is not.
    /// </summary>
    public enum TErrType : uint
    {
        E_WARNING = 33554432,
        E_SYNTAX_ERROR = 67108864,
        E_VALUE_ERROR = 134217728,
        E_FONT_ERROR = 268435456,
        E_FATAL_ERROR = 536870912,
        E_FILE_ERROR = 1073741824,
        E_NEED_PWD = 1073742002,
        E_WRONG_OPEN_PWD = 1073742003,
        E_WRONG_OWNER_PWD = 1073742004,
        E_WRONG_PWD = 1073742005,
    }

    /// <summary>
    /// ErrMessage is a raw pointer the callee must read itself. ErrCode and ErrType are plain ints,
    /// and comparing them with TErrType members needs a cast because that enum is uint.
    /// </summary>
    public delegate int TErrorProc(nint Data, int ErrCode, nint ErrMessage, int ErrType);

    /// <summary>
    /// Each bound is a 16-bit short, limited to -32768..32767. Nothing enforces MinX &lt;= MaxX or
    /// MinY &lt;= MaxY.
    /// </summary>
    public struct TFRect
    {
        public short MinX;
        public short MinY;
        public short MaxX;
        public short MaxY;
    }

    /// <summary>
    /// Packs three fields into one int. Bits 0 to 5 are independent style flags. Width is a number
    /// shifted left by 8 (fsUltraCondensed 1 &lt;&lt; 8, fsUltraExpanded 9 &lt;&lt; 8 = 2304).
    /// Width values share bits, so compare (v &amp; 0xF00) against them rather than using HasFlag:
    /// fsCondensed (768) contains the bits of both 256 and 512. Weight is a number shifted left by
    /// 20 (fsThin 100 &lt;&lt; 20 = 104857600, fsBold 700 &lt;&lt; 20 = 734003200), so read it as v
    /// &gt;&gt; 20. One value can hold all three, e.g. fsBold | fsCondensed | fsItalic.
    /// </summary>
    public enum TFStyle : int
    {
        fsNone = 0,
        fsItalic = 1,
        fsUnderlined = 4,
        fsStriked = 8,
        fsVerticalMode = 16,
        fsDblUnderline = 32,
        fsUltraCondensed = 256,
        fsExtraCondensed = 512,
        fsCondensed = 768,
        fsSemiCondensed = 1024,
        fsNormal = 1280,
        fsSemiExpanded = 1536,
        fsExpanded = 1792,
        fsExtraExpanded = 2048,
        fsUltraExpanded = 2304,
        fsThin = 104857600,
        fsExtraLight = 209715200,
        fsLight = 314572800,
        fsRegular = 419430400,
        fsMedium = 524288000,
        fsDemiBold = 629145600,
        fsBold = 734003200,
        fsExtraBold = 838860800,
        fsBlack = 943718400,
        fsUltraBlack = 1048576000,
    }

    public enum TFieldColor : int
    {
        fcBackColor = 0,
        fcBorderColor = 1,
        fcTextColor = 2,
    }

    /// <summary>
    /// Every member is a distinct single bit. The earlier group uses bits 0 to 8, 12 to 14, 25 and
    /// 26, and the group after the blank line uses bits 18 to 24. Because these ranges do not
    /// overlap, members of both groups can share one uint and each stays separately testable with
    /// &amp;.
    /// </summary>
    public enum TFieldFlags : uint
    {
        ffReadOnly = 1,
        ffRequired = 2,
        ffNoExport = 4,
        ffInvisible = 8,
        ffHidden = 16,
        ffPrint = 32,
        ffNoZoom = 64,
        ffNoRotate = 128,
        ffNoView = 256,
        ffMultiline = 4096,
        ffPassword = 8192,
        ffNoToggleToOff = 16384,
        ffRadioIsUnion = 33554432,
        ffCommitOnSelCh = 67108864,

        ffEdit = 262144,
        ffSorted = 524288,
        ffFileSelect = 1048576,
        ffMultiSelect = 2097152,
        ffDoNotSpellCheck = 4194304,
        ffDoNotScroll = 8388608,
        ffComb = 16777216,
    }

    /// <summary>
    /// Single-choice codes 0 to 7, not bits. A zero-initialised field reads as ftButton.
    /// </summary>
    public enum TFieldType : int
    {
        ftButton = 0,
        ftCheckBox = 1,
        ftRadioBtn = 2,
        ftComboBox = 3,
        ftListBox = 4,
        ftText = 5,
        ftSignature = 6,
        ftGroup = 7,
    }

    public enum TFileAttachIcon : int
    {
        faiGraph = 0,
        faiPaperClip = 1,
        faiPushPin = 2,
        faiTag = 3,
    }

    public enum TFileOP : int
    {
        foOpen = 0,
        foPrint = 1,
    }

    /// <summary>
    /// Field order is Left, Bottom, Right, Top. Under sequential layout that is the memory order,
    /// including where this struct is embedded as TPDFBarcode2.OuterBorder.
    /// </summary>
    public struct TFltRect
    {
        public float Left;
        public float Bottom;
        public float Right;
        public float Top;
    }

    /// <summary>
    /// fpfDefault is 0 and the other two members are separate bits, so fpfImagesOnly |
    /// fpfExclLastPage = 3 is a valid combination.
    /// </summary>
    public enum TFlushPageFlags : int
    {
        fpfDefault = 0,
        fpfImagesOnly = 1,
        fpfExclLastPage = 2,
    }

    public enum TFontBaseType : int
    {
        fbtTrueType = 0,
        fbtType1 = 1,
        fbtOpenType = 2,
        fbtStdFont = 3,
        fbtDisabled = 4,
    }

    /// <summary>
    /// Values 6 to 8 have no name. A cast from such an int still compiles and runs, but
    /// Enum.IsDefined reports false and ToString prints the bare number.
    /// </summary>
    public enum TFontFileSubtype : int
    {
        ffsType1C = 0,
        ffsCIDFontType0C = 1,
        ffsOpenType = 2,
        ffsOpenTypeC = 3,
        ffsCIDFontType2 = 4,
        ffsCIDType1 = 5,
        ffsNoSubtype = 9,
    }

    public enum TFontSelMode : int
    {
        smFamilyName = 0,
        smPostScriptName = 1,
        smFullName = 2,
    }

    public enum TFontType : int
    {
        ftMMType1 = 0,
        ftTrueType = 1,
        ftType0 = 2,
        ftType1 = 3,
        ftType3 = 4,
    }

    /// <summary>
    /// gfCompatible is 0, the empty set. Every other member is a distinct bit from 0x1 to 0x10000,
    /// so settings combine with |. Because a zero member exists, HasFlag(gfCompatible) is true for
    /// any value and cannot show whether other bits are set.
    /// </summary>
    public enum TGStateFlags : int
    {
        gfCompatible = 0,
        gfRestorePageCoords = 1,
        gfRealTopDownCoords = 2,
        gfNativeBlackWhite = 4,
        gfUseImageColorSpace = 8,
        gfIgnoreICCProfiles = 0x10,
        gfAnsiStringIsUTF8 = 0x20,
        gfRealPassThrough = 0x40,
        gfNoBitmapAlpha = 0x80,
        gfNoImageDuplCheck = 0x100,
        gfNoObjCompression = 0x200,
        gfComplexText = 0x400,
        gfDisableJavascript = 0x800,
        gfDisableBidiCtrls = 0x1000,
        gfDoNotComprMetadata = 0x2000,
        gfUpdatePDFVTModDate = 0x4000,
        gfSkaleAnnotIcons = 0x8000,
        gfRoundHighlightAP = 0x10000,
    }

    public enum THashType : int
    {
        htDetached = 0,
        htSHA1 = 1,
    }

    public enum THighlightMode : int
    {
        hmNone = 0,
        hmInvert = 1,
        hmOutline = 2,
        hmPush = 3,
        hmPushUpd = 4,
    }

    public enum TICCProfileType : int
    {
        ictGray = 0,
        ictRGB = 1,
        ictCMYK = 2,
        ictLab = 3,
    }

    public enum TImageConversionFlags : int
    {
        icNone = 0,
        icUseCCITT4 = 1,
    }

    public enum TImageFormat : int
    {
        ifmTIFF = 0,
        ifmJPEG = 1,
        ifmPNG = 2,
        ifmReserved = 3,
        ifmBMP = 4,
        ifmJPC = 5,
        ifmBigTIFF = 6,
    }

    /// <summary>
    /// The enum is uint because ifImportAsPage is 0x80000000, which an int-based enum could not
    /// hold. ifImportAll (0xFFFFFFE) sets bits 1 to 27 only. It covers every member from
    /// ifCatalogAction (0x2) to ifPieceInfo (0x2000000), but leaves out ifNoContent (bit 0),
    /// ifPrepareForPDFA, ifEnumFonts, ifAllPageObjects and ifImportAsPage, which have to be OR-ed
    /// in explicitly. ifContentOnly is 0, so choosing it alone means no bit is set.
    /// </summary>
    public enum TImportFlags : uint
    {
        ifImportAll = 0xFFFFFFE,
        ifContentOnly = 0,
        ifNoContent = 1,
        ifImportAsPage = 0x80000000,
        ifCatalogAction = 2,
        ifPageActions = 4,
        ifBookmarks = 8,
        ifArticles = 0x10,
        ifPageLabels = 0x20,
        ifThumbs = 0x40,
        ifTranspGroups = 0x80,
        ifSeparationInfo = 0x100,
        ifBoxColorInfo = 0x200,
        ifStructureTree = 0x400,
        ifTransition = 0x800,
        ifSearchIndex = 0x1000,
        ifJavaScript = 0x2000,
        ifJSActions = 0x4000,
        ifDocInfo = 0x8000,
        ifEmbeddedFiles = 0x200000,
        ifFileCollections = 0x400000,
        /// <summary>
        /// 0x9F0000 = ifFreeText | ifTextAnnot | ifLink | ifStamp | if3DAnnot | ifOtherAnnots
        /// (0x10000 + 0x20000 + 0x40000 + 0x80000 + 0x100000 + 0x800000). It skips the two bits in
        /// between, ifEmbeddedFiles (0x200000) and ifFileCollections (0x400000).
        /// </summary>
        ifAllAnnots = 0x9F0000,
        ifFreeText = 0x10000,
        ifTextAnnot = 0x20000,
        ifLink = 0x40000,
        ifStamp = 0x80000,
        if3DAnnot = 0x100000,
        ifOtherAnnots = 0x800000,
        ifFormFields = 0x1000000,
        ifPieceInfo = 0x2000000,
        ifPrepareForPDFA = 0x10000000,
        ifEnumFonts = 0x20000000,
        ifAllPageObjects = 0x40000000,
    }

    /// <summary>
    /// A separate set of bits 0 to 8 that overlaps TImportFlags numerically (if2MergeLayers and
    /// ifNoContent are both 1). A combination of these must therefore stay in its own value and
    /// never be OR-ed with TImportFlags.
    /// </summary>
    public enum TImportFlags2 : uint
    {
        if2MergeLayers = 1,
        if2Normalize = 2,
        if2UseProxy = 4,
        if2NoMetadata = 8,
        if2DuplicateCheck = 16,
        if2NoResNameCheck = 32,
        if2CopyEncryptDict = 64,
        if2SkipDPartData = 128,
        if2IncrementalUpd = 256,
    }

    public enum TInitCacheFlags : int
    {
        icfDefault = 0,
        icfIgnoreOpenAction = 1,
        icfIgnorePageLayout = 2,
    }

    public delegate void TInitProgressProc(nint Data, TProgType ProgType, int MaxCount);

    /// <summary>
    /// Image is passed by ref, so the callback works on the caller's struct, and any change it
    /// makes is visible to the caller after it returns.
    /// </summary>
    public delegate int TInsertImage(nint Data, ref TPDFImage Image);

    /// <summary>
    /// Corners are named x1, y1, x2, y2, with no min/max in the names, and nothing orders them.
    /// TOnUpdateWindow receives one of these by ref.
    /// </summary>
    public struct TIntRect
    {
        public int x1;
        public int y1;
        public int x2;
        public int y2;
    }

    /// <summary>
    /// Consecutive single-choice codes 0 to 5, not bits. A zero-initialised field reads as kl40bit.
    /// </summary>
    public enum TKeyLen : int
    {
        kl40bit = 0,
        kl128bit = 1,
        kl128bitEx = 2,
        klAES128 = 3,
        klAES256 = 4,
        klAESRev6 = 5,
    }

    public enum TLineCapStyle : int
    {
        csButtCap = 0,
        csRoundCap = 1,
        csSquareCap = 2,
    }

    public enum TLineCaptionPos : int
    {
        cpInline = 0,
        cpTop = 1,
    }

    public enum TLineEndStyle : int
    {
        leNone = 0,
        leButt = 1,
        leCircle = 2,
        leClosedArrow = 3,
        leDiamond = 4,
        leOpenArrow = 5,
        leRClosedArrow = 6,
        leROpenArrow = 7,
        leSlash = 8,
        leSquare = 9,
    }

    public enum TLineJoinStyle : int
    {
        jsMiterJoin = 0,
        jsRoundJoin = 1,
        jsBevelJoin = 2,
    }

    /// <summary>
    /// TLineTo and TMoveTo share one shape: data pointer, object pointer, and a point given as two
    /// doubles, with an int result.
    /// </summary>
    public delegate int TLineTo(nint Data, nint Object, double x, double y);

    /// <summary>
    /// lcmDefault is 0 and the other two members are separate bits, so lcmRecursive | lcmDelayed =
    /// 3 is a valid combination.
    /// </summary>
    public enum TLoadCMapFlags : int
    {
        lcmDefault = 0,
        lcmRecursive = 1,
        lcmDelayed = 2,
    }

    public enum TMeasureLblPos : int
    {
        mlpSuffix = 0,
        mlpPrefix = 1,
    }

    public enum TMeasureNumFormat : int
    {
        mnfDecimal = 0,
        mnfFractional = 1,
        mnfRound = 2,
        mnfTruncate = 3,
    }

    /// <summary>
    /// Each member is a single bit, but the list is not in bit order. mfUseSpacingArray (32 = 0x20)
    /// and mfIntersectClipRect (8192 = 0x2000) fill the gaps left between 0x10 and 0x40 and between
    /// 0x1000 and 0x4000. From bit 24 up, values are written as shifts, e.g. mfClipRclBounds = 1
    /// &lt;&lt; 24 = 0x1000000.
    /// </summary>
    public enum TMetaFlags : uint
    {
        mfDefault = 0,
        mfDebug = 1,
        mfShowBounds = 2,
        mfNoTextScaling = 4,
        mfClipView = 8,
        mfUseRclBounds = 0x10,
        mfNoClippingRgn = 0x40,
        mfNoFontEmbedding = 0x80,
        mfNoImages = 0x100,
        mfNoStdPatterns = 0x200,
        mfNoBmpPatterns = 0x400,
        mfNoText = 0x800,
        mfUseUnicode = 0x1000,
        mfUseTextScaling = 0x4000,
        mfNoUnicode = 0x8000,
        mfFullScale = 0x10000,
        mfUseRclFrame = 0x20000,
        mfDefBkModeTransp = 0x40000,
        mfApplyBidiAlgo = 0x80000,
        mfGDIFontSelection = 0x100000,
        mfRclFrameEx = 0x200000,
        mfNoTextClipping = 0x400000,
        mfSrcCopy_Only = 0x800000,
        mfClipRclBounds = 1 << 24,
        mfDisableRasterEMF = 1 << 25,
        mfNoBBoxCheck = 1 << 26,
        mfIgnoreEmbFonts = 1 << 27,
        mfDontSkipROP_DPa = 1 << 28,
        mfCurrComprFilter = 1 << 29,
        mfUseSpacingArray = 32,
        mfIntersectClipRect = 8192,
    }

    public enum TMetadataObj : int
    {
        mdoCatalog = 0,
        mdoFont = 1,
        mdoImage = 2,
        mdoPage = 3,
        mdoTemplate = 4,
    }

    public delegate int TMoveTo(nint Data, nint Object, double x, double y);

    /// <summary>
    /// Matrix is passed by ref and the delegate returns void, so the callee's only channels back to
    /// the caller are that struct and the data pointer.
    /// </summary>
    public delegate void TMulMatrix(nint Data, nint Object, ref TCTM Matrix);

    /// <summary>
    /// Consecutive single-choice codes 0 to 15, with naUserDefined as the highest.
    /// </summary>
    public enum TNamedAction : int
    {
        naFirstPage = 0,
        naLastPage = 1,
        naNextPage = 2,
        naPrevPage = 3,
        naGoBack = 4,
        naOpenDlg = 5,
        naPrintDlg = 6,
        naGeneralInfo = 7,
        naFontsInfo = 8,
        naSaveAs = 9,
        naSecurityInfo = 10,
        naFitPage = 11,
        naFullScreen = 12,
        naDeletePages = 13,
        naQuit = 14,
        naUserDefined = 15,
    }

    public enum TNegativeStyle : int
    {
        nsMinusBlack = 0,
        nsRed = 1,
        nsParensBlack = 2,
        nsParensRed = 3,
    }

    /// <summary>
    /// Bits 1, 2 and 4, with no zero member. An empty combination can only be written as
    /// (TOCAppEvent)0.
    /// </summary>
    public enum TOCAppEvent : int
    {
        aeExport = 1,
        aePrint = 2,
        aeView = 4,
    }

    /// <summary>
    /// Starts at 2 and rises in distinct bits to 32. No member has the value 1 or 0, so a
    /// zero-initialised field holds an unnamed value.
    /// </summary>
    public enum TOCGIntent : int
    {
        oiDesign = 2,
        oiView = 4,
        oiAll = 8,
        oiEmpty = 16,
        oiVisible = 32,
    }

    /// <summary>
    /// oucNone is 0 and the six other members are distinct bits from 1 to 32, so any subset fits in
    /// one int.
    /// </summary>
    public enum TOCGUsageCategory : int
    {
        oucNone = 0,
        oucExport = 1,
        oucLanguage = 2,
        oucPrint = 4,
        oucUser = 8,
        oucView = 16,
        oucZoom = 32,
    }

    public enum TOCObject : int
    {
        ooAnnotation = 0,
        ooField = 1,
        ooImage = 2,
        ooTemplate = 3,
    }

    public enum TOCPageElement : int
    {
        peBackgroundImage = 0,
        peForegroundImage = 1,
        peHeaderFooter = 2,
        peLogo = 3,
        peNone = 4,
    }

    public enum TOCUserType : int
    {
        utIndividual = 0,
        utOrganization = 1,
        utTitle = 2,
        utNotSet = 3,
    }

    /// <summary>
    /// Consecutive single-choice codes 0 to 4. The zero default is ovAllOff, not ovNotSet.
    /// </summary>
    public enum TOCVisibility : int
    {
        ovAllOff = 0,
        ovAllOn = 1,
        ovAnyOff = 2,
        ovAnyOn = 3,
        ovNotSet = 4,
    }

    /// <summary>
    /// Consecutive codes 0 to 21. A zero-initialised field reads as oeNoEvent.
    /// </summary>
    public enum TObjEvent : int
    {
        oeNoEvent = 0,
        oeOnOpen = 1,
        oeOnClose = 2,
        oeOnMouseUp = 3,
        oeOnMouseEnter = 4,
        oeOnMouseExit = 5,
        oeOnMouseDown = 6,
        oeOnFocus = 7,
        oeOnBlur = 8,
        oeOnKeyStroke = 9,
        oeOnFormat = 10,
        oeOnCalc = 11,
        oeOnValidate = 12,
        oeOnPageVisible = 13,
        oeOnPageInVisible = 14,
        oeOnPageOpen = 15,
        oeOnPageClose = 16,
        oeOnBeforeClosing = 17,
        oeOnBeforeSaving = 18,
        oeOnAfterSaving = 19,
        oeOnBeforePrinting = 20,
        oeOnAfterPrinting = 21,
    }

    public enum TObjType : int
    {
        otAction = 0,
        otAnnotation = 1,
        otBookmark = 2,
        otCatalog = 3,
        otField = 4,
        otPage = 5,
        otPageLink = 6,
    }

    /// <summary>
    /// Style arrives as a packed TFStyle, so weight and width must be extracted by shifting and
    /// masking as described at that enum. StdFontIndex and IsSymbolFont are plain ints.
    /// </summary>
    public delegate int TOnFontNotFoundProc(nint Data, nint PDFFont, nint FontName, TFStyle Style, int StdFontIndex, int IsSymbolFont);

    /// <summary>
    /// The last position arrives as two doubles, and PageBreak as a plain int.
    /// </summary>
    public delegate int TOnPageBreakProc(nint Data, double LastPosX, double LastPosY, int PageBreak);

    public delegate int TOnReplaceICCProfile(nint Data, TICCProfileType Type, int ColorSpace);

    public delegate int TOnUpdateWindow(nint Data, ref TIntRect Area);

    /// <summary>
    /// Uses all 32 bits. ofIgnoreSeparationAll is 2147483648 (1 &lt;&lt; 31), which exceeds
    /// int.MaxValue and so needs the uint base type. Every member above ofDefault is a distinct
    /// bit.
    /// </summary>
    public enum TOptimizeFlags : uint
    {
        ofDefault = 0,
        ofInMemory = 1,
        ofConvertAllColors = 2,
        ofIgnoreICCBased = 4,
        ofScaleImages = 8,
        ofSkipMaskedImages = 16,
        ofNewLinkNames = 32,
        ofDeleteInvPaths = 64,
        ofFlattenLayers = 128,
        ofDeletePrivateData = 256,
        ofDeleteThumbnails = 512,
        ofDeleteAlternateImages = 1024,
        ofNoImageSizeCheck = 2048,
        ofIgnoreZeroLineWidth = 4096,
        ofAdjZeroLineWidthOnly = 8192,
        ofCompressWithJBIG2 = 16384,
        ofNoFilterCheck = 32768,
        ofConvertGrayTo1Bit = 65536,
        ofConvertToGray = 131072,
        ofConvertToRGB = 262144,
        ofConvertToCMYK = 524288,
        ofReplaceJP2KWithJPEG = 1048576,
        ofUseOtsuFilter = 2097152,
        ofConvTextToOutlines = 4194304,
        ofConvNonEmbFontsOnly = 8388608,
        ofIgnoreDeviceN = 16777216,
        ofIgnoreNChannel = 33554432,
        ofIgnoreSeparation = 67108864,
        ofFailOnOverprinting = 134217728,
        ofSkipOverprintedObj = 268435456,
        ofRemoveBatesNumbers = 536870912,
        ofRemoveHeaderFooter = 1073741824,
        ofIgnoreSeparationAll = 2147483648,
    }

    /// <summary>
    /// A separate int of bits whose values overlap TOptimizeFlags numerically (1 and 2), so the two
    /// sets must be kept in different values.
    /// </summary>
    public enum TOptimizeFlags2 : int
    {
        of2Default = 0,
        of2DeleteWatermarks = 1,
        of2DeleteWatermarkAnnots = 2,
    }

    public enum TOptimizeFlags3 : int
    {
        of3Default = 0,
    }

    public enum TOptimizeFlags4 : int
    {
        of4Default = 0,
    }

    public enum TOrigin : int
    {
        orDownLeft = 0,
        orTopLeft = 1,
    }

    /// <summary>
    /// Stores measurements as floats and two managed strings, with no StructSize field and no
    /// MarshalAs hints. If it is marshaled, its strings get the default struct-field string
    /// marshaling. A default instance has null strings and zero sizes.
    /// </summary>
    public struct TPDFBarcode
    {
        public string Caption;
        public float ECC;
        public float Height;
        public float nCodeWordCol;
        public float nCodeWordRow;
        public int Resolution;
        public string Symbology;
        public float Version;
        public float Width;
        public float XSymHeight;
        public float XSymWidth;
    }

    /// <summary>
    /// StructSize is an ordinary field that nothing in this struct sets, so a default instance
    /// carries 0. Data and Primary are marshaled as LPStr, which copies them to null-terminated
    /// single-byte strings, so characters outside the ANSI code page may not survive that step.
    /// OuterBorder, an embedded TFltRect, comes last, and its four floats follow TextOffsetY
    /// directly in memory.
    /// </summary>
    public struct TPDFBarcode2
    {
        public int StructSize;
        /// <summary>
        /// A zero-initialised struct has BarcodeType set to bctNotInitialized, since that member is
        /// 0.
        /// </summary>
        public TPDFBarcodeType BarcodeType;
        public int BgColor;
        public int BorderWidth;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string Data;
        public TPDFBarcodeDataType DataType;
        public float DotSize;
        public int Eci;
        public int FgColor;
        public float FSizeFactor;
        public int Option1;
        public int Option2;
        public int Option3;
        public TPDFBarcodeOptions Options;
        public int Orientation;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string Primary;
        public float Scale;
        public int ShowText;
        public int SpaceWidth;
        public int SymbHeight;
        public float TextOffsetY;
        public TFltRect OuterBorder;
    }

    /// <summary>
    /// bcdtBinary, bcdtUnicode and bcdtGS1Mode are 0, 1 and 2, while bcdtEscapeMode is the separate
    /// bit 8. The shown values therefore let escape mode be OR-ed onto any of the other three, e.g.
    /// bcdtGS1Mode | bcdtEscapeMode = 10.
    /// </summary>
    public enum TPDFBarcodeDataType : int
    {
        bcdtBinary = 0,
        bcdtUnicode = 1,
        bcdtGS1Mode = 2,
        bcdtEscapeMode = 8,
    }

    /// <summary>
    /// Distinct bits. bcoImageOutput and bcoUseActiveFont (0x1000000 and 0x2000000) sit far above
    /// the rest, which stop at 512.
    /// </summary>
    public enum TPDFBarcodeOptions : int
    {
        bcoDefault = 0,
        bcoNoASCII = 1,
        bcoBind = 2,
        bcoBox = 4,
        bcoReaderInit = 16,
        bcoSmallText = 32,
        bcoBoldText = 64,
        bcoDottyMode = 256,
        bcoGS1_GS_Separator = 512,
        bcoImageOutput = 0x1000000,
        bcoUseActiveFont = 0x2000000,
    }

    /// <summary>
    /// Each value is the explicit number shown, not the declaration position, and the numbers are
    /// sparse between 0 and 145. Casting an arbitrary int may therefore give an unnamed value, and
    /// Enum.IsDefined tells whether it matches a listed member.
    /// </summary>
    public enum TPDFBarcodeType : int
    {
        bctNotInitialized = 0,
        bctAustraliaPost = 63,
        bctAustraliaRedir = 68,
        bctAustraliaReply = 66,
        bctAustraliaRout = 67,
        bctAztec = 92,
        bctAztecRunes = 128,
        bctC2Of5IATA = 4,
        bctC2Of5Industrial = 7,
        bctC2Of5Interleaved = 3,
        bctC2Of5Logic = 6,
        bctC2Of5Matrix = 2,
        bctChannelCode = 140,
        bctCodabar = 18,
        bctCodablockF = 74,
        bctCode11 = 1,
        bctCode128 = 20,
        bctCode128B = 60,
        bctCode16K = 23,
        bctCode32 = 129,
        bctCode39 = 8,
        bctCode49 = 24,
        bctCode93 = 25,
        bctCodeOne = 141,
        bctDAFT = 93,
        bctDataBarOmniTrunc = 29,
        bctDataBarExpStacked = 81,
        bctDataBarExpanded = 31,
        bctDataBarLimited = 30,
        bctDataBarStacked = 79,
        bctDataBarStackedO = 80,
        bctDataMatrix = 71,
        bctDotCode = 115,
        bctDPD = 96,
        bctDPIdentCode = 22,
        bctDPLeitcode = 21,
        bctEAN128 = 16,
        bctEAN128_CC = 131,
        bctEAN14 = 72,
        bctEANX = 13,
        bctEANX_CC = 130,
        bctEANXCheck = 14,
        bctExtCode39 = 9,
        bctFIM = 49,
        bctFlattermarken = 28,
        bctHIBC_Aztec = 112,
        bctHIBC_CodablockF = 110,
        bctHIBC_Code128 = 98,
        bctHIBC_Code39 = 99,
        bctHIBC_DataMatrix = 102,
        bctHIBC_MicroPDF417 = 108,
        bctHIBC_PDF417 = 106,
        bctHIBC_QR = 104,
        bctISBNX = 69,
        bctITF14 = 89,
        bctJapanPost = 76,
        bctKIX = 90,
        bctKoreaPost = 77,
        bctLOGMARS = 50,
        bctMailmark = 121,
        bctMaxicode = 57,
        bctMicroPDF417 = 84,
        bctMicroQR = 97,
        bctMSIPlessey = 71,
        bctNVE18 = 75,
        bctPDF417 = 55,
        bctPDF417Truncated = 56,
        bctPharmaOneTrack = 51,
        bctPharmaTwoTrack = 53,
        bctPLANET = 82,
        bctPlessey = 86,
        bctPostNet = 40,
        bctPZN = 52,
        bctQRCode = 58,
        bctRMQR = 145,
        bctRoyalMail4State = 70,
        bctRSS_EXP_CC = 134,
        bctRSS_EXPSTACK_CC = 139,
        bctRSS_LTD_CC = 133,
        bctRSS14_CC = 132,
        bctRSS14Stacked_CC = 137,
        bctRSS14StackOMNI_CC = 138,
        bctTelepen = 32,
        bctTelepenNumeric = 87,
        bctUltracode = 144,
        bctUPCA = 34,
        bctUPCA_CC = 135,
        bctUPCACheckDigit = 35,
        bctUPCE = 37,
        bctUPCE_CC = 136,
        bctUPCECheckDigit = 38,
        bctUPNQR = 143,
        bctUSPSOneCode = 85,
        bctVIN = 73,
    }

    /// <summary>
    /// Consecutive single-choice codes 0 to 51. A zero-initialised field reads as btArt.
    /// </summary>
    public enum TPDFBaseTag : int
    {
        btArt = 0,
        btArtifact = 1,
        btAnnot = 2,
        btBibEntry = 3,
        btBlockQuote = 4,
        btCaption = 5,
        btCode = 6,
        btDiv = 7,
        btDocument = 8,
        btFigure = 9,
        btForm = 10,
        btFormula = 11,
        btH = 12,
        btH1 = 13,
        btH2 = 14,
        btH3 = 15,
        btH4 = 16,
        btH5 = 17,
        btH6 = 18,
        btIndex = 19,
        btLink = 20,
        btList = 21,
        btListElem = 22,
        btListText = 23,
        btNote = 24,
        btP = 25,
        btPart = 26,
        btQuote = 27,
        btReference = 28,
        btSection = 29,
        btSpan = 30,
        btTable = 31,
        btTableDataCell = 32,
        btTableHeader = 33,
        btTableRow = 34,
        btTOC = 35,
        btTOCEntry = 36,
        btCL = 37,
        btLabel = 38,
        btRuby = 39,
        btWarichu = 40,
        btAbbr = 41,
        btCallout = 42,
        btDek = 43,
        btEm = 44,
        btLineNum = 45,
        btReason = 46,
        btRedaction = 47,
        btSidebar = 48,
        btStrong = 49,
        btSub = 50,
        btSup = 51,
    }

    public enum TPDFBidiMode : int
    {
        bmLeftToRight = 0,
        bmRightToLeft = 1,
        bmNone = 2,
    }

    /// <summary>
    /// Buffer is a raw pointer: the struct holds no ownership and frees nothing. BufSize, Stride,
    /// Width and Height are independent ints that the struct does not check against each other, and
    /// StructSize is not set by the type.
    /// </summary>
    public struct TPDFBitmap
    {
        public int StructSize;
        public nint Buffer;
        public int BufSize;
        public int DestX;
        public int DestY;
        public int Height;
        public int Stride;
        public int Width;
    }

    /// <summary>
    /// Has no MarshalAs hints. If marshaled, Title and NamedDest use the default struct string
    /// marshaling, and Open, a bool, becomes a 4-byte BOOL. A default instance has DestPage 0,
    /// Parent 0, DestType dtXY_Zoom and null strings.
    /// </summary>
    public struct TPDFBookmark
    {
        public int Action;
        public uint Color;
        public int DestPage;
        public TPDFRect DestPos;
        public TDestType DestType;
        public string NamedDest;
        public bool Open;
        public int Parent;
        public nint StructElem;
        public TBmkStyle Style;
        public string Title;
    }

    /// <summary>
    /// Fields ending in A are marshaled as LPStr (single-byte) and those ending in W as LPWStr
    /// (UTF-16), so each file name and path has two slots with different encodings. The other
    /// string fields are all LPStr.
    /// </summary>
    public struct TPDFCMap
    {
        public int StructSize;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string BaseCMap;
        public uint CIDCount;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string CMapName;
        public uint CMapType;
        public float CMapVersion;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string DSCBaseCMap;
        public float DSCCMapVersion;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string DSCResName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string DSCTitle;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string FileNameA;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string FileNameW;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string FilePathA;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string FilePathW;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string Ordering;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string Registry;
        public uint Supplement;
        public uint WritingMode;
    }

    /// <summary>
    /// Both strings are null in a default instance, and Selected, a bool, becomes a 4-byte BOOL if
    /// the struct is marshaled.
    /// </summary>
    public struct TPDFChoiceValue
    {
        public string ExpValue;
        public string Value;
        public bool Selected;
    }

    public enum TPDFColSplitInfo : int
    {
        spiNone = 0,
        spiHorizontal = 1,
        spiVertical = 2,
    }

    /// <summary>
    /// A default instance has SplitInfo spiNone, SplitPos 0 and SortBy null. SplitPos is a separate
    /// float that nothing ties to SplitInfo.
    /// </summary>
    public struct TPDFCollectionInfo
    {
        public int InitalFile;
        public TColView InitalView;
        public string SortBy;
        public bool SortDesc;
        public TPDFColSplitInfo SplitInfo;
        public float SplitPos;
    }

    /// <summary>
    /// Single-choice codes 0 to 2, so the zero default is csDeviceRGB.
    /// </summary>
    public enum TPDFColorSpace : int
    {
        csDeviceRGB = 0,
        csDeviceCMYK = 1,
        csDeviceGray = 2,
    }

    public enum TPDFCursor : int
    {
        pcrHandNormal = 0,
        pcrHandClosed = 1,
        pcrHandPoint = 2,
        pcrIBeam = 3,
    }

}
