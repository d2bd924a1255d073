/*
 * Defines the enums that the imaging wrapper passes across the native boundary and uses for its
 * own settings. Several are converted straight to or from native ints: ImgResult is the status
 * returned by most image calls, ImagerTypes comes back from imgGetImagerType, RasterOp feeds the
 * blit and overlay calls, and ImgExposureField chooses which range SetConstraints applies. Their
 * numeric values therefore carry meaning and must not be renumbered.
 */
namespace Honeywell.DataCollection.Imaging
{
    /// <summary>
    /// Image file save formats
    /// </summary>
    public enum SaveFormat
    {
        /// <summary>
        /// Members are numbered 0 to 3 by position, while ImgSigFormats puts JPG at 0, so the two
        /// enums cannot be cast into each other: SF_BMP is 0, which as an ImgSigFormats value means
        /// imgJPG.
        /// </summary>
        SF_BMP,
        SF_JPG,
        SF_PNG,
        SF_PRN
    }

    /// <summary>
    /// Character alignment on image
    /// </summary>
    public enum ImgAlignment
    {
        imgAlignTopLeft = 0,
        imgAlignTopRight = 1,
        imgAlignBottomRight = 2,
        imgAlignBottomLeft = 3,
        imgAlignTopCenter = 4,
        imgAlignBottomCenter = 5,
        imgAlignCenter = 6,
    }

    public enum ImgCaptureType
    {
        /// <summary>
        /// These values are passed as the capture type of imgCaptureImage.
        /// </summary>
        imgRawFull = 0,
        imgRawPreview = 1,
        imgFull = 2,
        imgPreview = 3,
    }

    /// <summary>
    /// Programmable debug msg modes
    /// </summary>
    internal enum ImgDebugOut
    {
        imgDbgOutNone = 0,
        imgDbgOutPrintf = 1,
        imgDbgOutLogfile = 2,
        imgDbgOutMsgBox = 3,
        imgDbgOutDebug = 4
    }

    /// <summary>
    /// Sets exposure targets/maxima
    /// </summary>
    public enum ImgExposureField
    {
        /// <summary>
        /// The values jump from 5 to 9, so 6, 7 and 8 name no field, and SetConstraints leaves such
        /// a value unclamped.
        /// </summary>
        ES_EXPOSURE_METHOD = 0,
        ES_TARGET_VALUE = 1,
        ES_TARGET_PERCENTILE = 2,
        ES_TARGET_ACCEPT_GAP = 3,
        ES_MAX_EXP = 4,
        ES_MAX_GAIN = 5,
        ES_CONFORM_IMAGE = 9,
        ES_CONFORM_TRIES = 10,
        ES_SPECULAR_EXCLUSION = 11,
        ES_SPECULAR_SAT = 12,
        ES_SPECULAR_LIMIT = 13,
        ES_FIXED_EXP = 14,
        ES_FIXED_GAIN = 15,
        ES_FIXED_FRAME_RATE = 16
    }

    public enum ImgExposureMethod
    {
        AE_UNIFORM = 0,
        AE_CENTER_ONLY = 1,
        AE_CENTER_WEIGHTED = 2
    }

    public enum ImgExposureMode
    {
        SD_EXPOSURE_FIXED = 0,
        SD_AUTOEXPOSURE_USE_LANLETIX = 2
    }

    public enum ImagerTypes
    {
        SCANNER_TYPE_NONE = 0,
        SCANNER_TYPE_IT4200 = 1,
        SCANNER_TYPE_SE1200 = 2,
        SCANNER_TYPE_SE1223 = 3,
        SCANNER_TYPE_WAYFARER = 4,
        SCANNER_TYPE_IT4000 = 5,
        SCANNER_TYPE_IT4100 = 6,
        SCANNER_TYPE_IT4300 = 7,
        SCANNER_TYPE_IT5100 = 8,
        SCANNER_TYPE_IT5300 = 9
    }

    /// <summary>
    /// Printer hardware types
    /// </summary>
    public enum ImgPrinterType
    {
        imgPrnOneil = 0
    }

