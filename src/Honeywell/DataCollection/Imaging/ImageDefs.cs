/*
 * Declares the managed entry points into the native imaging DLL and the Windows CE core library,
 * along with range limits and a clamping helper for exposure settings. Image work revolves around
 * an IntPtr image handle: create, copy or load functions hand one out, and the processing, query,
 * save and display functions take it as their first argument. Most of these functions report
 * status as an ImgResult. The GDI imports let managed code draw into device contexts and copy
 * bitmaps between them. SetConstraints pulls a raw exposure value into the inclusive range of the
 * matching MIN_ES_/MAX_ES_ pair. Every member is static.
 */
using System;
using System.Runtime.InteropServices;

namespace Honeywell.DataCollection.Imaging
{
    internal class ImageDefs
    {

        #region External Functions

        /// <summary>
        /// Every import from imgapi.dll sets SetLastError, so Marshal.GetLastWin32Error can read
        /// the code left by a failing call; among the coredll imports below, only GetDC does the
        /// same.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgAverage(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern int imgBitCount(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgBitmapHandle(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgBitsPtr(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgBrightness(IntPtr hDIB, int brightness);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgCheckImager();

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgClear(IntPtr hDIB, int bkgColor);

        /// <summary>
        /// enable and tracelevel cross the boundary as unsigned 32-bit values, and output is typed
        /// as ImgDebugOut, which is internal, so only this assembly can pass a debug mode.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern void imgConfigDebug(uint enable, uint tracelevel, ImgDebugOut output);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgContrast(IntPtr hDIB, int contrast);
                
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgConvert(IntPtr hDIB, int bitDepth);

        /// <summary>
        /// kernel is a ref int, so the DLL receives the address of a single int; to hand over a
        /// whole kernel, pass the first element of an int array by ref, and the DLL must not keep
        /// that address after the call returns.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgConvolutionFilter(
            IntPtr hDIB,
            ref int kernel,
            int height,
            int width,
            int divisor,
            int bias);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgCreateCopyHDIB(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgCreateHDIB();

        /// <summary>
        /// P/Invoke binds arguments by position, so width, height, bkgColor and bitDepth must
        /// follow this exact order; imgRecreateHDIBExt uses the same order after its handle.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgCreateHDIBExt(
            int width,
            int height,
            int bkgColor,
            int bitDepth);
                       
