/*
 * Declares the managed side of a native decoder interface: the P/Invoke entry points in DecodeDefs
 * and the structs and classes marshaled through them. The option and property structs get fixed
 * starting values in their constructors, so a caller can pass one by ref and read back whatever
 * the native call writes. Rect and ImagerProperties call into the native library from their
 * parameterless constructors, so just constructing them loads and queries the decoder DLL. All but
 * two entry points return a Result, and the constructors here discard it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Honeywell.DataCollection.Decoding
{
	/// <summary>
	/// Decode option block exchanged by ref with decGetSetDecodeOptions; C# structs use sequential
	/// layout by default, so field order and types must match the native layout exactly.
	/// </summary>
	internal struct DecodeOptionsStruct
	{
		public Int32 weight;	// ucode weight (0 thru 10)
		public DecodeMode mode;	// ucode decode mode
		public Int32 range;		// ucode range(1x - 8x)
		public bool reverse;	// ucode do reverse
		public Int32 decodeLimit;// ucode decode limit
		public Int32 searchLimit;// ucode search limit
		/// <summary>
		/// Any argument gives these starting values; default(DecodeOptionsStruct) or a bare
		/// declaration would instead leave every field, including weight and the limits, at zero.
		/// </summary>
		public DecodeOptionsStruct(Int32 n)
		{
			weight = 4;							// normal
			mode = DecodeMode.DM_STANDARD ;
			range = 3;							// 4 x
			reverse = false ;					// no reverse
			decodeLimit = 800;
			searchLimit = 400 ;
		}

	}	// DECODE_OPTIONS

	/// <summary>
	/// Filled by decGetImagerProperties through a ref argument; as with the option struct,
	/// reordering or adding fields changes what the native side reads and writes.
	/// </summary>
	internal struct ImagerPropertiesStruct
	{
		public Int32 size;			//size of this structure for version control
		public Int32 engineid;		//engine ID
		public Int32 rows;			//number of rows in the image
		public Int32 cols;			//number of cols in the image
		public Int32 bitsperpixel;	//number of bits per pixel
		public Int32 rotation;		//degress of rotation clockwise
		public Int32 xoffset;		//x offset of the image
		public Int32 yoffset;		//y offset of the image
		public Int32 ydepth;        //in pixels per inch

		/// <summary>
		/// Every field starts at -1, so any field the native call leaves unwritten reads back as -1
		/// rather than as a plausible zero.
		/// </summary>
		public ImagerPropertiesStruct(Int32 n)
		{	
			size = -1 ;
			engineid = -1;			//EngineID.UNKNOWN
			rows = -1;
			cols = -1;
			bitsperpixel = -1;
			rotation = -1;
			xoffset = -1;
			yoffset = -1;
			ydepth = -1 ;  //in pixels per inch
		}
	}

	/// <summary>
	/// Image request passed to decGetIntellImage, with geometry given in millimetres relative to
	/// the scan window centre and resolution in micrometres.
	/// </summary>
	public class IntellImgDesc
	{
		public Int32 aspectRatio ;		//higher 16 bit set to 0- width height ratio otherwise fixed, lower 16 bit used for specific aspect ratio.
		public Int32 offsetX;			//in mm, based on Horizontal center of scan window
		public Int32 offsetY;			//in mm, based on Vertical center of scan window
		public Int32 width;				//in mm
		public Int32 height;			//in mm
		public Int32 resolution;		//in um
		public ImageFormat format;		//raw_binary, grayscale, color.
		public Int32 reserved;			//must set to -1 by caller in case new parameters added
		/// <summary>
		/// Only reserved is set here; the other fields stay zero and format holds the enum's zero
		/// value, so the caller fills them before use.
		/// </summary>
		public IntellImgDesc()
		{
			reserved = -1  ;
		}
		/// <summary>
		/// Same as the seven-argument constructor, with the format fixed at raw binary.
		/// </summary>
		public IntellImgDesc(Int32 aspect, Int32 x, Int32 y, Int32 w, Int32 h, Int32 res)
		{
			aspectRatio = aspect ;
			offsetX = x ;
			offsetY = y;
			width = w;
			height = h ;
			resolution = res;
			format = ImageFormat.IF_RAW_BINARY ;
			reserved = -1  ;
		}
		public IntellImgDesc(Int32 aspect, Int32 x, Int32 y, Int32 w, Int32 h, Int32 res, ImageFormat fmt)
		{
			aspectRatio = aspect ;
			offsetX = x ;
			offsetY = y;
			width = w;
			height = h ;
			resolution = res;
			format = fmt;
			reserved = -1  ;
		}
	}

	/// <summary>
	/// Rect class that represents an image area to capture
	/// </summary>
	public class Rect
	{
		// members
		public Int32 left;
		public Int32 top;
		public Int32 right;
		public Int32 bottom;

		/// <summary>
		/// Picks a full-frame capture box from the engine the driver reports.
		/// </summary>
		public Rect()
		{
			// Starting from NONE means a query that fails without writing lands in the default
			// case below.
			EngineID eng = EngineID.NONE;
			//Get the current engine used.
			DecodeDefs.decGetEngineID(ref eng);
            // The Result of decGetEngineID is ignored, so any ID not listed, including NONE, gets
            // the same box as the first group; with inclusive bounds, 0 through 639 by 0 through
            // 479 is 640 by 480 pixels.
            switch (eng) 
			{
                case EngineID.IMAGER_IT4000_ENGINE:
                case EngineID.IMAGER_IT4100_ENGINE:
                case EngineID.IMAGER_IT4300_ENGINE:
					left = 0; top = 0 ; right = 639; bottom=479;
					break ;
                case EngineID.IMAGER_IT5100_ENGINE:
                case EngineID.IMAGER_IT5300_ENGINE:
                case EngineID.IMAGER_IT5000_VGA_ENGINE:
                case EngineID.IMAGER_IT5000_VGA_PSOC_ENGINE:
					// Wider sensors in this group: 0 through 751 gives 752 columns by the same 480
					// rows.
					left = 0; top = 0 ; right = 751; bottom=479;
					break ;
                default:
					left = 0; top = 0 ; right = 639; bottom=479;
					break ;
			}
		}
		/// <summary>
		/// Constructor for the Rect class 
		/// </summary>
		/// <param name="left">The left location of the rectangle</param>
		/// <param name="top">The top location of the rectangle</param>
		/// <param name="right">The right location of the rectangle</param>
		/// <param name="bottom">The bottom location of the rectangle</param>
		public Rect( Int32 left, Int32 top, Int32 right, Int32 bottom )
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	/// <summary>
	/// Read-only snapshot of the imager taken once at construction; build a new instance to
	/// re-query the driver.
	/// </summary>
	public class ImagerProperties 
	{
		public readonly Int32 EngineID;
		public readonly Int32 NumberRows;
		public readonly Int32 NumberCols;
		public readonly Int32 BitsPerPixel;
		public readonly Int32 Rotation;

		public ImagerProperties() 
		{
			ImagerPropertiesStruct s = new ImagerPropertiesStruct(0);
			// The Result is discarded, so on failure the copied values stay at the -1 set by the
			// struct constructor. Only five of the struct's fields are copied; the offsets and
			// depth are dropped.
			DecodeDefs.decGetImagerProperties(ref s);
			EngineID = s.engineid ;
			NumberRows = s.rows ;
			NumberCols = s.cols ;
			BitsPerPixel = s.bitsperpixel ;
			Rotation = s.rotation ;
		}
	}

	/// <summary>
	/// Attribute block handed to decGetLastImage alongside the image buffer.
	/// </summary>
	public class LastImageAttributes 
	{
		public readonly Int32 Size ;
		public readonly Int32 Exposure ;
		public readonly Int32 Gain ;
		public readonly Int32 IllumValue ;
		public readonly Int32 IllumMax ;
		public readonly Int32 IllumClip ;

		/// <summary>
		/// Every field starts at zero, and being readonly none can be reassigned by managed code
		/// after construction.
		/// </summary>
		public LastImageAttributes() 
		{
			Size = 0 ;
			Exposure = 0 ;
			Gain = 0 ;
			IllumValue = 0 ;
			IllumMax = 0 ;
			IllumClip = 0 ;
		}

	}

    /// <summary>
    /// Interface to device drivers
    /// </summary>
    internal class DecodeDefs
    {
        /// <summary>
        /// SetLastError makes the Win32 error code from each call available through
        /// Marshal.GetLastWin32Error; a missing DLL surfaces as DllNotFoundException on the first
        /// call into it.
        /// </summary>
        [DllImport("UnitAPI.dll", SetLastError = true)]
        public static extern void VibratorTurnon(bool bON);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decAimerOn(bool bAimerOn);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decLightsOn(bool bLightsOn);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decConnect();

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decDisconnect();

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetErrorMessage(char[] pszErrorMsg, Result nError);

        /// <summary>
        /// The character count comes back through the ref Int16.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetMaxMessageChars(ref Int16 pnChars);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetEngineID(ref EngineID pnEngineID);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetEngineType(ref EngineType pnEngineType);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetAPIRevision(char[] pszRev);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetDecoderRevision(char[] pszRev);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetScanDriverRevision(char[] pszRev);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetImagerProperties(
            ref ImagerPropertiesStruct pProperties);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decSetSymbologyDefaults(SymID sym);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decEnableDisableSymbology(SymID sym, bool enable);

        /// <summary>
        /// Both overloads bind to the same native export; the managed struct type passed picks
        /// which layout is marshaled, so it must match the symbology being read.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decReadSymbologyConfig(SetupType type, SymID sym,
            ref SymFlagsRangeStruct symStruct);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decReadSymbologyConfig(SetupType type, SymID sym,
            ref SymFlagsOnlyStruct symStruct);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decWriteSymbologyConfig(SymID sym,
            ref SymFlagsRangeStruct symStruct);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decWriteSymbologyConfig(SymID sym,
            ref SymFlagsOnlyStruct symStruct);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decReadSymbologyMinMaxRange(
            SymID sym, ref Int32 min, ref Int32 max);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decSetupOCR(OCRMode nFont,
            String pszTemplate, String pszGroupG, String pszGroupH, String pszCheckChar);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetSetupOCR(SetupType setupType, ref OCRMode nFont,
            char[] pszTemplate, char[] pszGroupG, char[] pszGroupH, char[] pszCheckChar);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decSetFnc1SubChar(Byte FncChar1Sub);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetFnc1SubChar(SetupType setupType, ref Byte FncChar1Sub);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decShowFncChars(Boolean ShowFncChars);

        /// <summary>
        /// The caller allocates pchMessage; a byte array is pinned during the call, so native
        /// writes land directly in it, and the length comes back through pnLength. Code ID, AIM ID
        /// and modifier each return as a single byte.
        /// </summary>
        [DllImport("decoder.dll", SetLastError = true)]
        public static extern Result decDecodeOnKey(
            Int32 dwTime,
            Byte[] pchMessage,
            ref Byte pchCodeID,
            ref Byte pchAIMID,
            ref Byte pchSymModifier,
            ref Int32 pnLength,
            Int32 nTriggerKey);

        [DllImport("decoder.dll", SetLastError = true)]
        public static extern Result decWaitForDecode(
            Int32 dwTime,
            Byte[] pchMessage,
            ref Byte pchCodeID,
            ref Byte pchAIMID,
            ref Byte pchSymModifier,
            ref Int32 pnLength,
            IntPtr pCallBack);

        /// <summary>
        /// Asynchronous decoding takes an event handle here and a window handle in decAsyncDecode;
        /// the result is then fetched with the same output parameters as the synchronous calls.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decInitAsyncDecode(IntPtr Hevent);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decAsyncDecode(Int32 dwTimeOut, IntPtr Hwnd);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetAsyncDecodeResult(
            Byte[] pchMessage,
            ref Byte pchCodeID,
            ref Byte pchAIMID,
            ref Byte pchSymModifier,
            ref Int32 pnLength);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decCancelAsyncDecode();

        /// <summary>
        /// Returns CBool rather than Result, so no error code comes back from this call.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern CBool decScanInProgress();

        /// <summary>
        /// One entry point with a set flag, a setup type and a ref enable value; the same Rect
        /// instance carries the window in or out.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetSetDecodeCenteringWindow(
            CBool bSet,
            SetupType setupType,
            ref CBool bEnable,
            Rect rect);

        /// <summary>
        /// The options struct is passed by ref, so the same variable serves as input or output
        /// depending on the set flag.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetSetDecodeOptions(
            CBool set,
            SetupType setupType,
            ref DecodeOptionsStruct pOtions);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetSetLightsMode(CBool bEnable,
            SetupType setupType, ref ScanLightsMode mode);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decEnable2DPQA(bool Enable);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetLastDecodeTime(ref Int32 nTime);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetLastImageSize(ref Int16 Columns, ref Int16 Rows, ref Int32 Size);

        /// <summary>
        /// decGetLastImageSize reports a byte count through a ref Int32 that can be used to size
        /// pImageBuffer before this call.
        /// </summary>
        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetLastImage(Byte[] pImageBuffer, ref Int32 Size, LastImageAttributes LastImageAtt);

        [DllImport("Decoder.dll", SetLastError = true)]
        public static extern Result decGetIntellImage(IntellImgDesc desc, byte[] pImageBuffer, ref Int32 pdwBytes);

        [DllImport("Decoder.dll",SetLastError = true)]
        public static extern Result decGetSetExposureMode(CBool Set, ref ExposureMode ExpMode);

        /// <summary>
        /// The native side sees only a pointer to the array, so arrayLength must not exceed
        /// pArray.Length.
        /// </summary>
        [DllImport("Decoder.dll",SetLastError = true)]
        public static extern Result decGetSetExposureSettings(CBool Set, Int32[] pArray, Int32 arrayLength);

    }	// DecodeDefs
}	// Honeywell.DataCollection.Decoding
