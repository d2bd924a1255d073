/*
 * Implements an abstract Windows Forms control that owns one native image handle (hDIB), edits it
 * through ImageDefs calls, and paints it with zoom, scrolling and stretching. Most editing methods
 * follow one pattern: refuse while EnableCapture is true, call an ImageDefs function on hDIB, and
 * pass the result through LastErrorCode, which throws ImageException on anything but imgOk. After
 * the call they either Invalidate, or, when the image size may change, run OnResize and
 * ResetScrollbars. Painting goes through DisplayImage: it selects the bitmap into a memory DC,
 * composes the visible part into the framebuffer DC and copies that to the target. Native
 * resources (workArea, framebufGdsHdc) are created only on WinCE and freed in Dispose, while
 * mainGds and mainHdc are held from construction until Dispose(true).
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.DataCollection.Imaging
{
	/// <summary>
	/// Derived classes supply EnableCapture; while it is true, most editing methods throw
	/// imgErrorAlreadyCapturing, and the scroll and drawing math scales by the full-size to
	/// preview-size ratio.
	/// </summary>
	public abstract class ImageBase : System.Windows.Forms.Control
	{
	  protected VScrollBar vScrollbar = new VScrollBar();
	  protected HScrollBar hScrollbar = new HScrollBar();
		private System.ComponentModel.IComponent components = null;
		/// <summary>
		/// Static, so one trace object is shared by every instance of every derived control.
		/// </summary>
		protected static Honeywell.Logger.PDTTrace trace = new Honeywell.Logger.PDTTrace();      
		private bool bTraceMode = false;
		private bool bConnected = false;

    /// <summary>
    /// Native scratch buffer allocated only on WinCE; ConvertToCDouble writes a double into it and
    /// reads the same bytes back as two ints.
    /// </summary>
    private IntPtr workArea       = IntPtr.Zero;
    private string    configFilePath = "/Honeywell/ImagingProfiles.exm";
		private string    profile        = "Normal";

	  /// <summary>
	  /// Image owned by this control: CopyImage and LoadFile unload the previous handle before
	  /// storing a new one, and Dispose unloads it on WinCE.
	  /// </summary>
	  protected IntPtr  hDIB           = IntPtr.Zero;
	  protected uint    nBorderWidth   = 1;
    protected ScrollBarsEnum scrollBars = ScrollBarsEnum.Auto;
    protected ImgResult imgResult;
    /// <summary>
    /// Zoom percentage: 100 maps one image pixel to one screen pixel; the ZoomValue setter keeps it
    /// within 1..500.
    /// </summary>
    protected double fZoomValue = 100;
    /// <summary>
    /// Destination area in control coordinates; DisplayImage and ClearFramebuffer size the
    /// off-screen copy to its Width and Height.
    /// </summary>
    protected Rectangle imageRect = new Rectangle();
    protected Control savedFocus = null;
    protected SizeModeEnum sizeMode;
    protected Brush blackBrush = new SolidBrush(Color.Black);
    protected Graphics mainGds;
    protected IntPtr framebufImage = IntPtr.Zero;
    protected IntPtr framebufOldImage = IntPtr.Zero;
    /// <summary>
    /// Off-screen DC created on WinCE, compatible with mainHdc, into which DisplayImage composes a
    /// frame before one BitBlt to the target.
    /// </summary>
    protected IntPtr framebufGdsHdc = IntPtr.Zero;
    protected IntPtr mainHwnd = IntPtr.Zero;
    protected IntPtr mainHdc = IntPtr.Zero;

  //=============================================================================
  public abstract bool EnableCapture
  {
    get;
    set;
  }
 
  /// <summary>
  /// CreateGraphics and reading Handle both need the window handle, so it exists from here on;
  /// mainHdc stays acquired for the control's lifetime because the scrollbar handlers draw through
  /// it, and Dispose(true) releases it.
  /// </summary>
  public ImageBase()
  {
    mainGds = this.CreateGraphics();
    mainHwnd = this.Handle;
    mainHdc = mainGds.GetHdc();

    Controls.Add(vScrollbar);
    Controls.Add(hScrollbar);

    vScrollbar.ValueChanged += new EventHandler(this.vScrollbar_ValueChanged);
    hScrollbar.ValueChanged += new EventHandler(this.hScrollbar_ValueChanged);

    // Native allocations are made only on WinCE, so elsewhere workArea and framebufGdsHdc stay
    // zero and the drawing and ConvertToCDouble paths are not usable.
    if ( Environment.OSVersion.Platform == PlatformID.WinCE )
    {
      if ( !Honeywell.DataCollection.WinCE.Common.WinAPI.IsValidDevice() )
        throw new ImageException(ImgResult.imgErrorUnknown, "Image control detected UNSUPPORTED DEVICE");

      workArea       = ImageDefs.LocalAlloc(64, 128);
      framebufGdsHdc = ImageDefs.CreateCompatibleDC(mainHdc);
    }

    // Assigning through the property runs OnResize once both scrollbars are children, so layout
    // happens with everything in place.
    this.ScrollBars = ScrollBarsEnum.Auto;
	}


  //=============================================================================
	~ImageBase() 
	{
    // False limits cleanup to the native WinCE handles; managed objects may already be finalized.
    Dispose(false);
	}
	
	

  //=============================================================================
  override protected void Dispose( bool disposing )
  {
    // Managed objects (components, trace, mainGds) are touched only on the explicit Dispose path.
    if ( disposing ) 
    {
			if (components != null) 
			{
				components.Dispose();
			}
			// The trace is shared by every control, so only the one that turned it on closes it.
			if ( null != trace && bTraceMode )
				trace.Close();

			if ( null != mainGds )
			{
				mainGds.ReleaseHdc(mainHdc);
				mainGds.Dispose();
				mainGds = null;
			}

			// The native cleanup below also runs on this path, so the finalizer has nothing left
			// to do.
			GC.SuppressFinalize(this);
    }

    // Runs for both Dispose() and the finalizer, so native handles are freed even when Dispose is
    // never called.
    if ( Environment.OSVersion.Platform == PlatformID.WinCE )
    {
      if ( hDIB != IntPtr.Zero )
      {
        ImageDefs.imgUnloadHDIB(hDIB);
        hDIB = IntPtr.Zero;
      }

      if ( workArea != IntPtr.Zero )
      {
        ImageDefs.LocalFree(workArea);
        workArea = IntPtr.Zero;
      }

      if ( framebufGdsHdc != IntPtr.Zero )
        ImageDefs.DeleteDC(framebufGdsHdc);

      // Disconnect uninitializes the camera and resets Connected; a failing uninit throws through
      // LastErrorCode before base.Dispose runs.
      if ( Connected )
        Disconnect();
    }

    base.Dispose( disposing );
  }



  //=============================================================================
  public void Connect() 
  {
    trace.WriteLine(">Connect()");
    // Passed by reference into imgInitCamera; an empty profile presets it before the call.
    uint ErrorCode = 0;
    if(string.Compare(profile,"")==0)
    {
      ErrorCode = 8;
    }

    // Initialize camera
    LastErrorCode = ImageDefs.imgInitCamera( ConfigFilePath, Profile, ref ErrorCode );
	  // Reached only when imgInitCamera returned imgOk, because the LastErrorCode setter throws on
	  // any other result, so Connected is never set after a failed init.
	  bConnected = true;
    trace.WriteLine("<Connect()=" + imgResult);
  }


  //=============================================================================
  public void Disconnect()
  {
    trace.WriteLine(">Disconnect()");
    LastErrorCode = ImageDefs.imgUninitCamera();
	  // Like Connect, reached only on imgOk; if uninit fails, Connected stays true.
	  bConnected = false;
    trace.WriteLine("<Disconnect()=" + imgResult);
  }


  //=============================================================================
  public void AdjustBrightness(int brightness)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    if ( brightness > 100 || brightness < 0 )
      throw new ImageException(ImgResult.imgErrorInvalidParm);
		
		int brightnessValue = 0;
    // Maps 0..100 linearly onto -255..255: 0 gives -255, 50 gives 0, 100 gives 255; 25 gives
    // -127.5, which Math.Round rounds to even as -128.
    float tempbrightness = Convert.ToSingle(brightness) * 510 / 100 - 255;
    brightnessValue = (int) Math.Round(tempbrightness,0);
    LastErrorCode = ImageDefs.imgBrightness(hDIB, brightnessValue);

    Invalidate();
  }


  //=============================================================================
  public void AdjustContrast(int contrast)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    if ( contrast > 100 || contrast < 0 )
      throw new ImageException(ImgResult.imgErrorInvalidParm);
		
		int contrastValue = 0;
    // Same mapping as AdjustBrightness: 0 gives -255, 50 gives 0, 100 gives 255.
    float tempcontrast = Convert.ToSingle(contrast) * 510 / 100 - 255;
    contrastValue = (int) Math.Round(tempcontrast,0);
    LastErrorCode = ImageDefs.imgContrast(hDIB, contrastValue);

    Invalidate();
  }


  //=============================================================================
  public void AdjustThreshold(int threshold)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // Accepts 1..255 and passes it through unchanged, unlike brightness and contrast, which are
    // rescaled.
    if ( threshold > 255 || threshold < 1 )
      throw new ImageException(ImgResult.imgErrorInvalidParm);

    LastErrorCode = ImageDefs.imgThreshold(hDIB, threshold);

    Invalidate();
  }

    //===============================================================================
    public void ApplyInfinityFilter()
    {
        if (EnableCapture)
            throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

        LastErrorCode = ImageDefs.imgInfinityFilter(hDIB);
        Invalidate();
    }


  //=============================================================================
  public void AverageImage()
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgAverage(hDIB);

    Invalidate();
  }


  //=============================================================================
  public void ClearImage(Color bkgColor)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // SysColorToDolphin reduces the color to one 0..255 value, e.g. white to 255 and black to 0.
    Int32 iColor = SysColorToDolphin(bkgColor);
    LastErrorCode = ImageDefs.imgClear(hDIB, iColor);
    Invalidate();
  }


  //=============================================================================
  public void CopyImage(IntPtr hImgSource)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);
    
    // don't copy upon itself
    if ( hImgSource == hDIB )
      return;

    // The source is validated before the current image is unloaded, so an invalid source throws
    // and leaves hDIB untouched.
    LastErrorCode = ImageDefs.imgHDIBIsValid(hImgSource);

    // do not overwrite image
    if ( hDIB != IntPtr.Zero )
      ImageDefs.imgUnloadHDIB(hDIB);

    // The copy can differ in size from the old image, hence the OnResize and ResetScrollbars that
    // follow.
    hDIB = ImageDefs.imgCreateCopyHDIB(hImgSource);
    LastErrorCode = ImageDefs.imgHDIBIsValid(hDIB);

    OnResize(new EventArgs());
    ResetScrollbars();
  }

  /// <summary>
  /// Copies into any caller-owned handle, unloading what hImgDest held first; unlike the other
  /// overload, it does not check EnableCapture and does not redraw.
  /// </summary>
  public void CopyImage(ref IntPtr hImgDest, IntPtr hImgSource)
  {
    // don't copy upon itself
    if ( hImgSource == hImgDest )
      return;
    
    LastErrorCode = ImageDefs.imgHDIBIsValid(hImgSource);

    // do not overwrite image
    if ( hImgDest != IntPtr.Zero )
      ImageDefs.imgUnloadHDIB(hImgDest);

    hImgDest = ImageDefs.imgCreateCopyHDIB(hImgSource);
    LastErrorCode = ImageDefs.imgHDIBIsValid(hImgDest);
  }


  //=============================================================================
  public void CropImage(int x, int y, int width, int height)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // Casting to uint turns negative arguments into very large values rather than rejecting them.
    LastErrorCode = ImageDefs.imgCrop(hDIB, (uint) x, (uint) y, (uint) width, (uint) height);

    OnResize(new EventArgs());
    ResetScrollbars();
  }


  //=============================================================================
  public void DespeckleImage(int threshold, Color bkgColor)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // Only thresholds 0..8 are accepted; the background color is reduced with SysColorToDolphin
    // like ClearImage.
    if ( threshold > 8 || threshold < 0 )
      throw new ImageException(ImgResult.imgErrorInvalidParm);

    LastErrorCode = ImageDefs.imgDespeckle(hDIB, ((uint) threshold), SysColorToDolphin(bkgColor));

    Invalidate();
  }


  //=============================================================================
  public void DitherImage(DitherMode ditherMode)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    switch ( ditherMode )
    {
      case DitherMode.DM_DITHER2:
          LastErrorCode = ImageDefs.imgDither2Color(hDIB);
          break;

      case DitherMode.DM_DITHER16:
          LastErrorCode = ImageDefs.imgDither16Color(hDIB);
          break;

      default:
          throw new ImageException(ImgResult.imgErrorInvalidParm);
    }

    Invalidate();
  }


  //=============================================================================
  public void FlipImage(FlipMode mode)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);
		
	switch ( mode )
		{
			case FlipMode.HORIZONTAL:
				LastErrorCode = ImageDefs.imgFlipHorizontal(hDIB);
				break;
			case FlipMode.VERTICAL:
				LastErrorCode = ImageDefs.imgFlipVertical(hDIB);
				break;

			// Lake (Horizontal) and Mirror (Vertical) reflection actually (-)flips image
			case FlipMode.LAKE_REFLECT:
				LastErrorCode = ImageDefs.imgFlipHorizontal(hDIB);
				break;
			case FlipMode.MIRROR_REFLECT:
				LastErrorCode = ImageDefs.imgFlipVertical(hDIB);
				break;
			default:
					throw new ImageException(ImgResult.imgErrorInvalidParm);
		}
    Invalidate();
  }


  //=============================================================================
  public ColorDepth GetColorDepth()
  {
    // Any count other than 2, 16 or 256 leaves the result at 0, which matches none of the named
    // members.
    ColorDepth ColorDepth = 0;

    switch (ImageDefs.imgNumColors(hDIB))
    {
      case 2:   ColorDepth = ColorDepth.COLORS_2;  break;
      case 16:  ColorDepth = ColorDepth.COLORS_16;  break;
      case 256: ColorDepth = ColorDepth.COLORS_256;  break;
    }

    return ColorDepth;
  }


  //=============================================================================
  public ImgExposureMode ExposureMode
  {
    get
    {
      int exposureMode = 0;
      LastErrorCode = ImageDefs.imgGetExposureMode(ref exposureMode);
      return (ImgExposureMode) exposureMode;
    }

    set
    {
      LastErrorCode = ImageDefs.imgSetExposureMode((int) value);
    }
  }


  //=============================================================================
  public void GetExposureField(ImgExposureField field, ref int val)
  {
    // Two-int block: slot 0 carries the field id in, slot 1 receives the value; the size is given
    // in bytes, 2 × 4 = 8.
    int[] intensity = new int[2];
    intensity[0] = (int) field;
    LastErrorCode = ImageDefs.imgGetExposureSettings(intensity, intensity.Length*4);
    val = intensity[1];
  }


  //=============================================================================
  public ImagerTypes GetImagerType()
  {
    ImagerTypes ImagerType = ImageDefs.imgGetImagerType();
    return ImagerType;
  }


  //=============================================================================
  public int GetImageBitCount()
  {
    Int32 bitCount = (Int32) ImageDefs.imgBitCount(hDIB);
    return bitCount;
  }


  //=============================================================================
  public void InvertImage()
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgInvert(hDIB);

    Invalidate();
  }


  //=============================================================================
  public void LoadFile(string sFilename, SaveFormat fileFormat)
  {
    IntPtr hDIBLoad = IntPtr.Zero;

    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // An unlisted format leaves hDIBLoad at zero, and that zero handle then goes to the validity
    // check.
    switch ( fileFormat )
    {
      case SaveFormat.SF_BMP:
          hDIBLoad = ImageDefs.imgLoadBMP(sFilename);
          break;

      case SaveFormat.SF_JPG:
          hDIBLoad = ImageDefs.imgLoadJPG(sFilename);
          break;

      case SaveFormat.SF_PNG:
          hDIBLoad = ImageDefs.imgLoadPNG(sFilename);
          break;
    }

    // The loaded handle is validated before the current image is unloaded, so a failed load throws
    // and keeps the old image.
    LastErrorCode = ImageDefs.imgHDIBIsValid(hDIBLoad);
    LastErrorCode = ImageDefs.imgUnloadHDIB(hDIB);

    hDIB = hDIBLoad;

    OnResize(new EventArgs());
    ResetScrollbars();
  }


  //=============================================================================
  public void OverlayWithBuffer(string buffer, ImgAlignment alignment, int fontHeight, RasterOp rasterOp)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgOverlayBuffer(hDIB, buffer, alignment, fontHeight, rasterOp);

    Invalidate();
  }


  //=============================================================================
  public void OverlayWithTimeDate( ImgAlignment alignment, int fontHeight, RasterOp rasterOp)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgOverlayTimeDate(hDIB, alignment, fontHeight, rasterOp);

    Invalidate();
  }


  //=============================================================================
  public void RankFilter(FilterRank rank)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgRankFilter(hDIB, (int) rank);

    Invalidate();
  }


  //=============================================================================
  public void ResizeImage(int scale)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // Scale is accepted only within 5..100 and, because the size changes, is followed by a layout
    // and scrollbar reset.
    if ( scale > 100 || scale < 5 )
      throw new ImageException(ImgResult.imgErrorInvalidParm);

    LastErrorCode = ImageDefs.imgScale(hDIB, scale);

    OnResize(new EventArgs());
    ResetScrollbars();
  }


  //=============================================================================
  public void SaveFile(string sFilename, SaveFormat fileFormat, int qualFactor)
  {
    // qualFactor is used only for JPG; BMP and PNG ignore it, and an unlisted format saves
    // nothing. Each branch appends the format's extension if it is missing.
    switch ( fileFormat )
    {
      case SaveFormat.SF_BMP:
          LastErrorCode = ImageDefs.imgSaveBMP(hDIB, VerifyExtension(sFilename, "bmp"));
          break;

      case SaveFormat.SF_JPG:
          // Clamped rather than rejected: 150 becomes 100 and -3 becomes 0.
          if ( qualFactor > 100 )
            qualFactor = 100;
          else if ( qualFactor < 0 )
            qualFactor = 0;

          LastErrorCode = ImageDefs.imgSaveJPG(hDIB, VerifyExtension(sFilename, "jpg"), qualFactor);
          break;

      case SaveFormat.SF_PNG:
          LastErrorCode = ImageDefs.imgSavePNG(hDIB, VerifyExtension(sFilename, "png"));
          break;
    }
  }


  //=============================================================================
  public void SetColorDepth(ColorDepth colorDepth)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgConvert(hDIB, (int) colorDepth);

    Invalidate();
  }



  //=============================================================================
  public void SetExposureField(ImgExposureField field, int val)
  {
    int[] sysAttr = new int[2];
    sysAttr[0] = (int) field;
    // The value goes through ImageDefs.SetConstraints before it is sent, so the stored setting may
    // differ from val.
    sysAttr[1] = ImageDefs.SetConstraints(field, val);
    LastErrorCode = ImageDefs.imgSetExposureSettings(sysAttr, sysAttr.Length*4);
  }


  //=============================================================================
  public void SetImageGammaCorrection(double gamma)
  {
    // Reinterprets the double's 8 bytes as two ints through workArea; on a little-endian device
    // 1.0 gives [0, 0x3FF00000]. This runs before the capture check, so it also runs when the
    // method then throws.
    int[] CorrectedGamma = ConvertToCDouble(gamma);
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgGammaCorrection(hDIB, CorrectedGamma[0], CorrectedGamma[1]);

    Invalidate();
  }


  //=============================================================================
  public void SharpenImage(int sharpen)
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    // Accepts 9..32; the value is then remapped below before it reaches imgSharpen.
    if ( sharpen > 32 || sharpen < 9 )
      throw new ImageException(ImgResult.imgErrorInvalidParm);
		
    int sharpenValue = 0;
    // Inverse linear map: 9 gives 29.93, rounded to 30, and 32 gives 24.64, rounded to 25, so a
    // larger input sends a smaller value.
    float sharpenLevel = Convert.ToSingle(sharpen) * -23 / 100 + 32;
    sharpenValue = (int) Math.Round(sharpenLevel,0);  
    LastErrorCode = ImageDefs.imgSharpen(hDIB, sharpenValue);

    Invalidate();
  }


  //=============================================================================
  public void StretchHistogram()
  {
    if ( EnableCapture )
      throw new ImageException(ImgResult.imgErrorAlreadyCapturing);

    LastErrorCode = ImageDefs.imgHistogramStretch(hDIB);

    Invalidate();
  }


  //=============================================================================
  protected ImgResult LastErrorCode
  {
    get
    {
      return imgResult;
    }

    set
    {
      // Stored before the switch, so a caller that catches the ImageException can still read the
      // failing code here.
      imgResult = value;

      // Every result except imgOk throws, which makes each assignment to this property a checked
      // native call.
      switch ( value )
      {
        case ImgResult.imgOk:                 break;
        // These two codes get messages naming the current Profile and ConfigFilePath; all others
        // use the default message.
        case ImgResult.imgErrorProfileNotFound: throw new ImageException(imgResult, "Profile '" + this.Profile + "' not found in " + this.ConfigFilePath);
        case ImgResult.imgErrorConfigFileRead:  throw new ImageException(imgResult, "Error reading " + this.ConfigFilePath);
        default:                               throw new ImageException(imgResult);
      }
    }
  }


  //=============================================================================
  public bool Aimer
  {
    get
    {
      bool  bOn = false;
      LastErrorCode = ImageDefs.imgGetAimer(ref bOn);
      return bOn;
    }
    set
    {
      LastErrorCode = ImageDefs.imgSetAimer(value);
    }
  }   // public bool Aimer


  //=============================================================================
  public uint BorderWidth
  {
    get
    {
      return nBorderWidth;
    }
    set
    {
      // Caps the border at a third of the smaller side: on a 90×60 control the cap is 20, so 30 is
      // stored as 20.
      int scale = Math.Min(Width, Height) / 3;
      if ( value > scale )
        value = (uint) scale;

      nBorderWidth = value;
      // The border affects layout, so OnResize runs again with the new width.
      OnResize(new EventArgs());
    }
  }


  //=============================================================================
  public bool Connected
  {
    get { return bConnected; }
  }


  //=============================================================================
  public string ConfigFilePath
  {
    get
    {
      return configFilePath;
    }

    set
    {
      configFilePath = value;
    }
  }   // ConfigFilePath


  //=============================================================================
  public bool Illumination
  {
    get
    {
      bool bOn = false;
      LastErrorCode = ImageDefs.imgGetIllumination(ref bOn);
      return bOn;
    }
    set
    {
      LastErrorCode = ImageDefs.imgSetIllumination(value);
    }
  }   // Illumination


  //=============================================================================
  public IntPtr ImageHandle
  {
    get
    {
      return hDIB;
    }
  }


  //=============================================================================
  public int ImageHeight
  {
    get
    {
      // Off WinCE this returns 0 without querying hDIB.
      if ( Environment.OSVersion.Platform != PlatformID.WinCE )
        return 0;

      return ImageDefs.imgHeight(hDIB);
    }
  }


  //=============================================================================
  public int ImageWidth
  {
    get
    {
      if ( Environment.OSVersion.Platform != PlatformID.WinCE )
        return 0;

      return ImageDefs.imgWidth(hDIB);
    }
  }


  //=============================================================================
  public int ScrollBarHorz
  {
    get
    {
      return hScrollbar.Value;
    }

    set
    {
      // Setting Value raises ValueChanged, which switches sizeMode to Zoom and, on WinCE, redraws
      // at once.
      hScrollbar.Value = value;
    }
  }


  //=============================================================================
  public int ScrollBarHorzSmallChange
  {
    get
    {
      return hScrollbar.SmallChange;
    }
  }


  //=============================================================================
  public int ScrollBarHorzLargeChange
  {
    get
    {
      return hScrollbar.LargeChange;
    }
  }


  //=============================================================================
  public int ScrollBarVert
  {
    get
    {
      return vScrollbar.Value;
    }

    set
    {
      vScrollbar.Value = value;
    }
  }


  //=============================================================================
  public int ScrollBarVertSmallChange
  {
    get
    {
      return vScrollbar.SmallChange;
    }
  }


  //=============================================================================
  public int ScrollBarVertLargeChange
  {
    get
    {
      return vScrollbar.LargeChange;
    }
  }


  //=============================================================================
  public SizeModeEnum SizeMode
  {
    get
    {
      return sizeMode;
    }
    set
    {
      sizeMode   = value;
      // Changing mode always resets zoom to 100%, so a previous zoom does not carry over.
      fZoomValue = 100;

      OnResize(new EventArgs());
      ResetScrollbars();
    }
  }


  //=============================================================================
  public ScrollBarsEnum ScrollBars
  {
    get
    {
      return scrollBars;
    }
    set
    {
      scrollBars = value;
      OnResize(new EventArgs());
    }
  }


  //=============================================================================
  public string Profile
  {
    get
    {
      return profile;
    }

    set
    {
      profile = value;

      // Capture is stopped before the camera is uninitialized and started only after reconnecting;
      // if Connect throws, capture stays stopped.
      if ( EnableCapture )
      {
        // set new profile requires us to restart capturing unless we are still disconnected from it.
        ImageDefs.imgStopCapture();
        Disconnect();
        Connect();
        ImageDefs.imgStartCapture();
      }
      else if ( Connected )
      {
        // When not connected, nothing is restarted and the new profile is used at the next
        // Connect.
        Disconnect();
        Connect();
      }
    }
  }   // Profile


  //=============================================================================
  public bool TraceMode
  {
    get
    {
      return bTraceMode;
    }

    set
    {
      // Off WinCE the setter does nothing, so TraceMode stays false there.
      if ( System.Environment.OSVersion.Platform == System.PlatformID.WinCE )
      {
        bTraceMode = value;

        // Opens the shared log and turns on the imaging library's logfile output; the false branch
        // closes both.
        if ( true == bTraceMode )
        {
          if ( null != trace )
            trace.Open("\\Image.NET.log");
          ImageDefs.imgConfigDebug(1, 8, Honeywell.DataCollection.Imaging.ImgDebugOut.imgDbgOutLogfile);
        }
        else
        {
          trace.Close();
          ImageDefs.imgConfigDebug(0, 8, Honeywell.DataCollection.Imaging.ImgDebugOut.imgDbgOutLogfile);
        }
      }
    }
  }   // TraceMode


  //=============================================================================
  public double ZoomValue
  {
    get
    {
      return fZoomValue;
    }
    set
    {
      double curZoomValue = fZoomValue;

      // In StretchImage mode the value is ignored, but OnResize still runs.
      if ( sizeMode != SizeModeEnum.StretchImage )
      {
        // set new value
        if ( value < 1 )
          fZoomValue = 1;
        else if ( value > 500 )
          fZoomValue = 500;
        else
          fZoomValue = value;

        // set sizeMode to zoom if zoom value has changed
        if (Math.Abs(fZoomValue - curZoomValue) > .05 && sizeMode != SizeModeEnum.Zoom)
          sizeMode = SizeModeEnum.Zoom;
      }

      OnResize(new EventArgs());
    }
  }


  //=============================================================================
  protected Size CaptureImageFullSize
  {
    get 
    { 
      // With the preview size, this gives the capture scale factors 640/212 ≈ 3.02 horizontally
      // and 480/160 = 3 vertically.
      return new Size(640, 480);
    }
  }


  //=============================================================================
  protected Size CaptureImagePreviewSize
  {
    get
    {
      return new Size(212, 160);
    }
  }


  //=============================================================================
  protected void SetHDIBData(IntPtr hdib, int width, int height, string sFilename, byte[] pData)
  {
    // Rebuilds hdib at the requested size before its pixel buffer is filled.
    LastErrorCode = ImageDefs.imgRecreateHDIBExt(hdib, width, height, 255, 8);

    try
    {
      // Copies imgHeight × imgWidth bytes from the start of pData into the bitmap's pixel memory.
      int imageSize = ImageDefs.imgHeight(hdib) * ImageDefs.imgWidth(hdib);
      Marshal.Copy(pData, 0, ImageDefs.imgBitsPtr(hdib), imageSize);
    }
    catch
    {
      // Any copy failure, such as pData being shorter than imageSize, becomes
      // imgErrorMemoryAllocation, which the setter throws.
      LastErrorCode = ImgResult.imgErrorMemoryAllocation;
    }

    LastErrorCode = ImageDefs.imgHDIBIsValid(hdib);
    // The flip is applied after the data is copied.
    LastErrorCode = ImageDefs.imgFlipHorizontal(hdib);
  }


  //=============================================================================
  private void vScrollbar_ValueChanged(object sender, EventArgs e)
  {
    // DisplayImage uses the scroll position as the source centre only outside Normal and
    // StretchImage, so scrolling forces Zoom mode.
    sizeMode = SizeModeEnum.Zoom;

    // redraw picture
    if ( Environment.OSVersion.Platform == PlatformID.WinCE )
	    DisplayImage(mainGds, mainHdc);
  }


  //=============================================================================
  private void hScrollbar_ValueChanged(object sender, EventArgs e)
  {
    sizeMode = SizeModeEnum.Zoom;

    // redraw picture
    if ( Environment.OSVersion.Platform == PlatformID.WinCE )
      DisplayImage(mainGds, mainHdc);
  }


  //=============================================================================
  private System.Int32 SysColorToDolphin(Color objColor)
  {
    // Keeps the 24-bit RGB part and scales 0..0xFFFFFF onto 0..255: Color.Red gives 0xFF0000, so
    // 16711680 × 255 / 16777215 ≈ 254.004, rounded to 254.
    Double dblColor = (objColor.ToArgb() & 0xffffff);
    dblColor = (dblColor * 0xff) / 0xffffff;
    Int32  iColor = (Int32) Math.Round(dblColor, 0);
    return iColor;
  }


  //=============================================================================
  protected int[] ConvertToCDouble(double val)
  {
    double[] doubleValue = new double[]{ val };
    int[] intPair = new int[2];
    // Needs workArea, which is allocated only on WinCE.
    Marshal.Copy(doubleValue, 0, workArea, 1);
    Marshal.Copy(workArea, intPair, 0, 2);
    return intPair;
  }



  //=============================================================================
  protected void CaptureFocus()
  {
    //find child control with focus
    if ( Parent.Focused )
      savedFocus = Parent;
    else
    {
      // Only direct children of Parent are checked; if none has focus, savedFocus keeps its
      // earlier value. Parent must be non-null.
      foreach (Control ctl in Parent.Controls)
      {
        if (ctl.Focused)
        {
          savedFocus = ctl;
          break;
        }
      }
    }

    // capture focus
    this.Focus();
  }


  //=============================================================================
  protected void RestoreFocus()
  {
    if ( null != savedFocus )
      savedFocus.Focus();
  }


  //=============================================================================
  protected void ResetScrollbars()
  {
    // Setting scrollbar values fires the handlers, which overwrite sizeMode with Zoom, so the mode
    // is saved here and restored at the end.
    SizeModeEnum  saveSizeMode = sizeMode;

    double imageWidth;
    double imageHeight;
	if(Environment.OSVersion.Platform == PlatformID.WinCE)
	{
    imageWidth  = ImageDefs.imgWidth(hDIB);
    imageHeight = ImageDefs.imgHeight(hDIB);
	}
	else
	{
		// Off WinCE, hDIB is not queried and the fixed 640×480 capture size stands in for the
		// image size.
		imageWidth = CaptureImageFullSize.Width;
		imageHeight = CaptureImageFullSize.Height;
	}

    // must factor in zoom to adjust scroll bars if enableCaputre
    if ( EnableCapture )
    {
      // A 212×160 preview image during capture scales to 640×480, so CenterImage sets the
      // scrollbars to 320 and 240.
      imageWidth  *= (double) CaptureImageFullSize.Width / (double) CaptureImagePreviewSize.Width;
      imageHeight *= (double) CaptureImageFullSize.Height / (double) CaptureImagePreviewSize.Height;
    }

    sizeMode = SizeModeEnum.Zoom;

    // Zoom and StretchImage leave the scrollbar positions as they are.
    switch ( saveSizeMode )
    {
      case SizeModeEnum.Normal:
        {
          hScrollbar.Value = hScrollbar.Minimum;
          vScrollbar.Value = vScrollbar.Minimum;
        }
        break;

      case SizeModeEnum.CenterImage:
        {
          hScrollbar.Value = (int) Math.Round(imageWidth / 2);
          vScrollbar.Value = (int) Math.Round(imageHeight / 2);
        }
        break;
    }

    sizeMode = saveSizeMode;
  }


  //=============================================================================
  private string VerifyExtension(string strFilename, string strExt)
  {
    bool bFound = false;

    // For "photo.jpg" and "jpg", iStart is 6 and index 5 holds '.', so the tail is compared; the
    // comparison is case-sensitive, so "photo.JPG" becomes "photo.JPG.jpg".
    int iStart = strFilename.Length - strExt.Length;
    if (iStart > 0 && strFilename[iStart - 1] == '.')
    {
      // check to see if extension already exists
      bFound = true;
      int index = 0;
      for (int pos = iStart; pos < strFilename.Length; pos++)
      {
        if (strExt[index++] != strFilename[pos])
        {
          bFound = false;
          break;
        }
      }
    }

    if (!bFound)
    {
      // "photo." becomes "photo.jpg" and "photo" becomes "photo.jpg"; an empty name becomes
      // ".jpg", and "photo.bmp" becomes "photo.bmp.jpg".
      if (strFilename.Length > 0 && strFilename[strFilename.Length-1] == '.')
        strFilename += strExt;
      else
        strFilename += "." + strExt;
    }

    return strFilename;
  }


    /// <summary>
    /// Draws hDIB into imageRect on paintHdc: StretchImage blits directly, and the other modes
    /// compose a zoomed window in the framebuffer DC and then copy it out.
    /// </summary>
    protected void DisplayImage(Graphics paintGds, IntPtr paintHdc)
    {
        IntPtr bmpMemDc   = ImageDefs.CreateCompatibleDC(paintHdc);
        IntPtr objOldBmp  = ImageDefs.SelectObject(bmpMemDc, ImageDefs.imgBitmapHandle(hDIB));
        
        // Stretches the whole bitmap onto imageRect, ignoring zoom and scroll position, and skips
        // the framebuffer.
        if ( sizeMode == SizeModeEnum.StretchImage )
        {
            ImageDefs.StretchBlt(paintHdc, imageRect.Left, imageRect.Top, imageRect.Width, imageRect.Height,
                                          bmpMemDc, 0, 0, ImageDefs.imgWidth(hDIB), ImageDefs.imgHeight(hDIB), RasterOp.SRCCOPY);
        }
        else
        {
            double  w    = imageRect.Width;
            double  h    = imageRect.Height;

            // w and h become the source region size: at zoom 200 with a 300×200 rect, a 150×100
            // region is drawn enlarged.
            w *= 100 / fZoomValue;
            h *= 100 / fZoomValue;

            // must factor in zoom to size image if enableCaputre
            if ( EnableCapture )
            {
                // During capture the region shrinks further by the capture ratio, e.g. 150 / 3.02
                // ≈ 49.7 wide.
                w /= (double) CaptureImageFullSize.Width / (double) CaptureImagePreviewSize.Width;
                h /= (double) CaptureImageFullSize.Height / (double) CaptureImagePreviewSize.Height;
            }

            // clear frame buffer with background color
            ClearFramebuffer();

            // Normal mode takes the region from the image's top-left corner.
            if ( sizeMode == SizeModeEnum.Normal )
                ImageDefs.StretchBlt(framebufGdsHdc, 0, 0, imageRect.Width, imageRect.Height, 
                            bmpMemDc, 0, 0, (int) Math.Round(w), (int) Math.Round(h), RasterOp.SRCCOPY);
            else
            {
                double hVal = hScrollbar.Value;
                double vVal = vScrollbar.Value;

				// must factor in zoom to copy from image if enableCaputre
				if ( EnableCapture )
                {
                    hVal /= (double) CaptureImageFullSize.Width / (double) CaptureImagePreviewSize.Width;
                    vVal /= (double) CaptureImageFullSize.Height / (double) CaptureImagePreviewSize.Height;
                }

                // Other modes centre the region on the scroll values: hVal 320 and w 150 start the
                // copy at x = 245.
                ImageDefs.StretchBlt(framebufGdsHdc, 0, 0, imageRect.Width, imageRect.Height, 
                                                bmpMemDc, (int) Math.Round((hVal - (w / 2))), (int) Math.Round((vVal - (h / 2))), (int) Math.Round(w), (int) Math.Round(h), 
                                                RasterOp.SRCCOPY);
            }

            // The target receives the finished frame, background included, in a single copy.
            ImageDefs.BitBlt(paintHdc, imageRect.Left, imageRect.Top, imageRect.Width, imageRect.Height, framebufGdsHdc, 0, 0, RasterOp.SRCCOPY);
        }

        // Release Objects
        ImageDefs.SelectObject(bmpMemDc,objOldBmp);
        // The original bitmap was re-selected just above, so deleting the memory DC leaves hDIB's
        // bitmap untouched.
        ImageDefs.DeleteDC(bmpMemDc);
    }


    protected void ClearFramebuffer()
    {
        IntPtr newBrush = IntPtr.Zero;
        IntPtr oldBrush = IntPtr.Zero;
        IntPtr newPen   = IntPtr.Zero;
        IntPtr oldPen   = IntPtr.Zero;

        // GDI expects blue in the high byte and red in the low byte, so a pure red BackColor gives
        // 0x0000FF.
        newBrush = ImageDefs.CreateSolidBrush(Convert.ToUInt32((((int) BackColor.B) << 16 | ((int) BackColor.G) << 8 | ((int) BackColor.R))));
        oldBrush = ImageDefs.SelectObject(framebufGdsHdc, newBrush);

        newPen = ImageDefs.CreatePen(5, 0, Convert.ToUInt32(0));
        oldPen = ImageDefs.SelectObject(framebufGdsHdc, newPen);

        // Fills the framebuffer area with the BackColor brush so uncovered parts of the frame show
        // the background.
        ImageDefs.Rectangle(framebufGdsHdc, 0, 0, imageRect.Width, imageRect.Height);

        // Each old object is selected back before the new one is deleted, since a GDI object must
        // not be deleted while still selected into a DC.
        ImageDefs.SelectObject(framebufGdsHdc, oldBrush);
        ImageDefs.DeleteObject(newBrush);
        newBrush = IntPtr.Zero;
        ImageDefs.SelectObject(framebufGdsHdc, oldPen);
        ImageDefs.DeleteObject(newPen);
        newPen = IntPtr.Zero;
    }
  }
}