        /// <summary>
        /// The coordinates are uint, so C# ints need an explicit cast, and an unchecked cast of -1
        /// becomes 4294967295 rather than an error.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgCrop(
            IntPtr hDIB,
            uint x,
            uint y,
            uint width,
            uint height);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgDespeckle(
            IntPtr hDIB,
            uint threshold,
            int bkgColor);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgDither16Color(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgDither2Color(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgFlipHorizontal(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgFlipVertical(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGammaCorrection(
            IntPtr hDIB,
            int gamma0,
            int gamma1);

       /// <summary>
       /// No buffer length is passed, so the char array the caller allocates must be large enough
       /// for whatever revision text the DLL writes; imgGetScanDriverRevision has the same
       /// requirement.
       /// </summary>
       [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGetDllRevision(char[] sRev);

        /// <summary>
        /// [In, Out] marshals the array both ways, so values the DLL writes appear in pArray after
        /// the call; arrayLength is passed separately and must not exceed pArray.Length.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGetExposureSettings(
            [In, Out] int[] pArray,
            int arrayLength);

       /// <summary>
       /// The native return value is taken as an ImagerTypes without any check, so a code outside
       /// the enum arrives as a bare number instead of failing.
       /// </summary>
       [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImagerTypes imgGetImagerType();

       [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGetScanDriverRevision(char[] sRev);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgHDIBIsValid(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern int imgHeight(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgHistogramStretch(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgHistogramStretchEx(
            IntPtr hDIB,
            int low,
            int high,
            int mode);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgInfinityFilter(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgInfoHeaderPtr(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgInvert(IntPtr hDIB);

        /// <summary>
        /// MarshalAs LPStr turns the file name into a null-terminated ANSI byte string, so
        /// characters outside the active code page do not survive the conversion; every file name
        /// and text argument here uses this same marshalling.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgLoadBMP(
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgLoadJPG(
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern IntPtr imgLoadPNG(
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern int imgNumColors(IntPtr hDIB);

        /// <summary>
        /// rasterOp is typed as the RasterOp enum, so its numeric value reaches the DLL unchanged.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgOverlayBuffer(
            IntPtr hDIB,
            [MarshalAs(UnmanagedType.LPStr)]
            string buffer,
            ImgAlignment imgAlignment,
            int fontHeight,
            RasterOp rasterOp);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgOverlayTimeDate(
            IntPtr hDIB,
            ImgAlignment imgAlignment,
            int fontHeight,
            RasterOp rasterOp);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgRankFilter(
            IntPtr hDIB,
            int rank);

        /// <summary>
        /// The existing handle is reused rather than replaced, so callers keep passing the same
        /// IntPtr afterwards.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgRecreateHDIBExt(
            IntPtr hDIB,
            int width,
            int height,
            int bkgColor,
            int bitCount);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSaveBMP(
            IntPtr hDIB,
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSaveJPG(
            IntPtr hDIB,
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename,
            int quality);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSavePNG(
            IntPtr hDIB,
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSavePRN(
            IntPtr hDIB,
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename,
            ImgPrinterType printerType,
            int printerWidth,
            int leftMargin);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgScale(
            IntPtr hDIB,
            int scale);

        /// <summary>
        /// A bool is marshalled as a 4-byte Win32 BOOL by default, and ref lets the DLL write the
        /// current aimer state back into the caller's variable; imgGetIllumination and
        /// imgGetExposureMode return their values the same way.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGetAimer(ref bool pAimer);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSetAimer(bool Aimer);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGetExposureMode(ref int mode);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSetExposureMode(int mode);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSetExposureSettings(
            [In, Out] int[] pArray,
            int arrayLength);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgGetIllumination(ref bool pIllumination);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSetIllumination(bool Illumination);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSharpen(
            IntPtr hDIB,
            int sharpen);

        /// <summary>
        /// hDC can be any device context, such as one from GetDC or CreateCompatibleDC; pPoints
        /// uses the same ref int pattern as the convolution kernel, so the first element of an int
        /// array is passed by ref.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSigDraw(
            IntPtr hDC,
            ref int pPoints,
            int penColor,
            int penWidth);

        /// <summary>
        /// The two strings are marshalled as ANSI and the points travel by ref int, as in
        /// imgSigDraw; format takes an ImgSigFormats value, which is numbered differently from
        /// SaveFormat.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgSigSave(
            [MarshalAs(UnmanagedType.LPStr)]
            string sFilename,
            ImgSigFormats format,
            int compression,
            ref int pPoints,
            [MarshalAs(UnmanagedType.LPStr)]
            string sOverlayText,
            bool upsideDown,
            int penColor,
            int penWidth);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgThreshold(
            IntPtr hDIB,
            int threshold);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgUninitCamera();

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgUnloadHDIB(IntPtr hDIB);

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern int imgWidth(IntPtr hDIB);

        /// <summary>
        /// pdwFlags goes in by reference, so a value built from the IMG_FLAGS_IN_ constants is
        /// passed in and the DLL may change it on return; the two strings use default string
        /// marshalling, unlike the LPStr file names elsewhere.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgInitCamera(
            string lpFileName,
            string lpProfileName,
            ref uint pdwFlags);

        /// <summary>
        /// Only a status comes back, so the captured image is written into the handle passed in,
        /// and that handle must already exist.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgCaptureImage(
            IntPtr hDIB,
            ImgCaptureType CaptureType);

        /// <summary>
        /// imgStartCapture and imgStopCapture take no arguments, so any capture state between the
        /// two calls is held inside the DLL.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgStartCapture();

        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgStopCapture();

        /// <summary>
        /// pDestRect is a raw pointer, so a rectangle held in managed memory, such as RectStruct,
        /// must first be copied into unmanaged memory, for example a LocalAlloc block.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern ImgResult imgDisplayImage(IntPtr hdib, IntPtr hdcDest, IntPtr pDestRect, bool stretch, int zoom, bool center);

        /// <summary>
        /// Unlike most imports, this one returns a plain int; byte is blittable, so the array is
        /// pinned and the DLL writes straight into it, with size telling it how many bytes it may
        /// use.
        /// </summary>
        [DllImport("imgapi.dll", SetLastError = true)]
        public static extern int imgGetProfileList(
            string lpFileName,
            byte[] ProfileList,
            int size);

        /// <summary>
        /// LocalAlloc memory is unmanaged and invisible to the garbage collector, so each block
        /// must be released with LocalFree, which returns IntPtr.Zero on success and the original
        /// handle on failure.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern IntPtr LocalAlloc(int flags, int cb);

        [DllImport("coredll.dll")]
        public static extern IntPtr LocalFree(IntPtr hMem);

        /// <summary>
        /// The single argument is a printf-style format string, so a % in the text is read as a
        /// format specifier.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern void NKDbgPrintfW(string lpszFmt);

        /// <summary>
        /// Passing IntPtr.Zero as hWnd requests a device context for the whole screen.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        public static extern IntPtr GetDC (IntPtr hWnd);

        [DllImport("coredll.dll")]
        public static extern bool InvalidateRect(IntPtr hWnd, IntPtr lpRect, bool bErase);

        /// <summary>
        /// A memory DC from CreateCompatibleDC starts with a 1 by 1 monochrome bitmap selected, so
        /// a real bitmap, for example from CreateCompatibleBitmap, must be selected into it before
        /// blitting; release the DC with DeleteDC.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        /// <summary>
        /// The return value is the object previously selected into the DC; select it back before
        /// deleting the DC or the new object.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        /// <summary>
        /// StretchBlt scales the source rectangle to fit the destination rectangle, so a 100 by 50
        /// source drawn into 200 by 100 is doubled; BitBlt below copies at 1:1 and has no source
        /// size.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern bool StretchBlt(
            IntPtr hdcDest,
            int nXOriginDest,
            int nYOriginDest,
            int nWidthDest,
            int nHeightDest,
            IntPtr hdcSrc,
            int nXOriginSrc,
            int nYOriginSrc,
            int nWidthSrc,
            int nHeightSrc,
            RasterOp dwRop);

        [DllImport("coredll.dll")]
        public static extern bool BitBlt(
            IntPtr hdcDest,
            int nXDest,
            int nYDest,
            int nWidth,
            int nHeight,
            IntPtr hdcSrc,
            int nXSrc,
            int nYSrc,
            RasterOp dwRop);

        [DllImport("coredll.dll")]
        public static extern bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// The int return value is a region type, which reports whether the clipping region is
        /// empty, simple or complex, or whether the call failed.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern int ExcludeClipRect(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);

        [DllImport("coredll.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        /// <summary>
        /// DeleteObject fails for an object that is still selected into a DC, which is why the
        /// previous object returned by SelectObject has to be restored first.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// crColor is a COLORREF laid out as 0x00BBGGRR, so 0x000000FF is pure red and 0x00FF0000
        /// is pure blue.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern IntPtr CreateSolidBrush(uint crColor);

        [DllImport("coredll.dll")]
        public static extern bool Rectangle(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);

        /// <summary>
        /// fnObject takes the stock object constants below; stock objects belong to the system and
        /// need not be deleted.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern IntPtr GetStockObject(int fnObject);

        /// <summary>
        /// fnPenStyle takes the PS_ constants below; the pen it returns must be deleted with
        /// DeleteObject once it is no longer selected.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern IntPtr CreatePen(int fnPenStyle, int nWidth, uint crColor);

        [DllImport("coredll.dll")]
        public static extern IntPtr GetCapture();
               
        #endregion

        #region Constants

        //*** ImgSetExposureSettings
        public const int MIN_ES_EXPOSURE_METHOD = 0;
        /// <summary>
        /// Each MIN_/MAX_ pair is an inclusive range that SetConstraints clamps to; the exposure
        /// method range of 0 to 2 covers the three ImgExposureMethod values.
        /// </summary>
        public const int MAX_ES_EXPOSURE_METHOD = 2;

        public const int MIN_ES_TARGET_VALUE = 1;
        public const int MAX_ES_TARGET_VALUE = 255;

        public const int MIN_ES_TARGET_PERCENTILE = 1;
        public const int MAX_ES_TARGET_PERCENTILE = 99;

        public const int MIN_ES_TARGET_ACCEPT_GAP = 1;
        public const int MAX_ES_TARGET_ACCEPT_GAP = 50;

        public const int MIN_ES_MAX_EXP = 1;
        /// <summary>
        /// The maximum exposure and the fixed exposure share the same range, and the two gain
        /// ranges are likewise both 1 to 4.
        /// </summary>
        public const int MAX_ES_MAX_EXP = 7874;

        public const int MIN_ES_MAX_GAIN = 1;
        public const int MAX_ES_MAX_GAIN = 4;

        public const int MIN_ES_CONFORM_IMAGE = 0;
        public const int MAX_ES_CONFORM_IMAGE = 1;

        public const int MIN_ES_CONFORM_TRIES = 1;
        public const int MAX_ES_CONFORM_TRIES = 8;

        public const int MIN_ES_SPECULAR_EXCLUSION = 0;
        public const int MAX_ES_SPECULAR_EXCLUSION = 4;

        /// <summary>
        /// Unlike the other lower bounds, specular saturation starts at 200, so SetConstraints
        /// raises a raw 150 to 200.
        /// </summary>
        public const int MIN_ES_SPECULAR_SAT = 200;
        public const int MAX_ES_SPECULAR_SAT = 255;

        public const int MIN_ES_SPECULAR_LIMIT = 1;
        public const int MAX_ES_SPECULAR_LIMIT = 5;

        public const int MIN_ES_FIXED_EXP = 1;
        public const int MAX_ES_FIXED_EXP = 7874;

        public const int MIN_ES_FIXED_GAIN = 1;
        public const int MAX_ES_FIXED_GAIN = 4;

        public const int MIN_ES_FIXED_FRAME_RATE = 1;
        public const int MAX_ES_FIXED_FRAME_RATE = 30;

        // Mask bits for dwFlags in imgInitCamera
        public const uint IMG_FLAGS_IN_DEFAULT = 0x00000000;
        /// <summary>
        /// The default flag is zero, so OR-ing it with IMG_FLAGS_IN_OPENALWAYS still gives
        /// 0x00000008.
        /// </summary>
        public const uint IMG_FLAGS_IN_OPENALWAYS = 0x00000008;

        // LocalAlloc flags 
        public const int GPTR = (0x0000 | 0x0040);

        // Stock Logical Objects
        public const int WHITE_BRUSH = 0;
        public const int LTGRAY_BRUSH = 1;
        public const int GRAY_BRUSH = 2;
        public const int DKGRAY_BRUSH = 3;
        public const int BLACK_BRUSH = 4;
        public const int NULL_BRUSH = 5;
        /// <summary>
        /// HOLLOW_BRUSH has the same value as NULL_BRUSH, so both names select the same stock
        /// object.
        /// </summary>
        public const int HOLLOW_BRUSH = 5;
        public const int WHITE_PEN = 6;
        public const int BLACK_PEN = 7;
        public const int NULL_PEN = 8;
        public const int SYSTEM_FONT = 13;
        public const int DEFAULT_PALETTE = 15;

        // Pen Styles
        public const int PS_SOLID = 0;
        public const int PS_DASH = 1;
        public const int PS_NULL = 5;

        #endregion

        #region Public Variables

        /// <summary>
        /// Holds four ints, the size of a Win32 RECT; being static, this single array is shared by
        /// the whole process.
        /// </summary>
        public static int[] RectStruct = new int[4];

        #endregion

        #region Public functions

        // Check value
        public static int SetConstraints(ImgExposureField field, int rawValue)
        {
            // theValue starts as rawValue, so a value already in range comes back unchanged; so
            // does any field value with no case below, such as a number from 6 to 8 cast to
            // ImgExposureField.
            int theValue = rawValue;
            
                // Each case clamps to its field's MIN_ES_/MAX_ES_ bounds, some written as literals
                // and some through the constants; both tests check rawValue, and since every
                // minimum is below its maximum, at most one of them applies.
                switch (field)
                {
                    // Example: a raw method of -3 returns 0, 5 returns 2, and 1 is returned as is.
                    case ImgExposureField.ES_EXPOSURE_METHOD:
                        if (rawValue < 0)
                        {
                            theValue = 0;
                        }
                        if (rawValue > 2)
                        {
                            theValue = 2;
                        }
                        break;
                    case ImgExposureField.ES_TARGET_VALUE:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 255)
                        {
                            theValue = 255;
                        }
                        break;
                    // A percentile of 0 becomes 1 and 120 becomes 99.
                    case ImgExposureField.ES_TARGET_PERCENTILE:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > MAX_ES_TARGET_PERCENTILE)
                        {
                            theValue = MAX_ES_TARGET_PERCENTILE;
                        }
                        break;
                    case ImgExposureField.ES_TARGET_ACCEPT_GAP:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > MAX_ES_TARGET_ACCEPT_GAP)
                        {
                            theValue = MAX_ES_TARGET_ACCEPT_GAP;
                        }
                        break;
                    case ImgExposureField.ES_MAX_EXP:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 7874)
                        {
                            theValue = 7874;
                        }
                        break;
                    case ImgExposureField.ES_MAX_GAIN:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 4)
                        {
                            theValue = 4;
                        }
                        break;
                    case ImgExposureField.ES_CONFORM_IMAGE:
                        if (rawValue < 0)
                        {
                            theValue = 0;
                        }
                        if (rawValue > 1)
                        {
                            theValue = 1;
                        }
                        break;
                    case ImgExposureField.ES_CONFORM_TRIES:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 8)
                        {
                            theValue = 8;
                        }
                        break;
                    case ImgExposureField.ES_SPECULAR_EXCLUSION:
                        if (rawValue < 0)
                        {
                            theValue = 0;
                        }
                        if (rawValue > 4)
                        {
                            theValue = 4;
                        }
                        break;
                    // A raw 150 becomes 200, 300 becomes 255, and 230 passes through.
                    case ImgExposureField.ES_SPECULAR_SAT:
                        if (rawValue < MIN_ES_SPECULAR_SAT)
                        {
                            theValue = MIN_ES_SPECULAR_SAT;
                        }
                        if (rawValue > 255)
                        {
                            theValue = 255;
                        }
                        break;
                    case ImgExposureField.ES_SPECULAR_LIMIT:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 5)
                        {
                            theValue = 5;
                        }
                        break;
                    case ImgExposureField.ES_FIXED_EXP:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 7874)
                        {
                            theValue = 7874;
                        }
                        break;
                    case ImgExposureField.ES_FIXED_GAIN:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > 4)
                        {
                            theValue = 4;
                        }
                        break;
                    // The frame rate is limited to 1 through MAX_ES_FIXED_FRAME_RATE (30), so 0
                    // becomes 1 and 60 becomes 30.
                    case ImgExposureField.ES_FIXED_FRAME_RATE:
                        if (rawValue < 1)
                        {
                            theValue = 1;
                        }
                        if (rawValue > MAX_ES_FIXED_FRAME_RATE)
                        {
                            theValue = MAX_ES_FIXED_FRAME_RATE;
                        }
                        break;
                }
            
            // The result always lies within the field's range, except for the unmatched field
            // values noted above.
            return theValue;
        }

        #endregion
    }
}
