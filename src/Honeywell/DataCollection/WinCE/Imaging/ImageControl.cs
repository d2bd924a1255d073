/*
 * Shows scan-engine images in a Windows Forms control. On Windows CE it captures into the DIB
 * handle hDIB through ImageDefs and draws it; elsewhere it paints a bitmap embedded in the
 * assembly. Setting EnableCapture to true starts the engine and a 10 ms timer that pulls and draws
 * a preview frame on each tick. Setting it to false stops the timer, takes a full capture, draws
 * it and raises ImageEvent. A registered trigger hotkey drives EnableCapture through
 * OnMsgReceived. OnResize computes the image rectangle, zoom, scroll bar layout and offscreen
 * framebuffer, and runs again whenever the image size changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using Honeywell.DataCollection.WinCE.Common;
using Microsoft.WindowsCE.Forms;
using Honeywell.DataCollection.Imaging;

namespace Honeywell.DataCollection.WinCE.Imaging
{
	/// <summary>
	/// Summary description for ImageControl.
	/// </summary>
	public class ImageControl : ImageBase, IPdtMsgHandler
	{
		private const int defaultScrollSize = 13;
		/// <summary>
		/// Its Enabled flag is the capture state that EnableCapture reports.
		/// </summary>
		private System.Windows.Forms.Timer dispTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Milliseconds a trigger key must be held for its release to end capture.
		/// </summary>
		public uint keyLatchInterval = 750;
		TriggerKeyEnum nTriggerKey;
		LocalMsgWindow hotkeyWin;
		/// <summary>
		/// Environment.TickCount when the trigger started capture, or 0 after a short tap.
		/// </summary>
		int keyDownTickCount;
		const int MAX_PATH = 260;
		const int MAX_PROFILES = 100;
		/// <summary>
		/// Pointer and scroll positions recorded at mouse down; OnMouseMove measures each drag from
		/// these.
		/// </summary>
		private int LastMouseX;
		private int LastMouseY;
		private int LastScrollX;
		private int LastScrollY;

		public delegate void ImageEventHandler(object sender, EventArgs e);
		public event ImageEventHandler ImageEvent;

		#region Constructor

		//**************************************************************
		//*        new ImageControl() constructor
		//**************************************************************
		/// <summary>
		/// image control constructor
		/// </summary>
		public ImageControl() :	base()
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				// The DIB handle is created once, at full capture size, and reused by every
				// capture and display call.
				hDIB = ImageDefs.imgCreateHDIBExt(CaptureImageFullSize.Width, CaptureImageFullSize.Height, 255, 8);
				hotkeyWin = new LocalMsgWindow(this);
			}

			MouseDown += new MouseEventHandler(OnMouseDown);
			MouseMove += new MouseEventHandler(OnMouseMove);

			dispTimer.Tick += new EventHandler(OnTimer);
			dispTimer.Interval = 10;
		}

		#endregion

		#region Overridden methods

		protected override void OnPaint(PaintEventArgs e)
		{
			IntPtr hdc;

			base.OnPaint( e );

			// draw the outline of the control
			Pen linePen = new Pen(Color.Black,BorderWidth*2);
			Rectangle rect = new Rectangle(0, 0, this.Width-1, this.Height-1);

			e.Graphics.DrawRectangle(linePen,rect);
			linePen.Dispose();

			// GetHdc is paired with ReleaseHdc before the Graphics object is used again.
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				hdc = e.Graphics.GetHdc();
				DisplayImage(e.Graphics, hdc);
				e.Graphics.ReleaseHdc(hdc);
			}  

			if (Environment.OSVersion.Platform != PlatformID.WinCE)
			{
				// The resource name is the assembly's simple name (the text before the first comma
				// of FullName) followed by ".Designer640x480.bmp".
				System.IO.Stream strm = Assembly.GetExecutingAssembly().GetManifestResourceStream(System.Reflection.Assembly.GetExecutingAssembly().FullName.Substring(0, Assembly.GetExecutingAssembly().FullName.IndexOf(',')) + ".Designer640x480.bmp");
				Bitmap img = new Bitmap(strm);

				if (sizeMode == SizeModeEnum.StretchImage)
				{
					e.Graphics.DrawImage(img, imageRect, 
						new Rectangle(0,0,img.Width,img.Height),
						GraphicsUnit.Pixel);
				}
				else
				{
					// The source size is the image rectangle divided by 4 and scaled by
					// 100/fZoomValue. For example, a 320-wide rectangle takes 80 bitmap pixels at
					// zoom 100 and 160 at zoom 50.
					double x = imageRect.Width/4.0;
					double y = imageRect.Height/4.0;

					x *= 100/fZoomValue;
					y *= 100/fZoomValue;

					if (sizeMode == SizeModeEnum.Normal)
					{
						e.Graphics.DrawImage(img, imageRect, 
							new Rectangle(0,0,(int)Math.Round(x),(int)Math.Round(y)),
							GraphicsUnit.Pixel);  
					}
					else
					{
						// In pan mode the source rectangle is centred on the scroll positions,
						// which are also divided by 4.
						double posx = hScrollbar.Value/4.0;
						double posy = vScrollbar.Value/4.0;
					
						e.Graphics.DrawImage(img, imageRect, 
							new Rectangle((int)Math.Round(posx-x/2), (int)Math.Round(posy-y/2),(int)Math.Round(x),(int)Math.Round(y)),
							GraphicsUnit.Pixel);  
					}
				}

				img.Dispose();
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			SolidBrush brush = new SolidBrush(BackColor);

			// On CE the base background paint is skipped, and only the corner square between the
			// two scroll bars is filled.
			if (Environment.OSVersion.Platform != PlatformID.WinCE) base.OnPaintBackground (e);

			e.Graphics.FillRectangle(brush, vScrollbar.Left, hScrollbar.Top, vScrollbar.Width, hScrollbar.Height);

			brush.Dispose();
		}

		#endregion

		#region Event handlers

		protected void OnMouseDown(object sender, MouseEventArgs e)
		{
			LastMouseX = e.X;
			LastMouseY = e.Y;
			LastScrollX = hScrollbar.Value;
			LastScrollY = vScrollbar.Value;
		}

		protected void OnMouseMove(object sender, MouseEventArgs e)
		{
			// Only modes that pan respond to a drag; StretchImage and Zoom show the whole image.
			if (sizeMode != SizeModeEnum.StretchImage &&
				sizeMode != SizeModeEnum.Zoom)
			{
				// The drag is scaled by 100/ZoomValue to convert screen pixels to image pixels.
				// Dragging right moves the view left, and stops at the ends of the scroll ranges.
				hScrollbar.Value = Math.Max(hScrollbar.Minimum, Math.Min(hScrollbar.Maximum, LastScrollX - (int)( (e.X - LastMouseX) * (100/ZoomValue) )));
				vScrollbar.Value = Math.Max(vScrollbar.Minimum, Math.Min(vScrollbar.Maximum, LastScrollY - (int)( (e.Y - LastMouseY) * (100/ZoomValue) )));
			}
		}

		#endregion

		#region Methods

		//**************************************************************
		//*             DisplayImage()
		//**************************************************************
		/// <summary>
		/// display a bitmap buffer in the control 
		/// </summary>
		public void DisplayImage(byte[] imgData, int width, int height, int resolution)
		{
			// A still image would be overwritten by the next preview tick, so loading one is
			// refused while capturing.
			if (EnableCapture)
			{
				throw new ImageException(ImgResult.imgErrorAlreadyCapturing);
			}

			// Create a DIB_read only
			SetHDIBData(hDIB, width * resolution, height * resolution, "", imgData);

			// Reset all variables to take account of image size etc..
			OnResize(new EventArgs());
			ResetScrollbars();
		}

		public override bool EnableCapture
		{
			get	
			{
				return dispTimer.Enabled;
			}
			set
			{
				// Only a change of state acts; setting the current value again does nothing.
				if (value == true && dispTimer.Enabled == false)
				{
					LastErrorCode = ImageDefs.imgStartCapture();
					// The size before the first preview capture is kept, so that a relayout
					// happens only when the capture changed the size.
					int oldWidth = ImageDefs.imgWidth(hDIB);
					int oldHeight = ImageDefs.imgHeight(hDIB);
					imgResult = ImageDefs.imgCaptureImage(hDIB, ImgCaptureType.imgPreview);
					dispTimer.Enabled = true;

					if (CaptureImageFullSize.Equals(new Size(oldWidth, oldHeight)) == false)
					{
						// Reset all variables to take account of image size etc..
						OnResize(new EventArgs());
						ResetScrollbars();
					}
				}
				else if (value == false && dispTimer.Enabled == true)
				{
					// The timer is stopped first, so no preview tick runs after the engine has
					// stopped.
					dispTimer.Enabled = false;
					LastErrorCode = ImageDefs.imgStopCapture();

					// capture a fully built image (e.g. images decoding results.)
					LastErrorCode = ImageDefs.imgCaptureImage(hDIB, ImgCaptureType.imgFull);
					DisplayImage(mainGds, mainHdc);

					// ImageEvent fires only on the change from true to false, after the full image
					// has been drawn.
					if (ImageEvent != null)
						ImageEvent(this, new EventArgs());
				}		

			}
		}

		public string[] ProfileList
		{
			get	
			{
				// The buffer holds MAX_PROFILES slots of MAX_PATH two-byte characters, 100*260*2 =
				// 52000 bytes. The native call's return value, the number of profiles, sizes the
				// result array.
				byte[] lpszProfileList = new byte[MAX_PROFILES * MAX_PATH * 2];
				string[] pList = new string[ImageDefs.imgGetProfileList(ConfigFilePath, lpszProfileList, lpszProfileList.Length)];

				// Slot index starts at byte index*520; for example, slot 2 starts at byte 1040.
				for (int index = 0; index <= pList.GetUpperBound(0); index++)
				{
					StringBuilder g = new StringBuilder();

					// Each slot is read up to its terminator.
					for (int ctr = 0; ctr < MAX_PATH*2 && BitConverter.ToChar(lpszProfileList, (index*MAX_PATH*2) + ctr) != '\0'; ctr += 2)
						g.Append(BitConverter.ToChar(lpszProfileList, (index*MAX_PATH*2) + ctr));
					pList[index] = g.ToString();
				}

				return pList;
			}
		}

		public TriggerKeyEnum TriggerKey
		{
			get {return nTriggerKey;}
			// Off CE only the value is stored. On CE a key other than None registers the imaging
			// hotkey, and None unregisters it.
			set
			{
				nTriggerKey = value;

				if (Environment.OSVersion.Platform == PlatformID.WinCE)
				{
					if (nTriggerKey != TriggerKeyEnum.None)
					{
						hotkeyWin.Register(WinAPI.HotkeyID.IDHOT_IMAGING, nTriggerKey);
					}
					else
					{
						hotkeyWin.Unregister();
					}
				}
			}
		}

		#endregion
		
		private void OnTimer(Object source, EventArgs e)
		{
			// Reset the capture image in preview mode
			imgResult = ImageDefs.imgCaptureImage(hDIB, ImgCaptureType.imgPreview);
			// Each tick replaces the DIB contents with a new preview frame and draws it to the
			// main device context.
			DisplayImage(mainGds, mainHdc);
		}

		protected override void OnResize(EventArgs e)
		{
			double width = 0, height = 0;
			int sx = 0, sy = 0;
			double newImageY = 0, newImageX = 0;
			double newwidth, newheight, scrollsize;
			bool firstTime = false;
			// The real mode is saved here and restored near the end, because sizeMode is set to
			// Zoom for the calculations in between.
			SizeModeEnum oldSizeMode = sizeMode;
			// The control never shrinks below two borders plus one scroll bar (13 pixels).
			Size minimumSize = new Size((int)BorderWidth*2+defaultScrollSize, (int)BorderWidth*2+defaultScrollSize);

			base.OnResize (e);

			Size = new Size(Math.Max(minimumSize.Width, Size.Width),Math.Max(minimumSize.Height, Size.Height));

			// set temporary for calculations
			sizeMode = SizeModeEnum.Zoom;

			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				// While capturing, the layout uses the full capture size; otherwise it uses the
				// DIB's current size.
				if (EnableCapture)
				{
					width = CaptureImageFullSize.Width;
					height = CaptureImageFullSize.Height;
				}
				else
				{
					// get width and height
					width = ImageDefs.imgWidth(hDIB);
					height = ImageDefs.imgHeight(hDIB);
				}
			}
			else
			{
				width = CaptureImageFullSize.Width;
				height = CaptureImageFullSize.Height;
			}


			// calculate the size of the image rectangle 
			switch (scrollBars)
			{
				case ScrollBarsEnum.Horizontal:
					sx = defaultScrollSize;
					break;
				case ScrollBarsEnum.Vertical:
					sy = defaultScrollSize;
					break;
				case ScrollBarsEnum.Both:
					sx = defaultScrollSize;
					sy = defaultScrollSize;
					break;
				case ScrollBarsEnum.None:
					break;
				case ScrollBarsEnum.Auto:
					break;
			}

			// Auto mode retries up to three times. When the visible area is smaller than the image
			// in one direction, a bar is added and the rectangle recomputed, since that bar can
			// shrink the other direction. StretchImage, Zoom and non-Auto settings finish in one
			// pass.
			for (uint attempts = 0; attempts < 3; attempts++)
			{
				imageRect.X = (int)nBorderWidth;
				imageRect.Y = (int)nBorderWidth;
				imageRect.Width  = Width - sy - (int)nBorderWidth * 2;
				imageRect.Height = Height - sx - (int)nBorderWidth * 2;

				if (oldSizeMode == SizeModeEnum.StretchImage)
				{
					newImageY = height;
					newImageX = width;
					break;
				}

				if (oldSizeMode == SizeModeEnum.Zoom)
				{
					double yratio = imageRect.Height / height;
					double xratio = imageRect.Width  / width;

					// Zoom fits the whole image. For example, a 200x300 rectangle for a 640x480
					// image gives ratios 0.3125 and 0.625, so the zoom is 31.25.
					fZoomValue = ((xratio < yratio) ? xratio : yratio) * 100;
				}

				// The visible area is converted to image pixels and capped at the image size; for
				// example, 320 wide at zoom 50 shows 640 image pixels.
				newImageY = imageRect.Height * (100 / fZoomValue);
				if (newImageY > height) newImageY = height;
				newImageX = imageRect.Width * (100 / fZoomValue);
				if (newImageX > width) newImageX = width;

				if (scrollBars != ScrollBarsEnum.Auto || oldSizeMode == SizeModeEnum.Zoom) break; // do not iterate
				if (newImageY < height) sy = defaultScrollSize;
				if (newImageX < width) sx = defaultScrollSize;
			}

			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				// The old framebuffer bitmap is deselected from the memory DC before it is
				// deleted, because GDI will not delete a selected object. A zero handle marks the
				// first layout.
				if (framebufImage != IntPtr.Zero)
				{
					ImageDefs.SelectObject(framebufGdsHdc, framebufOldImage);
					ImageDefs.DeleteObject(framebufImage);
					framebufImage = IntPtr.Zero;
				}
				else
				{
					firstTime = true;
				}

				framebufImage = ImageDefs.CreateCompatibleBitmap(mainHdc, imageRect.Width, imageRect.Height);
				// SelectObject returns the object that was selected before, which is restored
				// before the next deletion.
				framebufOldImage = ImageDefs.SelectObject(framebufGdsHdc, framebufImage);
			}  
			else
			{
				firstTime = true;
			}

			vScrollbar.Location = new Point(this.Width - sy - (int)nBorderWidth, (int)nBorderWidth);
			vScrollbar.Size = new Size(sy, this.Height - sx - (int)nBorderWidth * 2);

			hScrollbar.Location = new Point((int)nBorderWidth, this.Height - sx - (int)nBorderWidth);
			hScrollbar.Size = new Size(Width - sy - (int)nBorderWidth * 2, sx);

			// setup the size of the various 
			try
			{
				// vPosition
				scrollsize = newImageY / height * (height - newImageY);

				vScrollbar.Minimum = (int)Math.Round(newImageY / 2);

				// In Zoom the whole image is visible, so the range collapses to a single value.
				if (oldSizeMode == SizeModeEnum.Zoom)
				{
					vScrollbar.Maximum = vScrollbar.Minimum;
					vScrollbar.LargeChange = 0;
				}
				else
				{
					vScrollbar.Maximum = (int)Math.Round((height - newImageY / 2) + scrollsize);
					vScrollbar.LargeChange = (int)Math.Round(scrollsize);
				}

				vScrollbar.SmallChange = (int)Math.Round(scrollsize / 5);

				// hPosition
				scrollsize = newImageX / width * (width - newImageX);

				hScrollbar.Minimum = (int)Math.Round(newImageX/2);

				if (oldSizeMode == SizeModeEnum.Zoom)
				{
					hScrollbar.Maximum = hScrollbar.Minimum;
					hScrollbar.LargeChange = 0;
				}
				else
				{
					hScrollbar.Maximum = (int)Math.Round((width - newImageX / 2) + scrollsize);
					hScrollbar.LargeChange = (int)Math.Round(scrollsize);
				}

				hScrollbar.SmallChange = (int)Math.Round(scrollsize / 5);
			}

			catch (System.ArgumentOutOfRangeException)
			{
			}

			sizeMode = oldSizeMode;

			// Scroll positions are reset only on the first layout; later resizes keep them.
			if (firstTime)
			{
				ResetScrollbars();
			}

			Invalidate();
		}		

		#region PdtMsgs message handler

		public void OnMsgReceived(Microsoft.WindowsCE.Forms.Message msg) 
		{
			// Only WM_HOTKEY with the imaging hotkey ID is handled. The low word of LParam gives
			// HKMOD_NONE for a press and HKMOD_KEYUP for a release.
			switch (msg.Msg) 
			{
				case WinAPI.WM_HOTKEY:
					if ((int)msg.WParam == (int)WinAPI.HotkeyID.IDHOT_IMAGING)
					{
						switch ((WinAPI.HotkeyMod)((int)msg.LParam & 0x0000FFFF))
						{
							case WinAPI.HotkeyMod.HKMOD_NONE:
						{	
							if (!EnableCapture)
							{
								EnableCapture = true;
								// Timing starts only when this press started capture; a press
								// while already capturing leaves the old count.
								keyDownTickCount = Environment.TickCount;
							}
							break;
						}
							case WinAPI.HotkeyMod.HKMOD_KEYUP:
							{
								// A key held longer than keyLatchInterval ms (750 by default) stops
								// capture and takes the full image on release. A shorter tap
								// leaves preview running, so a quick press latches capture on.
								if ((Environment.TickCount-keyDownTickCount) > keyLatchInterval)
								{
									EnableCapture = false;
								}
								else
								{
									// Clearing the tick count makes the next key-up count from
									// zero, so the elapsed time always exceeds keyLatchInterval and
									// that release ends capture.
									keyDownTickCount = 0;
								}

								break;
							}
						}
					}
					break;
			}

		}


		#endregion
	}
}
