namespace Honeywell.DataCollection.Decoding {
#region Using Directives
	using Honeywell.Logger;
	using Honeywell.DataCollection.WinCE.Common;
	using System;
	using System.IO;
	using System.Reflection;
	using System.Drawing;
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Security.Permissions;
	using System.Windows.Forms;
#endregion Using Directives

/// <summary>
/// Base class for the decode object's main implementation.
/// </summary>
/// <remarks>
/// This class provides an event delegate mechanism for notifying managed code of scanner decode and image events. It contains a triggering event
/// for decode commands that returns a structure containing various decode data components (i.e barcode's message).
/// For barcode decoding, use the event <see cref="DecodeBase.DecodeMsg">DecodeMsg</see> or call this base class's <see cref="DecodeEvent(DecodeBase.DecodeEventArgs)">DecodeEvent</see> delegate method. The last image obtained
/// is automatically saved to a memory buffer. Images may be saved to files by calling the method <see cref="SaveLastImage(SaveImageFormat)">SaveLastImage</see>.
/// </remarks>
public abstract class DecodeBase:System.Windows.Forms.TextBox {
	/// <summary>
	/// The windows message reserved for decode events. The message handler is the<see cref="DecodeBase">Decode base class's implementation</see>.
	/// The decode message must be registered with a call to <see cref="IPdtMsgHandler.RegisterDecode2">IPdtMsgHandler.RegisterDecode2</see>.
	/// </summary>
	internal const int WM_DECODE_EVENT_HWND_MSG = 0x36E7;

	/// <summary>
	/// Specifies the decode result data and its structure fed back to clients that register with the <see cref="DecodeEventHandler" />.
	/// </summary>
	/// <remarks>
	/// This structure includes the decode message data that is the result of a successful decode event.
	/// </remarks>
	public struct DecodeMsg {
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="msg">Decode message value.</param>
		/// <param name="id">Symbology ID value.</param>
		/// <param name="ltr">Symbology letter value.</param>
		/// <param name="mod">Symbology modifier value.</param>
		/// <param name="len">Data length value.</param>
		/// <param name="img">Captured image value.</param>
		public DecodeMsg(string msg, string id, string ltr, string mod, int len, Image img) {
			// The result starts as RESULT_INITIALIZE and rawData starts as null. The binaryData
			// getter returns null until rawData is set internally.
			rResult = Result.RESULT_INITIALIZE;
			pchMessage = msg;
			chCodeID = id;
			chSymLetter = ltr;
			chSymModifier = mod;
			nLength = len;
			imgIqImageData = img;
			rawData = null;
		}

		/// <summary>
		/// Fetch the raw Binary Data.
		/// </summary>
		public byte[] binaryData {
			get { return rawData; }
		}

		/// <summary>
		/// Contains the result of the decode operation.
		/// </summary>
		public Result rResult;

		/// <summary>
		/// Receive buffer containing decoded barcode
		/// data.
		/// </summary>
		/// <seealso cref="DecodeMsg.pchMessage">DecodeMsg.pchMessage</seealso>
		public string pchMessage;
		/// <summary>Barcode type INT 16.</summary>
		public string chCodeID;
		/// <summary>Barcode type CHAR.</summary>
		public string chSymLetter;
		/// <summary>Barcode modifiers.</summary>
		public string chSymModifier;
		/// <summary>Length of decoded data in bytes.</summary>
		public int nLength;
		/// <summary>Pointer to image object.</summary>
		public Image imgIqImageData;

		/// <summary>Internal use only.</summary>
		internal byte[] rawData;

		/// <summary>
		/// Returns the result struct into a zero state.
		/// </summary>
		internal void ClearStruct() {
			// Resets text fields to empty strings rather than null, so readers can use them
			// without null checks.
			rResult = Result.RESULT_INITIALIZE;
			pchMessage = "";
			chCodeID = "";
			chSymLetter = "";
			chSymModifier = "";
			nLength = 0;
			imgIqImageData = null;
		}
	}

	/// <summary>
	/// Used for fetching decoded data (decode messages) and image data from the <see cref="DecodeBase">Decode</see> object.  
	/// </summary>
	/// <remarks>
	/// This class provides a location, <see cref="DecodeMsg">DecodeMsg</see> event type, for decoded data and image data to be returned to the caller when
	/// a trigger event is fired. In order to receive decode data and captured images, clients of this object must register their code to be
	/// called at run-time when a decode event occurs.  The decoded data and captured image is passed to the registered code handler within
	/// an argument structure (the event <see cref="DecodeMsg">DecodeMsg</see>). For all decoded symbology (except for the digimager), event registered handlers receive the captured image as null data
	/// and null IQ data.
	/// </remarks>
	/// <seealso cref="DecodeMsg">DecodeMsg</seealso>
	/// <seealso cref="DecodeEventHandler">EventHandler</seealso>
	public class DecodeEventArgs:EventArgs { 
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="args">Content of a decode event.</param>
		public DecodeEventArgs(DecodeMsg args) {
			DecodeResults = args; 
		}

		/// <summary>
		/// The event args providing data about the scan.
		/// </summary>
		public DecodeMsg DecodeResults;
	}

	/// <summary>
	/// Define a <see cref="DecodeEventHandler">Decode</see> trigger event delegate.
	/// </summary>
	public delegate void DecodeEventHandler(object sender, DecodeBase.DecodeEventArgs e);

	/// <summary>
	/// Contains the scanner last error code.
	/// </summary>
	/// <remarks>
	/// This structure defines where the last error code is stored. If the error code <see cref="Result.RESULT_SUCCESS">is not successful</see> than
	/// an exception is thrown with a message indicating the source of the error code.
	/// </remarks>
	/// <seealso cref="Result">Result</seealso>
	/// <seealso cref="DecodeException">DecodeException</seealso>
	[DefaultValue(0)]
	internal Result LastErrorCode {
		get { return this.decResultCode; }
		// Every native result is routed through here. A non-success result throws a
		// DecodeException, but only on Windows CE, so on other platforms the code is stored
		// silently.
		set {
			this.decResultCode = value;
			if (System.Environment.OSVersion.Platform == PlatformID.WinCE) {
				if (this.decResultCode != Result.RESULT_SUCCESS)
					throw new DecodeException(this.decResultCode);
			}
		}
	}

	/// <summary>
	/// Handle for the Virtual keyboard destination window.
	/// </summary>
	private IntPtr			pVkDest			= IntPtr.Zero;

	/// <summary>
	/// Length of time to let a scan occur until decode timeout occurs.
	/// </summary>
	private int				nScanTime		= 5000;

	/// <summary>
	/// Enable or disable scanner controller speaker sound.
	/// </summary>
	private bool			bAutoSounds		= true;

	/// <summary>
	/// Property to represent Lights mode.
	/// </summary>
	private ScanLightsMode	lm				= ScanLightsMode.LM_ILLUM_AIMER;

	/// <summary>
	/// Defines the audio device mode of operation. 
	/// </summary>
	private AudioDevice		nAudioMode		= AudioDevice.SND_STANDARD;

	
	/// <summary>
	/// Stores the last error code for the session (see <see cref="Result">result</see>).
	/// </summary>
	protected Result	decResultCode		= Result.RESULT_INITIALIZE;

	/// <summary>
	/// Decode options for the scanner object.
	/// </summary>
	internal DecodeOptionsStruct dos				= new DecodeOptionsStruct(0);

	/// <summary>Internal use only</summary>
	internal static uint	nInstances			= 0;
	/// <summary>Internal use only</summary>
	private static int		textBoxNum			= 0;
	/// <summary>Internal use only</summary>
	internal static PDTTrace trace				= new PDTTrace();
	private bool			bTraceMode			= false;
	private bool			bVkMode				= false;


	private VirtualKeyTermEnum	nVkTerm			= VirtualKeyTermEnum.VK_NONE;