    /// <summary>
    /// Numerically matches image return status value
    /// </summary>
    public enum ImgResult
    {
        /// <summary>
        /// Members are numbered implicitly from imgOk = 0 up to imgErrorConfigFileRead = 17, so
        /// inserting or reordering a member would shift every later code away from the DLL's
        /// values.
        /// </summary>
        imgOk,
        imgErrorMemoryAllocation,
        imgErrorMemoryFree,
        imgErrorFileCreation,
        imgErrorFileWrite,
        imgErrorInvalidDIB,
        imgErrorUnknown,
        imgErrorInvalidParm,
        imgErrorAlreadyInitialized,
        imgErrorNotInitialized,
        imgErrorDuplicateProfile,
        imgErrorReadOnlyProfile,
        imgErrorProfileNotFound,
        imgErrorInvalidProfile,
        imgErrorAlreadyCapturing,
        imgErrorNotCapturing,
        imgErrorFileRead,
        imgErrorConfigFileRead
    }

    /// <summary>
    /// Output file formats for signature
    /// </summary>
    public enum ImgSigFormats
    {
        imgJPG = 0,
        imgPNG = 1,
        imgBMP = 2
    }

    /// <summary>
    /// Specifies the GDI native ternary raster operation used in various rendering functions
    /// </summary>

    public enum RasterOp
    {
        /// <summary>
        /// These values go unchanged into the dwRop argument of BitBlt and StretchBlt and the
        /// rasterOp argument of the overlay calls.
        /// </summary>
        SRCCOPY = 0x00CC0020,
        SRCPAINT = 0x00EE0086,
        SRCAND = 0x008800C6,
        SRCINVERT = 0x00660046,
        SRCERASE = 0x00440328,
        NOTSRCCOPY = 0x00330008,
        NOTSRCERASE = 0x001100A6,
        MERGECOPY = 0x00C000CA,
        MERGEPAINT = 0x00BB0226,
        PATCOPY = 0x00F00021,
        PATPAINT = 0x00FB0A09,
        PATINVERT = 0x005A0049,
        DSTINVERT = 0x00550009,
        BLACKNESS = 0x00000042,
        WHITENESS = 0x00FF0062,
    }

    public enum ColorDepth : int
    {
        /// <summary>
        /// Each value is a bit count that gives 2 to that power colors: 1 gives 2, 4 gives 16, and
        /// 8 gives 256.
        /// </summary>
        COLORS_2 = 1,
        COLORS_16 = 4,
        COLORS_256 = 8
    }

    public enum DitherMode : int
    {
        DM_DITHER2 = 0, 
        DM_DITHER16 = 1                      
    }

    public enum FilterRank : int
    {
        MINIMUM = 0,
        MEDIAN = 4,
        MAXIMUM = 8 
    }

    public enum FlipMode : int
    {
        HORIZONTAL = 0,                   
        VERTICAL,                         
        LAKE_REFLECT,                     
        MIRROR_REFLECT                    
    }

    public enum ScrollBarsEnum
    {
        None = 0,             
        Auto = 1,
        Horizontal = 2,
        Vertical = 3,
        Both = 4
    }

    public enum SizeModeEnum
    {
        AutoSize = 0,                   
        CenterImage = 1,
        Normal = 2,
        StretchImage = 3,
        Zoom = 4                     
    }

    public enum TriggerKeyEnum : int
    {
        TK_NONE = 0, //Trigger function via software keypress
        TK_ONSCAN = 0xC1, //Trig via on-scan key (as printed on barcode, Shift-F4)
        /// <summary>
        /// The character '\r' converts to 13, so TK_ENTER is 13 and TK_ONSCAN is 193.
        /// </summary>
        TK_ENTER = '\r' //Trig via ENTER key
    }

    public enum CBool
    {
        /// <summary>
        /// False is 0 and True is 1 by position, matching the C convention of zero for false.
        /// </summary>
        False,
        True
    }
}