	/// <summary>
	/// Continuous scan mode.
	/// </summary>
	private bool			bContScan			= false;
	/// <summary>
	/// Message handler registered for decode notifications.
	/// </summary>
	protected IPdtMsgHandler	msgWin;
	/// <summary>
	/// Originally focused control.
	/// </summary>
	protected Control	savedFocus			= null;
	/// <summary>
	/// Captured data from last image captured.
	/// </summary>
	protected byte[]	bIqData				= null;

	/// <summary>
	/// Constructor for the base class.
	/// </summary>
	public DecodeBase() {
		// Loads the engine's current decode options into dos, so later single-field property
		// writes send back the other fields unchanged. Off CE, dos keeps its zero-initialised
		// state.
		if (System.Environment.OSVersion.Platform == PlatformID.WinCE) {
			DecodeDefs.decGetSetDecodeOptions(CBool.False, SetupType.ST_CURRENT, ref this.dos);
		}
	}


	/// <summary>
	/// Destructor.
	/// </summary>
	~DecodeBase() {
	}


	/// <summary>
	/// Closes the shared static trace log, so disposing any one control also ends tracing for every
	/// other instance.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (trace != null) {
			trace.Close();
		}
		if (bIqData != null) {
			bIqData = null;
		}
		base.Dispose(disposing);
	}

    
	/// <summary>
	/// Register with this instance of the Decode control for message notification.
	/// </summary>
	/// <param name="win">The function object from <see cref="Honeywell.DataCollection.WinCE.Common.IPdtMsgHandler">PDT Messaging</see> inherited interface.</param>
	/// <remarks>
	/// Do not call from referenced code. The call is internal to the <see cref="DecodeBase">DecodeBase class</see> and must onlyl be used in conjuction with managed code.
	/// When registering for a notification message, a window message identifier is passed in the registration which corresponds to the message
	/// instance identifier that references the decode instance.  Each control registers their own window message ID, but the decodes' implementation
	/// is singularly defined and supports only one window message mechanism, although each instance requires a separate handle during the messaging 
	/// operation.
	/// </remarks>
	protected void SetMsgHandler(IPdtMsgHandler win) {
		this.msgWin = win;
	}

	/// <summary>
	/// Extracts audio compressed resource wave files preparing them for playback.
	/// </summary>
	protected virtual bool ExtractWavResources() {
		string[] resnames;
		string filename, assemblyname;
		System.IO.Stream istream;
		int binsize;
		Byte[] buff ;

		try {
			// Need to loop through each file resource that ends with a ".wav" and then save the resource to \\Windows\\ directory
			resnames= Assembly.GetExecutingAssembly().GetManifestResourceNames();
			foreach (string s in resnames) {
				if (s.EndsWith(".wav")) {
					assemblyname = ((String) Assembly.GetExecutingAssembly().GetName().Name).ToString()+".";
					filename = "\\Windows\\"+s.Replace(assemblyname, "").Trim();
					// Files that already exist are not overwritten, so a wave file that was
					// changed on the device is kept.
					if(!File.Exists(filename)) {
						istream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
						FileStream fs = null;
						// Both streams are closed when the read or write fails as well.
						try {
							binsize = (int) istream.Length;
							buff = new Byte[binsize];
							istream.Read(buff, 0, binsize);

							fs = new FileStream(filename, FileMode.Create);
							fs.Write(buff, 0, binsize);
						} finally {
							if (fs != null) fs.Close();
							istream.Close();
						}
					}
				}
			}
		} catch {
			return false;
		}
		return true;
	}
	/// <summary>
	/// Stores the available control that is currently focused.
	/// </summary>
	protected void CaptureFocus()
		{
		// Only the parent and its direct children are searched. A focused control nested deeper is
		// not found, and savedFocus keeps its previous value.
		if (this.Parent.Focused)
			this.savedFocus = this.Parent;
		else
			foreach (Control c in this.Parent.Controls)
				if (c.Focused) {
					this.savedFocus = c;
					break;
				}
		// Focus is moved to this control after the previous holder is recorded, so RestoreFocus
		// can hand it back.
		this.Focus();
	}

	/// <summary>
	/// Assigns the focused value to the last focused control.
	/// </summary>
	protected void RestoreFocus()
	{
		// Does nothing when no focused control was captured.
		if (this.savedFocus != null)
			this.savedFocus.Focus();
	}

/// <summary>
/// Decode options such as <see cref="LinearRange"/> or <see cref="PrintWeight"/> are written before these parameters.
/// Prior to writiing, the engine type must be determined and options writes are only being performed for imager scanners.  
/// Examples of decode options are the linear range and print weight settings for imagers.
/// </summary>
/// <returns>Last error result code.</returns>
/// <seealso cref="Result">Result</seealso>
protected Result WriteDecodeOptions() {
	// Decode options are written only to imager engines. Any other engine type, or a non-CE
	// platform, returns success without touching the engine, so the property setters keep the new
	// cached value.
	if (System.Environment.OSVersion.Platform == PlatformID.WinCE) {
		EngineType myetype = new EngineType();
		myetype = EngineType.NO_ENGINE_AVAILABLE;											// What type of engine are we running?
		// The result of this query is not checked. If it fails, myetype stays NO_ENGINE_AVAILABLE
		// and nothing is written.
		DecodeDefs.decGetEngineType(ref myetype);	
		if (myetype == EngineType.IMAGER) 
			return DecodeDefs.decGetSetDecodeOptions(CBool.True, SetupType.ST_CURRENT, ref this.dos);
		return Result.RESULT_SUCCESS;
	}
	return Result.RESULT_SUCCESS;
}

/// <summary>
/// Save recently decoded image to a file.  Multiple images are saved to the IPSM directory so long as memory capacity remains.
/// </summary>
/// <param name="imageFormat">Bit Mapped, .Gif, .Jpeg, .PNG</param>
/// <exception cref="DecodeException">DecodeException</exception>
/// <exception cref="IOException">
/// The directory specified by path is read-only.
/// -or-
/// The file is already open.
/// </exception>
/// <exception cref="FileNotFoundException">
/// The file cannot be found, such as when mode is <see cref="FileMode.Truncate">SaveImageFormat.Truncate</see> or <see cref="FileMode.Open">SaveImageFormat.Open</see>,
/// and the file specified by path does not exist.
/// </exception>
/// <exception cref="ExternalException">
/// A generic error occurred while attempting to save the image.
/// </exception>
/// <exception cref="OutOfMemoryException">
/// The file does not have a valid image format.
/// -or- Cloned - this image has already been disposed.
/// </exception>
/// <exception cref="ArgumentNullException">
/// filename is null.
/// </exception>
/// <exception cref="ArgumentException">
/// filename is invalid.
/// -or- Multiple images cannot be saved except with TIFF.
/// </exception>
public virtual void SaveLastImage(SaveImageFormat imageFormat) {
	try {
		int		bValidFilename  = 0;
		int		i				= 1;
		String	outFilename		= "";
		String	extn			= "";
		System.Drawing.Imaging.ImageFormat fmt;

		switch (imageFormat)
		{
			case SaveImageFormat.bmp:
				extn = ".bmp";
				fmt = System.Drawing.Imaging.ImageFormat.Bmp;
				break;
			case SaveImageFormat.gif:
				extn = ".gif";
				fmt = System.Drawing.Imaging.ImageFormat.Gif;
				break;
			case SaveImageFormat.jpeg:
				extn = ".jpeg";
				fmt = System.Drawing.Imaging.ImageFormat.Jpeg;
				break;
			case SaveImageFormat.png:
				extn = ".png";
				fmt = System.Drawing.Imaging.ImageFormat.Png;
				break;
			// Only the four listed formats are mapped; any other enum value is rejected.
			default:
				throw new DecodeException(Result.RESULT_ERR_PARAMETER, "SaveImageFormat paramater is invalid.");
		}

		// Tries SaveLastImage_1 to SaveLastImage_98 in \IPSM and stops at the first name that does
		// not exist. If all 98 exist, outFilename keeps the _98 name.
		while ((bValidFilename == 0) && (i < 99))
		{
			outFilename = @"\IPSM\SaveLastImage_" + i.ToString() + extn;
			if (!File.Exists(outFilename.Trim())) bValidFilename = 1;
			i++;
		}

		int errorCode = 0;
		LastImageAttributes lAtt = new LastImageAttributes();
		// The image is captured only after a name is chosen. A failure in the engine calls
		// surfaces as a DecodeException through LastErrorCode.
		Image lastImage = GetLastImage(ref(errorCode), lAtt);
		if (lastImage != null) {
			lastImage.Save(outFilename, fmt);
			lastImage.Dispose();
		} else
			throw new DecodeException(Result.RESULT_ERR_NOIMAGE);
	} catch (System.IO.IOException e) {
		throw new DecodeException(Result.RESULT_ERR_MEMORY, e.Message + "\r\nIPSM may be low on memory.");
	} catch (System.Exception e) {
		throw e;
	}
}

	/// <summary>
	/// Used to convert an image buffer into an image object.
	/// </summary>
	/// <param name="width">Image width.</param>
	/// <param name="height">Image height.</param>
	/// <param name="uchImgData">Buffer containing image.</param>
	/// <returns>An image object based on the buffer.</returns>
	/// <remarks>
	/// The images themselves are captured within software (a native library) and are represented as byte buffers
	/// of one byte per pixel. Each pixel is copied three times into a 24 bit bitmap for display by the application.
	/// </remarks>
	protected Image GetImageFromBuffer(int width, int height, byte[] uchImgData) {
		// Each source byte is one grey pixel. It is written three times so that B, G and R are
		// equal, which gives a grey 24-bit bitmap.
		System.Drawing.Bitmap BM = new System.Drawing.Bitmap (width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
		System.Drawing.Imaging.BitmapData bmpData = 
			BM.LockBits (new System.Drawing.Rectangle(0, 0, width, height),
			System.Drawing.Imaging.ImageLockMode.ReadWrite,
			System.Drawing.Imaging.PixelFormat.Format24bppRgb); 
		int ImgOfst     = 0;
		int BitImgOfst  = 0;

		// Each bitmap row takes Stride bytes, which can be more than 3 * width because 24bpp rows
		// are padded. For width 5 a row needs 15 bytes and the stride is 16, so rows are placed by
		// stride and not packed.
		int stride      = bmpData.Stride;

		int BitImgSz    = 0;

		byte[] BitImgData = new byte[stride * height];

		// The source rows are packed (width * row), while the destination rows start at multiples
		// of stride. That is why the two offsets are tracked separately.
		for (int ii=0; ii<height; ii++) {
        
			BitImgOfst      = BitImgSz;                 // Index to bitmap data
			ImgOfst         = width*ii;                 // Point to line in data block

			// Generate next line
			for (int jj = 0; jj < width; jj++) { 
				BitImgData[BitImgOfst++] = uchImgData[ImgOfst];
				BitImgData[BitImgOfst++] = uchImgData[ImgOfst];							// Copy pixel data     
				BitImgData[BitImgOfst++] = uchImgData[ImgOfst++];						// three times for 24bit image
			}

			// Moves to the start of the next padded destination row. The padding bytes of the row
			// just written stay zero.
			BitImgSz += stride;
		}

		// After the last row BitImgOfst is (height - 1) * stride + 3 * width. For width 5 and
		// height 2 that is 16 + 15 = 31 bytes out of 32, so the copy reaches the last pixel of the
		// last row.
		Marshal.Copy(BitImgData, 0, bmpData.Scan0 , BitImgOfst);
		// The bitmap must be unlocked before it is returned, or later Save or draw calls on it
		// fail.
		BM.UnlockBits(bmpData);
		return BM;

	}

	/// <summary>
	/// Connects the control to the decode platform.
	/// </summary>
	public virtual void Connect() {
	}

	/// <summary>
	/// Disconnects the control from the decode platform.
	/// </summary>
	public virtual void Disconnect() {
	}

	/// <summary>
	/// Enable or disable a given symbology in the decode engine.
	/// </summary>
	/// <param name="sym">Select a symbology to be enabled or disabled in the engine. Must not be SymID.SYM_ALL. If passed, an exception will be thrown.</param>
	/// <param name="enable">True=enabled and false=disabled</param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// This method enables a given symbology in the decode engine. Symbologies are enabled on a part-by-part basis up to 50 individual symbologies. Some of
	/// the symbologies contain options that are also set with this call.  When <see cref="SymID.SYM_ALL">SYM_ALL</see> is passed as a parameter, an exception is thrown.
	/// Before using this method, the decode <see cref="Connect">Connect()</see> method must have been called first; otherwise and exception will be thrown.
	/// If an exception is thrown, either the parameters are incorrect or the call failed otherwise. The parameters are passed into a peripheral object, e.g the PdtControl.
	/// </remarks>
	public virtual void EnableSymbology(SymID sym, bool enable) {
		trace.WriteLine(">EnableSymbology()");                    
		// Passing SYM_ALL is rejected by the engine, not here. The rejection surfaces as a
		// DecodeException through LastErrorCode.
		LastErrorCode = DecodeDefs.decEnableDisableSymbology(sym, enable);
		trace.WriteLine("<EnableSymbology()");                    
	}

	/// <summary>
	/// Disables the green spot used for aiming at a decode symbol.  Only functions for laser scanners. Imagers have no green spot aiming dot.
	/// </summary>
	/// <param name="enable">
	/// True = scanner's aimer is on.
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// When the Aimer is disabled only a sufficient number of lasers scans occurr to prevent the scanner from auto-turning off.  In a focus
	/// center zone where a scan is focused and the scanline's are packed closely together, then aimer might still be visible.  Use this
	/// method in conjunction with calls to the method <see cref="SetDecodeCenteringWindow"/> for software aiming when a software coordinate grid is being
	/// used to focus the scanner's green spot around a target decode.
	/// 
	/// This method can be called before <see cref="Connect">Connect()</see> is called.
	/// </remarks>
	public virtual void EnableAimer(bool enable) {
		trace.WriteLine(">EnableAimer(" + enable + ")");                    
		if (enable)
			LastErrorCode = DecodeDefs.decAimerOn(true);
		else
			LastErrorCode = DecodeDefs.decAimerOn(false);
		trace.WriteLine("<EnableAimer()");                    
	}

	/// <summary>
	/// This call puts a symbology back to its default state.
	/// </summary>
	/// <param name="sym">
	/// Enum...
	/// Interleaved 2 of 5 = SYM_ITF,
	///   Discrete 2 of 5 = SYM_DISC,
	///            Code 39, standard and full ascii modes = SYM_CODE39, 
	///            MSI Plessey = SYM_MSI,
	///            Standard 2 of 5 = SYM_STD2OF5,
	///            Industrial 2 of 5 = SYM_IND2OF5,
	///            Code 93 = SYM_CODE93, 
	///            Code 128 and shortened UCC128 = SYM_CODE128, 
	///            NW7 Codebar = SYM_NW7, 
	///            UPC E, UPC A, UPC E - E1 output, UPC/EAN add on1/2 = SYM_UPCE/A
	///            EAN 8/13 and EAN 8/13 add on 1/2 = SYM_EAN8/13, 
	///            SYM_CODABLOCKF,SYM_PDF417,SYM_MAXICODE,SYM_DATAMATRIX,SYM_QRCODE
	///            SYM_MICROPDF,SYM_RSS14(family),SYM_RSSEXP,SYM_RSSLIM,SYM_BPO_GS1,SYM_COMPOSITE_TLC39
	///            SYM_CODE16K,SYM_INTELIGENT_MAILBAR
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// The Symbology options (you can select multiple items from the list) or symbologies that can be used with this parameter are as follows:
	/// </remarks>
	public virtual void SetSymbologyDefaults(SymID sym) {
		trace.WriteLine(">SetSymbologyDefaults()");                    
		LastErrorCode = DecodeDefs.decSetSymbologyDefaults(sym);
		trace.WriteLine("<SetSymbologydefaults()");                    
	}

	/// <summary>
	/// Routes the scanner's decoded data into a textbox control.
	/// </summary>
	/// <param name="objTextbox">A WindowsForms textbox control.</param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// By assigning a given textbox to the scanner service, its messages will automatically be routed into the textbox instead of the event <see cref="DecodeMsg">DecodeMsg</see>. 
	/// Within the Scanner Service, when <see cref="Connect">Connect()</see> is called the first instance is routed to the scanner Service Application window handle. The service
	/// defaults to sending decoded messages to a valid Data Endpoint server if it is found, becauze the service's virtual keyboard mode is enabled by default
	/// if the Lightweight Data Endpoint Server is enabled in the OS. This method allows a client to override the service and send messages directly to a
	/// textbox.
	/// </remarks>
	public virtual void SetVKWindow(TextBox objTextbox) {
		trace.WriteLine(">SetVKWindow()");                    
		// A null box clears any earlier destination before the throw, so scans are no longer
		// routed to a stale handle.
		if (objTextbox == null) {
			pVkDest = IntPtr.Zero;
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		}

		// The native window is found by its title. A unique temporary title (a counter shared by
		// all instances) is set, the handle is looked up by the class and that title, and then the
		// user's text is put back.
		String formerText = objTextbox.Text;
		objTextbox.Text = "TEXTBOX_CUSTOM_TITLE"+(++textBoxNum);
		pVkDest = WinAPI.GetWindowHandle("#NETCF_AGL_BASE_", objTextbox.Text);
		// Restored even though only the handle was needed. The box keeps its text, and pVkDest
		// keeps the handle found under the temporary title.
		objTextbox.Text = formerText;
		trace.WriteLine("<SetVKWindow()");                    
	}

	/// <summary>
	/// Waits for a decode event to find a decodable symbol or IQ image or timeout (the decode engine provides the timeout value).
	/// </summary>
	/// <param name="timeout">Time interval to wait for an event in milliseconds or 0 for immediate return.</param>
	/// <param name="message">A character buffer where the decode data is stored.</param>
	/// <param name="codeID">Unique code for the symbol decoded.</param>
	/// <param name="aimID">AIM ID value.</param>
	/// <param name="symModifier">Decode option for symbols that support symbol linking for decodes.</param>
	/// <param name="length">Length of the data decoded.</param>
	/// <param name="nKey">If non-zero a key that interrupts the decode process and returns DECODE_KEY_INTERRUPT.</param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <exception cref="Exception">Internal decode service exception.</exception>
	/// <remarks>
	/// This method waits for a decode event to find a decodable symbol or IQ image or timeout (the decode engine provides the timeout value).  If an
	/// IQ image is returned, call the decode object <see cref="IqImageData">IQImageData</see> property to retrieve the image buffer. Additionally, to 
	/// interrupt the wait for the event, passes a key argument and when a key is pressed, the key's value and the message INTERRUPTED are returned.
	/// This method must be used with the Demo application ECUtest as a reference application for operation.
	/// </remarks>
	/// <seealso cref="DecodeMsg">DecodeMsg</seealso>
	public virtual void WaitForDecode(int timeout, byte[] message, ref byte codeID, ref byte aimID, ref byte symModifier, ref int length, int nKey)
	{
		trace.WriteLine(">WaitForDecode()");
		// Blocks until a decode, a timeout or the key given in nKey. message must be large enough
		// for the decoded data, and GetMaxMessageChars gives the limit.
		LastErrorCode = DecodeDefs.decDecodeOnKey(timeout, message, ref codeID, ref aimID, ref symModifier, ref length, nKey);
		trace.WriteLine("<WaitForDecode()=" + this.LastErrorCode);
	}

	/// <summary>
	/// Get the revision of the scanning subsystem.
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>Revision of scanning subsystem.</returns>
	public virtual String GetDecoderRevision()
	{
		trace.WriteLine(">GetDecoderRevision()");
		char[] revision = new char[128];
		String strString = "";
		LastErrorCode = DecodeDefs.decGetDecoderRevision(revision);
		strString = new String(revision);
		// The native call fills a 128-char buffer with NUL-terminated text. Only the part before
		// the first NUL is returned.
		strString = strString.Substring(0, strString.IndexOf('\0'));
		trace.WriteLine("<GetDecoderRevision()=" + strString);
		return strString;
	}	

	/// <summary>
	/// Get the revision the scanner service.
	/// </summary>
	/// <returns>The revision and build number of the API.</returns>
	/// <exception cref="DecodeException">DecodeException</exception>
	public virtual String GetAPIRevision()
	{
		char[] szRev = new char[128]; 
		String strString = "";
		trace.WriteLine(">GetAPIRevision()");
		LastErrorCode = DecodeDefs.decGetAPIRevision(szRev);
		strString = new String(szRev);
		// Same NUL-terminated 128-char buffer handling as the other revision reads.
		strString = strString.Substring(0, strString.IndexOf('\0'));
		trace.WriteLine("<GetAPIRevision()=" + strString);
		return strString;
	}	

	/// <summary>
	/// Get the scanner driver revision.
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>The version of the scanner driver..</returns>
	public virtual String GetScanDriverRevision()
	{
		char[] revision = new char[128];
		String strString = "";
		trace.WriteLine(">GetScanDriverRevision()");
		LastErrorCode = DecodeDefs.decGetScanDriverRevision(revision);
		strString = new String(revision);
		// Same NUL-terminated 128-char buffer handling as the other revision reads.
		strString = strString.Substring(0, strString.IndexOf('\0'));
		trace.WriteLine("<GetScanDriverRevision()=" + strString);
		return strString;
	}	

	/// <summary>
	/// Get the decode centering window setup.
	/// </summary>
	/// <param name="setup">Retrieve current decode centering window setup.</param>
	/// <param name="enabled">
	/// Returns an integer where 0=disabled==FALSE, 1=enabled==true.
	/// If centering window is enabled, that state is retrieved in this parameter.
	/// </param>
	/// <param name="rect">
	/// Retrieves rectangle from <see cref="Rect">Rect</see> struct.
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	public virtual void GetDecodeCenteringWindow(SetupType setup, ref bool enabled, Rect rect)
	{
		trace.WriteLine(">GetDecodeCenteringWindow()");
		CBool enbld = CBool.False;
		// CBool.False as the first argument selects a read. The enable state comes back in enbld
		// and rect is filled in place.
		LastErrorCode = DecodeDefs.decGetSetDecodeCenteringWindow(CBool.False, setup, ref enbld, rect);
		enabled = Convert.ToBoolean(enbld);
		trace.WriteLine("<GetDecodeCenteringWindow()");
	}	

	/// <summary>
	/// Get the type of the current scanner engine.  
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>Imager scanner of some type that supports IIM images (LS4008, 9520, 4600, 4800, 4400, 4407) and the KTS UltraLite. All other lasers
	/// architecures are grouped into single broad scanner classification. Returning NoEngineAvailable indicates that the engine is not available
	/// for some reason.</returns>
	public virtual EngineType GetEngineType()
	{
		EngineType outType = EngineType.NO_ENGINE_AVAILABLE;
		trace.WriteLine(">GetEngineType");
		LastErrorCode = DecodeDefs.decGetEngineType(ref outType);
		trace.WriteLine("<GetEngineType()=" + outType);
		return outType;
	}


	/// <summary>
	/// Lights scanner illumination.
	/// </summary>
	/// <param name="enable">True to light the scanner.</param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// Turns on the illumination.
	/// Lights the imager illumination.
	/// The scan driver will not allow laser bench top scanners to turn illumination on or off.
	/// Imagers have two immediate types of lighting modes, the scanner illumination and the pointing mode aimer.
	/// A combination of both to create a crosshair or individually can be used in so far as either or both are supported for a given imager.
	/// The specific imager firmware assigned to the scanner affects what illumination data is passed and this data depends largely on the imaging SDK implementation.
	/// To exercise lighting modes in other ways not allowed by the decode driver object, use the <see cref="LightsMode">LightsMode</see> parameter.
	/// </remarks>
	public virtual void EnableIllumination(bool enable)
	{
		trace.WriteLine(">EnableIllumination(" + enable + ")");
		if (enable)
			LastErrorCode = DecodeDefs.decLightsOn(true);
		else
			LastErrorCode = DecodeDefs.decLightsOn(false);
		trace.WriteLine("<EnableIllumination()");
	}

	/// <summary>
	/// Retrive the error message corresponding to the result returned.
	/// </summary>
	/// <param name="error">Error result number enum (see <see cref="Result">result</see>).</param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>Error message corresponding to the result number.</returns>
	public virtual string GetErrorMessage(Result error)
	{
		char[] errorMsg = new char[128];
		String strString = "";
		trace.WriteLine(">GetErrorMessage()");
		// Unlike the other calls, the result is not assigned to LastErrorCode, so this method
		// never throws on a native error code.
		DecodeDefs.decGetErrorMessage(errorMsg, error);
		strString = new String(errorMsg);
		// Text up to the first NUL in the 128-char buffer is returned.
		strString = strString.Substring(0, strString.IndexOf('\0'));
		trace.WriteLine("<GetErrorMessage()=" + strString);
		return strString;
	}

	/// <summary>
	/// Retrieves the maximum message size in bytes allowed in message buffers for the current scanner.
	/// </summary>
	/// <returns>Maximum allowed message size in bytes.</returns>
	/// <exception cref="DecodeException">DecodeException</exception>
	public virtual int GetMaxMessageChars()
	{
		trace.WriteLine(">GetMaxMessageChars()=");
		short maxChars = 0;
		// The engine reports the size as a 16-bit value, which is widened to int on return.
		LastErrorCode = DecodeDefs.decGetMaxMessageChars(ref maxChars);
		trace.WriteLine("<GetMaxMessageChars()=" + maxChars);
		return maxChars;
	}

	/// <summary>
	/// Retrieves the engine identification of the engine present.
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>
	/// The engine ID returned defines the specific vendor of the scanner platform. If the engine or the id is not available, an exception is thrown.
	/// </returns>
	public virtual EngineID GetEngineID()
	{
		EngineID intID = EngineID.NONE;
		trace.WriteLine(">GetEngineID()=");
		LastErrorCode =	DecodeDefs.decGetEngineID(ref intID);
		trace.WriteLine("<GetEngineID()=" + intID);
		return intID;
	}

	/// <summary>
	/// Checks if symbology is enabled.
	/// </summary>
	/// <param name="symID">
	/// The symbology id enum to determine if it is enabled or not. 
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>
	/// True symbology enabled.
	/// False symbology disabled.
	/// </returns>
	/// <remarks>
	/// Symbology options contain several decode special qualifiers that can be used for exacting fine-level performance tuning for a given symbology.
	/// Parameters for a given symbology are enumerated independently of the symbologies themselves and hence take on whatever designator the
	/// symbology has (SYM_DESIGNATOR).
	/// For the Symbology Options themselves, consult the Honeywell product user guide for a description of their operation, for example a valid setting
	/// for the Red option=0 is DISABLED or that for UPCE would result in this equivalent structure setting:  {[0..4]{0x00, 0x00, 0x00, 0x08, INVALID_OPTION, 0x00}}.
	/// Symbology options (you can select multiple items from the list) are as follows:
	/// </remarks>
	public virtual bool IsSymbologyEnabled(SymID symID)
	{
		trace.WriteLine(">IsSymbologyEnabled()");                    
		bool enabled;

		// SYM_ALL and SYM_OCR have no single enable flag to test here, so they are rejected as
		// parameters.
		if (symID == SymID.SYM_ALL || symID == SymID.SYM_OCR) {
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		}
		SymbologyConfig config = new SymbologyConfig(symID);
		config.ReadConfig(SetupType.ST_CURRENT);
		// Enabled means the SYMBOLOGY_ENABLE bit is set in the current (ST_CURRENT) configuration
		// flags.
		if ((config.flags & SymFlags.SYMBOLOGY_ENABLE) != 0)
			enabled = true;
		else
			enabled = false;
		trace.WriteLine("<IsSymbologyEnabled()");                    
		return enabled;
	}
 

	/// <summary>
	/// Setup OCR method.
	/// </summary>
	/// <param name="font">
	/// <see cref="OCRMode">SetupOCR enums.</see>
	/// </param>
	/// <param name="template">OCR template of ASCII’s a – z and 0 – 9 with max count of 30.</param>
	/// <param name="groupG">0 – 9 (30), a – z (26), A – Z (26) = 82.</param>
	/// <param name="groupH">–(0x2D), $(0x24), .(0x2E), :(0x3A), +(0x2B), -(0x2D), /(0x2F), %(0x25), AIMA4(0x34) = 9 max.</param>
	/// <param name="checkChar">Return user Check Character Algorithm or Load the hardcoded SDK algo.</param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// This method sets up OCR parameters (also see the enumeration values that are available to be passed with this method):
	/// </remarks>
	public virtual void SetupOCR(OCRMode font, String template, String groupG, String groupH, String checkChar)
	{
		trace.WriteLine(">SetupOCR()");                    
		if ((template == null) || (groupG == null) ||
			(groupH == null) || (checkChar == null))
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		// 128 chars is the limit for each field. It matches the 128-char buffers GetSetupOCR reads
		// back into.
		if ((template.Length > 128) || (groupG.Length > 128) ||
			(groupH.Length > 128) || (checkChar.Length > 128))
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);                           
		LastErrorCode = DecodeDefs.decSetupOCR(font, template, groupG, groupH, checkChar);
		trace.WriteLine("<SetupOCR()");                    
	}

	/// <summary>
	/// Gets the Current OCR setup.
	/// Max size of all criteria = 128.
	/// </summary>
	/// <param name="font">
	/// OCR font to be recognized.
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>String for each parameter is returned.</returns>
	public virtual void GetSetupOCR(ref OCRMode font, ref String template, ref String groupG, ref String groupH, ref String checkChar)
	{
		// The ref strings must be non-null on entry even though their values are replaced. Null
		// inputs are rejected as a parameter error.
		if ((template == null) || (groupG == null) ||
			(groupH == null) || (checkChar == null))
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);

		// Declare local variables.
		String strString;
		char[] templateBuffer = new char[128]; 
		char[] groupGBuffer = new char[128]; 
		char[] groupHBuffer = new char[128]; 
		char[] checkCharBuffer = new char[128]; 

		trace.WriteLine(">GetSetupOCR()");

		// Four 128-char buffers receive template, group G, group H and check char in that order.
		// Each is cut at its first NUL below.
		LastErrorCode = DecodeDefs.decGetSetupOCR(SetupType.ST_CURRENT, ref font, templateBuffer, groupGBuffer, groupHBuffer, checkCharBuffer);
		// Convert char arrays to srings and return the string value to the caller.
		strString = new String(templateBuffer);
		template = strString.Substring(0, strString.IndexOf('\0'));
		strString = new String(groupGBuffer);
		groupG = strString.Substring(0, strString.IndexOf('\0'));
		strString = new String(groupHBuffer);
		groupH = strString.Substring(0, strString.IndexOf('\0'));
		strString = new String(checkCharBuffer);
		checkChar = strString.Substring(0, strString.IndexOf('\0'));
		trace.WriteLine("<GetSetupOCR()");
	}

	/// <summary>
	/// Display software rectangle centered on the Aimer dot, which indicates the scanners center-focus-saturation area.
	/// </summary>
	/// <param name="setup">
	/// <see cref="SetupType">SetupType</see>
	/// </param>
	/// <param name="enabled">
	/// Enable or disable the centering window decode option.
	/// </param>
	/// <param name="rect">
	/// <see cref="Rect">Rect</see>
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	public virtual void SetupDecodeCenteringWindow(SetupType setup, ref bool enabled, Rect rect)
	{
		trace.WriteLine(">SetupDecodeCenteringWindow()");                    
		CBool enbld;
		if (enabled)
			enbld = CBool.True;
		else
			enbld = CBool.False;
		// CBool.True as the first argument selects a write. The same native call also serves
		// GetDecodeCenteringWindow.
		LastErrorCode = DecodeDefs.decGetSetDecodeCenteringWindow(CBool.True, setup, ref enbld, rect);
		trace.WriteLine("<SetupDecodeCenteringWindow()");                    
	}

	/// <summary>
	/// Returns the decode execution time of the last decode event.
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>
	/// Integer of the number of milleseconds it took the last decode to run.
	/// </returns>
	public virtual int GetLastDecodeTime()
	{
		trace.WriteLine(">GetLastDecodeTime()");
		Int32 decTime = 0;
		LastErrorCode = DecodeDefs.decGetLastDecodeTime(ref decTime);
		trace.WriteLine("<GetLastDecodeTime()");
		return decTime;
	}

	/// <summary>
	/// Enables or Disables 2D POD portion of PQA decode execution.
	/// </summary>
	/// <param name="enable">
	/// True = enable
	/// False= disable
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// This method is only usable with 2D symbologies like PDF417, QR, and Micro PDF for example.
	/// </remarks>
	public virtual void Enable2DPQA(bool enable)
	{
		trace.WriteLine(">Enable2DPQA()");
		LastErrorCode = DecodeDefs.decEnable2DPQA(enable);
		trace.WriteLine("<Enable2DPQA()");
	}

	/// <summary>
	/// This call will retrieve the last image from the scanner engine.
	/// </summary>
	/// <param name="iSize">Size of the image(see LastImage_Size method for use with this third parameter).</param>
	/// <param name="LastImgAtt">
	/// <see cref="LastImageAttributes">LastImageAttributes</see>
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>Image type is returned and can be used to display in a picturebox control or for purposes outlined in the defines below.</returns>
	public virtual Image GetLastImage(ref int iSize, LastImageAttributes LastImgAtt)
	{
		try
		{
			trace.WriteLine(">GetLastImage()");                    
			Int16 imgCols = 0;
			Int16 imgRows = 0;
			int imgSize = 0;

			// Fetch current size settings
			LastErrorCode = DecodeDefs.decGetLastImageSize(ref imgCols, ref imgRows, ref imgSize);

			// Set up the data structure.
			byte[] uchImgData = new byte[imgSize];

			// Fetch the last image from the scanner	
			LastErrorCode = DecodeDefs.decGetLastImage(uchImgData, ref iSize, LastImgAtt);

			// Assumes the buffer holds at least cols * rows bytes, one byte per pixel, as
			// GetImageFromBuffer reads width * height bytes.
			Image image = GetImageFromBuffer(imgCols, imgRows, uchImgData);
			uchImgData = null;
			trace.WriteLine("<GetLastImage()");                    
			return image;
		}

		catch(System.Exception ex) {
			throw ex;
		}
	}

	/// <summary>
	/// Retrieves a protected DLL method to obtain the last Image size.
	/// </summary>
	/// <param name="Columns">
	/// Number of columns in the image. Columns Must Be Divisible by 2.
	/// The columns are bytes or pixels depending on the image format.
	/// </param>
	/// <param name="Rows">
	/// The number of rows in the image. Rows Must Be Divisible by 2.
	/// </param>
	/// <param name="Size">
	/// Buffer size.
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// Column x Row is used to determine a buffer address in memory.
	/// </remarks>
	public virtual void GetLastImageSize(ref short Columns, ref short Rows, ref int Size)
	{
		trace.WriteLine(">GetLastImageSize()");
		LastErrorCode = DecodeDefs.decGetLastImageSize(ref Columns, ref Rows, ref Size);
		trace.WriteLine("<GetLastImageSize()");
	}

	/// <summary>
	/// If true a scan is in progress, otherwise if false there is no scan currently happening.
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>True (1) of false (0) if a scan (laser or imager) is happening or not.  True means a decode is in process and false means a scan is not active.</returns>
	/// <remarks>
	/// Usually this method used with <see cref="WaitForDecode">WaitForDecode</see> that returns a decode event, however, it could be used with the <see cref="DecodeEvent">DecodeEvent</see>
	/// for event driven programs.    
	/// </remarks>
	public virtual bool ScanInProgress()
	{
		trace.WriteLine(">ScanInProgress()");                    
		// Any value other than CBool.False counts as a scan in progress.
		CBool bScan = DecodeDefs.decScanInProgress();
		trace.WriteLine("<ScanInProgress()=" + bScan);
		if (bScan == CBool.False) return false;
		else      			 return true;
	}

	/// <summary>
	/// Sets array parameters for the engine that define raw platform settings.
	/// </summary>
	/// <param name="pArray">
	/// Array of both settings and corresponding values to set.
	/// </param>
	/// <param name="arrayLength">
	/// Number of settings values and value pairs.
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// Member Values of the defines below.
	///  EXPOSURE_AUTO_EXPOSURE				=1
	///  EXPOSURE_AUTO_EXPOSURE_PAGESCANNER	=2     
	///  EXPOSURE_AUTO_EXPOSURE_1D			=3
	///  EXPOSURE_AUTO_EXPOSURE_QR			=4
	///  EXPOSURE_AUTO_EXPOSURE_DM			=5
	///  EXPOSURE_MINIMUM_TIME				=6
	///  EXPOSURE_STEP_SIZE					=7
	///  EXPOSURE_TARGET_INTENSITY			=8
	///  EXPOSURE_COARSE_TARGET_INTENSITY	=9
	///  EXPOSURE_FINE_TARGET_INTENSITY		=10
	///  EXPOSURE_SATURATE_THRESHOLD			=11
	///  EXPOSURE_CONTRAST_THRESHOLD		=12
	///  EXPOSURE_FOCUS_OFFSET				=13
	///  EXPOSURE_TOLERANCE					=14
	///  EXPOSURE_COARSE_TOLERANCE			=15
	///  EXPOSURE_FINE_TOLERANCE			=16
	///  EXPOSURE_GOOD_FRAMECOUNT			=17
	///  EXPOSURE_FULL_FRAME				=18
	///  EXPOSURE_WINDOW_LEFT				=19
	///  EXPOSURE_WP_LIMIT					=20
	///  EXPOSURE_ADJUST_UP_FACTOR			=22
	///  EXPOSURE_ADJUST_DOWN_FACTOR		=23
	///  EXPOSURE_MAXIMUM_TIME				=24
	///  EXPOSURE_ADJUST_RATE				=26
	///  EXPOSURE_ADJUST_INITIAL			=27
	///  EXPOSURE_ADJUST_PERCENT			=29
	///  EXPOSURE_ADJUST_PIECE_SIZE			=30
	///  EXPOSURE_ADJUST_PIECE_ONE			=31
	///  EXPOSURE_ADJUST_PIECE_TWO			=32
	///  EXPOSURE_ADJUST_PIECE_THREE		=33
	///  EXPOSURE_ADJUST_PIECE_FOUR			=34
	///  EXPOSURE_FLICKER_DELAY				=35
	///  EXPOSURE_FLICKER_OVERRIDE			=36
	///  EXPOSURE_GAIN_VALUE				=43
	///  RAW_FRAME_RATE						=100
	///  RAW_PWM_ONE						=101
	///  RAW_PWM_TWO						=102
	///  RAW_PWM_THREE						=103
	///  RAW_PWM_FOUR						=104
	///  RAW_PWM_FIVE						=105
	///  RAW_PWM_SIX						=106
	///  RAW_PWM_SEVEN						=107
	///  RAW_PWM_EIGHT						=108
	///  EXPOSURE_INTERLACE_SKIP_COUNT		=200
	///  EXPOSURE_INTERLACE_IGNORE_COUNT	=201
	///  EXPOSURE_INTERLACE_RATE			=202
	///  CONFIG_MANUAL_EXPOSURE_TIME		=505
	///  CONFIG_MANUAL_FOCUS_POSITION		=509
	/// </remarks>
	public virtual void SetExposureSettings(int[] pArray, int arrayLength) 
	{
		trace.WriteLine(">SetExposureSettings()");
		if (pArray == null || arrayLength == 0)
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		// Entries are setting/value pairs, so the count must be even and at least one pair. For
		// example 2, 4 and 6 are accepted, while 1 and 3 throw.
		if ((arrayLength < 2) || (arrayLength % 2 != 0))
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		// The native call takes a length in bytes. Each int is 4 bytes, so 6 entries (3
		// setting/value pairs) are passed as 24.
		LastErrorCode =	DecodeDefs.decGetSetExposureSettings(CBool.True, pArray, arrayLength * 4);
		trace.WriteLine("<SetExposureSettings()");
	}
	
	/// <summary>
	/// Gets the current member setting and value pairs that make up an engine's profile.
	/// </summary>
	/// <param name="pArray">
	/// Array to be filled in by API of telegrams'.
	/// </param>
	/// <param name="arrayLength">
	/// Length of array in number of telegram parameters.
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <remarks>
	/// For setting and value pairs, the defines for settings include:
	/// EXPOSURE_AUTO_EXPOSURE				=1
	/// EXPOSURE_AUTO_EXPOSURE_PAGESCANNER	=2     
	/// EXPOSURE_AUTO_EXPOSURE_1D			=3
	/// EXPOSURE_AUTO_EXPOSURE_QR			=4
	/// EXPOSURE_AUTO_EXPOSURE_DM			=5
	/// EXPOSURE_MINIMUM_TIME				=6
	/// EXPOSURE_STEP_SIZE					=7
	/// EXPOSURE_TARGET_INTENSITY			=8
	/// EXPOSURE_COARSE_TARGET_INTENSITY	=9
	/// EXPOSURE_FINE_TARGET_INTENSITY		=10
	/// EXPOSURE_SATURATE_THRESHOLD			=11
	/// EXPOSURE_CONTRAST_THRESHOLD			=12
	/// EXPOSURE_FOCUS_OFFSET				=13
	/// EXPOSURE_TOLERANCE					=14
	/// EXPOSURE_COARSE_TOLERANCE			=15
	/// EXPOSURE_FINE_TOLERANCE				=16
	/// EXPOSURE_GOOD_FRAMECOUNT			=17
	/// EXPOSURE_FULL_FRAME					=18
	/// EXPOSURE_WINDOW_LEFT				=19
	/// EXPOSURE_WP_LIMIT					=20
	/// EXPOSURE_ADJUST_UP_FACTOR			=22
	/// EXPOSURE_ADJUST_DOWN_FACTOR			=23
	/// EXPOSURE_MAXIMUM_TIME				=24
	/// EXPOSURE_ADJUST_RATE				=26
	/// EXPOSURE_ADJUST_INITIAL				=27
	/// EXPOSURE_ADJUST_PERCENT				=29
	/// EXPOSURE_ADJUST_PIECE_SIZE			=30
	/// EXPOSURE_ADJUST_PIECE_ONE			=31
	/// EXPOSURE_ADJUST_PIECE_TWO			=32
	/// EXPOSURE_ADJUST_PIECE_THREE			=33
	/// EXPOSURE_ADJUST_PIECE_FOUR			=34
	/// EXPOSURE_FLICKER_DELAY				=35
	/// EXPOSURE_FLICKER_OVERRIDE			=36
	/// EXPOSURE_GAIN_VALUE					=43
	/// RAW_FRAME_RATE						=100
	/// RAW_PWM_ONE							=101
	/// RAW_PWM_TWO							=102
	/// RAW_PWM_THREE						=103
	/// RAW_PWM_FOUR						=104
	/// RAW_PWM_FIVE						=105
	/// RAW_PWM_SIX							=106
	/// RAW_PWM_SEVEN						=107
	/// RAW_PWM_EIGHT						=108
	/// EXPOSURE_INTERLACE_SKIP_COUNT		=200
	/// EXPOSURE_INTERLACE_IGNORE_COUNT		=201
	/// EXPOSURE_INTERLACE_RATE				=202
	/// CONFIG_MANUAL_EXPOSURE_TIME			=505
	/// CONFIG_MANUAL_FOCUS_POSITION		=509
	/// </remarks>
	public virtual void GetExposureSettings(int[] pArray, int arrayLength)
	{
		trace.WriteLine(">GetExposureSettings()");
		if (pArray == null || arrayLength == 0)
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		if ((arrayLength < 2) || (arrayLength % 2 != 0))
			throw new DecodeException(Result.RESULT_ERR_PARAMETER);
		// Same byte length rule as the setter. pArray must already hold at least arrayLength ints
		// for the engine to fill.
		LastErrorCode =	DecodeDefs.decGetSetExposureSettings(CBool.False, pArray, arrayLength * 4);
		trace.WriteLine("<GetExposureSettings()");
	}

	/// <summary>
	/// Method to set the exposure mode.
	/// </summary>
	/// <param name="ExpMode">
	/// <see cref="ExposureMode">enum</see>
	/// </param>
	/// <exception cref="DecodeException">DecodeException</exception>
	public virtual void SetExposureMode(ExposureMode ExpMode)
	{
		// Same as GetExposureMode with ExpMode if TRUE  SET else GET
		trace.WriteLine(">SetExposureMode()");
		// The same native call serves get and set. The first argument chooses the direction: True
		// writes, False reads.
		LastErrorCode = DecodeDefs.decGetSetExposureMode(CBool.True, ref ExpMode);
		trace.WriteLine("<SetExposureMode()");
	}

	/// <summary>
	/// The below defined have corresponding values that the scanner engine natively assumes when arrays are set.
	/// </summary>
	/// <exception cref="DecodeException">DecodeException</exception>
	/// <returns>Rotational exposure sequence.</returns>
	public virtual ExposureMode GetExposureMode()
	{
		// Seeded with a known value before the read call, so the returned value is defined even if
		// the engine leaves it untouched.
		ExposureMode expMode = new ExposureMode();
		trace.WriteLine(">GetExposureMode()");
		expMode = ExposureMode.EXP_MODE_HHP;
		LastErrorCode = DecodeDefs.decGetSetExposureMode(CBool.False, ref expMode);
		trace.WriteLine("<GetExposureMode()");
		return expMode;
	}

	/// <summary>
	/// Indicates the type of scanning audio configuration currently selected (see <see cref="AudioDevice">AudioDevice</see>).
	/// </summary>
	public virtual AudioDevice AudioMode {
		set { nAudioMode = value; }
		get { return nAudioMode; }
	}
	
	/// <summary>
	/// Load Register time limit.
	/// </summary>
	/// <value>Time in ms.</value>
	[DefaultValue(800)]
	public virtual int DecodeAttemptLimit { 
		get { return dos.decodeLimit; } 
		// The cached option is changed first because WriteDecodeOptions sends the whole dos
		// structure. On failure the old value is put back before LastErrorCode throws, so dos
		// still matches what the engine holds.
		set { int oldVal = dos.decodeLimit;
			dos.decodeLimit = value;
			Result data = WriteDecodeOptions();
			if (data != Result.RESULT_SUCCESS) 
				dos.decodeLimit = oldVal;
			LastErrorCode = data;
		} 
	}
	
	/// <summary>
	/// Indicates the type of mode to be selected (see <see cref="DecodeMode">DecodeMode</see>).
	/// </summary>
	[DefaultValue(DecodeMode.DM_STANDARD)]
	public virtual DecodeMode DecodeMode { 
		get { return dos.mode; } 
		// Same write-then-roll-back order as the other decode-option properties. The value is
		// restored before the assignment that may throw.
		set { DecodeMode oldVal = dos.mode;
			dos.mode = value;
			Result data = WriteDecodeOptions();
			if (data != Result.RESULT_SUCCESS) 
				dos.mode = oldVal;
			LastErrorCode = data;
		} 
	}

	/// <summary>
	/// Returns the captured IQ image data.
	/// </summary>
	public virtual byte[] IqImageData { 
		get { 
			return bIqData;
		} 
	}

	/// <summary>
	/// Defines the type of lights mode to be applied when the scan light feature is on for a given scanner engine.
	/// </summary>
	/// <seealso cref="ScanLightsMode">enum</seealso>
	[DefaultValue(ScanLightsMode.LM_ILLUM_AIMER)]
	public virtual ScanLightsMode LightsMode { 
		get { 
			// Reads the mode back from the engine into lm on CE, so the cached value follows the
			// engine rather than the last value set.
			if (System.Environment.OSVersion.Platform == PlatformID.WinCE) {
				LastErrorCode = DecodeDefs.decGetSetLightsMode(CBool.False, SetupType.ST_CURRENT, ref lm);
			}
			return this.lm; 
		} 
		set {
			// The requested mode is always cached. It is sent to the engine only for an imager on
			// CE, so for other engines the getter may report the engine's value instead.
			this.lm = value;
			if (System.Environment.OSVersion.Platform == PlatformID.WinCE) {
				EngineType myetype = new EngineType();
				myetype = EngineType.NO_ENGINE_AVAILABLE;										// What type of engine are we running?
				DecodeDefs.decGetEngineType(ref myetype);
				if (myetype == EngineType.IMAGER)
					LastErrorCode = DecodeDefs.decGetSetLightsMode(CBool.True, SetupType.ST_CURRENT, ref this.lm);
			}
		}
	}
	
	/// <summary>
	/// Determines the distance that an engine can focus around the center of a symbols' mPlane.
	/// </summary>
	[DefaultValue(3)]
	public virtual int LinearRange { 
		get { return dos.range; } 
		// Same write-then-roll-back order. The range is only sent to the engine when it is an
		// imager; otherwise it is just cached and reported as success.
		set { int oldVal = dos.range;
			dos.range = value;
			Result data = WriteDecodeOptions();
			if (data != Result.RESULT_SUCCESS) 
				dos.range = oldVal;
			LastErrorCode = data;
		} 
	}
	
	/// <summary>
	/// Use with UPC and EAN symbologies to indicate production rate.
	/// </summary>
	[DefaultValue(4)]
	public virtual int PrintWeight { 
		get { return dos.weight; } 
		// Same write-then-roll-back order as the other decode options.
		set { int oldVal = dos.weight;
			dos.weight = value;
			Result data = WriteDecodeOptions();
			if (data != Result.RESULT_SUCCESS) 
				dos.weight = oldVal;
			LastErrorCode = data;
		} 
	}
	
	/// <summary>
	/// The amount of time that a device will scan or decode before timing out.
	/// </summary>
	/// <value>
	/// Time limit in ms; negative values are stored as 0.
	/// </value>
	[DefaultValue(5000)]
	public virtual int ScanTimeout { 
		get { return this.nScanTime; } 
		// Negative timeouts are stored as 0. For example, -100 becomes 0.
		set {if (value < 0) value = 0;
			this.nScanTime = value;} 
	}
	
	/// <summary>
	/// The amount of time that a scanner will take to search in the exposure mode in which it operates.
	/// </summary>
	[DefaultValue(400)]
	public virtual int SearchTimeLimit { 
		get { return dos.searchLimit; } 
		// Same write-then-roll-back order as the other decode options.
		set { int oldVal = dos.searchLimit;
			dos.searchLimit = value;
			Result data = WriteDecodeOptions();
			if (data != Result.RESULT_SUCCESS) 
				dos.searchLimit = oldVal;
			LastErrorCode = data;
		} 
	}

	/// <summary>
	/// Captures method traces as information stored on the meta level of the device.
	/// </summary>
	[DefaultValue(false)]
	public virtual bool TraceMode {
		get { return this.bTraceMode; } 
		set {
			// Off CE, setting this does nothing, not even storing the flag. On CE, enabling opens
			// \DecodeControl.log on the shared static trace.
			if (System.Environment.OSVersion.Platform == PlatformID.WinCE) {
				bTraceMode = value;
				if (bTraceMode) {
					if (trace != null) trace.Open(@"\DecodeControl.log");
				} else {
					trace.Close();
				}
			}
		} 
	}

	/// <summary>
	/// Reverses the video of the scanning mechanism for given devices.
	/// </summary>
	[DefaultValue(false)]
	public virtual bool VideoReverse { 
		get { return dos.reverse;} 
		// Same write-then-roll-back order as the other decode options.
		set { bool oldVal = dos.reverse;
			dos.reverse = value;
			Result data = WriteDecodeOptions();
			if (data != Result.RESULT_SUCCESS) 
				dos.reverse = oldVal;
			LastErrorCode = data;
		} 
	}

	/// <summary>
	/// Indicates the type of keyboard device to be represented in the scanner service's mode of operation (use with WM).
	/// </summary>
	public virtual bool VirtualKeyMode { 
		get { return bVkMode;} 
		set { this.bVkMode = value;
		} 
	}

	/// <summary>
	/// Virtual keyboard destination handle.
	/// </summary>
	public virtual int VirtualKeyDest { 
		// The handle is cast to int. It is IntPtr.Zero (0) until SetVKWindow finds a window or
		// after a null box was passed.
		get { return (int)pVkDest;} 
	}

	/// <summary>
	/// The virtual keyboard terminator feature sets the type of terminator character associated with VK from a set of preset defines.
	/// </summary>
	public virtual VirtualKeyTermEnum VirtualKeyTerm { 
		get { return nVkTerm;} 
		set { this.nVkTerm = value; } 
	}

	/// <summary>
	/// Indicates when or if a scan automatically repeats itself based on a timetable.
	/// </summary>
	[DefaultValue(false)]
	public bool ContinuousScan { 
		get { return this.bContScan; } 
		set { this.bContScan = value; }
	}

	/// <summary>
	/// Controls beeper speaker sound on the PDT scanner controller.
	/// </summary>
	[DefaultValue(true)]
	public virtual bool AutoSounds { 
		get { return this.bAutoSounds; } 
		set { this.bAutoSounds = value; } 
	}

	/// <summary>
	/// Get number of connected services and controls.
	/// </summary>
	public virtual bool Connected {
		// True while the shared instance counter is non-zero. It reflects all instances, not just
		// this control.
		get { return (nInstances != 0); }
	}
}
/// <summary>
/// Integer-backed boolean for the native decode calls. False is 0 and True is 1, which is why
/// Convert.ToBoolean on a CBool gives the matching bool.
/// </summary>
public enum CBool:int { False, True };
}
