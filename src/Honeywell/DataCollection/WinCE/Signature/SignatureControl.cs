using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Honeywell.DataCollection.WinCE.Signature
{
	/// <Example>
	/// <code>
	///	private const int SCREEN_BORDER = 5;
	///	private Label m_instructions;
	///	
	/// private void FormMain_Load(object sender, System.EventArgs e)
	///	{	
	///		try
	///		{
	///			this.BackColor = Color.White;
	///			this.Name = "Honeywell Barcode Reader";
	///			SetBounds(0,0,Width,Height+SystemSettings.SipHeight);
	///
	///			m_instructions = new Label();
	///			m_instructions.Parent = this;
	///			m_instructions.ForeColor = Color.Blue;
	///			m_instructions.Text = "Sign in the white area";
	///			m_instructions.BackColor = Color.White;
	///			m_instructions.Bounds = new Rectangle(SCREEN_BORDER, SCREEN_BORDER, Width-(SCREEN_BORDER*2), 20);
	///			m_instructions.TextAlign = ContentAlignment.MiddleCenter;		
	///			SignatureControl sig = new SignatureControl();
	///			sig.Parent = this;
	///			sig.BackColor = Color.White;
	///			sig.Bounds = new Rectangle(
	///					SCREEN_BORDER, 
	///					SCREEN_BORDER + m_instructions.Bottom ,
	///					Width - (SCREEN_BORDER*2) , 
	///					ClientRectangle.Height - (SCREEN_BORDER*3) - m_instructions.Height);
	///		}
	///		catch (Exception ex)
	///		{			
	///			MessageBox.Show(ex.Message);
	///		}
	///	}
	///	</code>
	///	</Example>
	public class SignatureControl : System.Windows.Forms.UserControl
	{
		#region Private members

		// Signature Data & GDI objects
		private ArrayList curSegment = new ArrayList();
		/// <summary>
		/// Each finished stroke is stored as a Point[]; drawing, validation and GetRawData cast
		/// every item to Point[], so anything assigned through Segments must hold the same type.
		/// </summary>
		private ArrayList sigSegments = new ArrayList();
		/// <summary>
		/// Cached picture of the background, border, line, texts and strokes. A null value means it
		/// is rebuilt on the next paint.
		/// </summary>
		private Bitmap sigBitmap;
		private Graphics sg;
		private Pen penSig;

		// Border
		private Color _BorderColor = Color.Black;

		// Internal private members
		private bool _PromptShowAlways = false;
		private int _PenWidth = 2;
		private Color _PenColor = Color.Black;
		private int _BorderWidth = 1;
		private float _MinSigLength = 20.0f;

		private const int TEXT_MARGIN = 5;

		//Horizontal Line
		private const float DEFAULT_HORIZLINE_WIDTH = 0.9f;
		private const float DEFAULT_HORIZLINE_Y = 0.65f;
		/// <summary>
		/// A coordinate of -1 means automatic placement, worked out in CreateMemoryBitmap.
		/// </summary>
		private Point _HorizLineLocation = new Point(-1, -1);
		/// <summary>
		/// A width of -1 means 90% of the control width. A height of -1 means 2 pixels.
		/// </summary>
		private Size _HorizLineSize = new Size(-1, 2);
		private bool _HorizLineVisible = true;

		//Prompt
		private const int DEFAULT_Prompt_MARGIN = 5;
		private string _Prompt = "Sign above the line";
		/// <summary>
		/// A coordinate of -1 means the prompt is centred horizontally and placed just below the
		/// default line height.
		/// </summary>
		private Point _PromptLocation = new Point(-1, -1);
		private Font _PromptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
	
		private Alignment _OverlayAlignment = Alignment.TopRight;
		private string _OverlayText = "Sign above the line";
		private bool bShowOverlayText = true;

		// Event
		private EventHandler SignatureUpdateHandler;

		#endregion

		#region API Imports
		[DllImport("imgApi.dll", SetLastError=true) ]
		static extern int imgSigSave(string filename, int format, 
			int compression, byte[] PointData, string OverlayText, int fUpsideDown, int penColor, int penWidth);

		[DllImport("imgApi.dll", SetLastError=true) ]
		static extern int imgGetDllRevision(string version);

		[DllImport("coredll.dll", SetLastError=true)] 
		private static extern bool GetMouseMovePoints(
			Point[] pptBuf,
			uint nBufPoints,
			out uint pnPointsRetrieved);
		#endregion

		private class LOGFONT
		{
			public static int LF_FACESIZE = 33;

			private int dwSize;
			public int lfHeight;
			public int lfWidth;
			public int lfEscapement;
			public int lfOrientation;
			public int lfWeight;
			public byte lfItalic;
			public byte lfUnderline;
			public byte lfStrikeOut;
			public byte lfCharSet;
			public byte lfOutPrecision;
			public byte lfClipPrecision;
			public byte lfQuality;
			public byte lfPitchAndFamily;
			public string lfFaceName;
			public IntPtr structPtr;

			// Constructor, destructor
			public LOGFONT(
				int Height, 
				int Width, 
				int Escapement, 
				int Orientation, 
				int Weight, 
				bool Italic, 
				bool Underline, 
				bool StrikeOut, 
				byte CharSet, 
				byte OutPrecision, 
				byte ClipPrecision, 
				byte Quality, 
				byte PitchAndFamily, 
				string FaceName)
			{
				dwSize = CalcStructSize();
				// The buffer size comes from CalcStructSize. An allocation that returns zero is
				// reported as a SignatureException instead of going on with a null pointer.
				structPtr = SigCapMemory.AllocHLocal(dwSize);
				if (structPtr == IntPtr.Zero)
					throw new SignatureException(SignatureException.SigResult.sigMemoryError, "Can't create " + ToString() + ": Insufficient memory");
				lfHeight = Height; 
				lfWidth = Width; 
				lfEscapement = Escapement;
				lfOrientation = Orientation;
				lfWeight = Weight;
				lfItalic = (byte)(Italic ? 1 : 0);
				lfUnderline = (byte)(Underline ? 1 : 0);
				lfStrikeOut = (byte)(StrikeOut ? 1 : 0);
				lfCharSet = CharSet;
				lfOutPrecision = OutPrecision;
				lfClipPrecision = ClipPrecision;
				lfQuality = Quality;
				lfPitchAndFamily = PitchAndFamily;
				lfFaceName = FaceName;
			}

			/// <summary>
			/// Frees the unmanaged buffer only when the garbage collector finalizes the object,
			/// because the class has no Dispose.
			/// </summary>
			~LOGFONT()
			{
				SigCapMemory.FreeHLocal(ref structPtr);
			}

			// Marshal methods
			public void MarshalToUnManaged()
			{
				// Fields are written in the same order that CalcStructSize counts them and that
				// MarshalFromUnManaged reads them; adding or moving a field means changing all
				// three.
				IntPtr structPtrWalker = structPtr;
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfHeight);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfWidth);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfEscapement);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfOrientation);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfWeight);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfItalic);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfUnderline);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfStrikeOut);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfCharSet);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfOutPrecision);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfClipPrecision);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfQuality);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfPitchAndFamily);
				SigCapMemory.PumpToBuffer(ref structPtrWalker, lfFaceName, LF_FACESIZE);
			}

			public void MarshalFromUnManaged()
			{
				IntPtr structPtrWalker = structPtr;
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfHeight);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfWidth);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfEscapement);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfOrientation);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfWeight);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfItalic);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfUnderline);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfStrikeOut);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfCharSet);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfOutPrecision);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfClipPrecision);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfQuality);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfPitchAndFamily);
				SigCapMemory.PumpFromBuffer(ref structPtrWalker, ref lfFaceName, LF_FACESIZE);
			}

			private int CalcStructSize()
			{
				int sz = 0;
				SigCapMemory.AddAlignInt(ref sz, 1); // lfHeight
				SigCapMemory.AddAlignInt(ref sz, 1); // lfWidth
				SigCapMemory.AddAlignInt(ref sz, 1); // lfEscapement
				SigCapMemory.AddAlignInt(ref sz, 1); // lfOrientation
				SigCapMemory.AddAlignInt(ref sz, 1); // lfWeight
				SigCapMemory.AddAlignInt(ref sz, 1); // lfItalic
				SigCapMemory.AddAlignInt(ref sz, 1); // lfUnderline 
				SigCapMemory.AddAlignInt(ref sz, 1); // lfStrikeOut
				SigCapMemory.AddAlignInt(ref sz, 1); // lfCharSet
				SigCapMemory.AddAlignInt(ref sz, 1); // lfOutPrecision
				SigCapMemory.AddAlignInt(ref sz, 1); // lfClipPrecision
				SigCapMemory.AddAlignInt(ref sz, 1); // lfQuality
				SigCapMemory.AddAlignInt(ref sz, 1); // lfPitchAndFamily					
				SigCapMemory.AddAlignString(ref sz, LF_FACESIZE); // lfFaceName
				SigCapMemory.AlignStructSize(ref sz);
				return sz;
			}
		}

		private enum IntType {INT16 = 0, INT32 = 1};

		public enum ImgFormat {/// <summary>JPEG with the specified compression level (0 minimum compression, 9 maximum compression)</summary>
							  IMG_JPG = 0,
							  /// <summary>PNG with the specified compression level (0 minimum compression, 9 maximum compression)</summary>
						      IMG_PNG = 1,
							  /// <summary>BMP ignoring the compression parameter</summary>
		                      IMG_BMP = 2}
		
		public enum Alignment {TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight}

		/// <summary>
		/// InitializeComponent wires the mouse, paint and resize handlers, so it must run before
		/// the control is used.
		/// </summary>
		public SignatureControl()
		{		
			// Required designer variable.
			InitializeComponent();
			
			// Set up the pen & brushes
			penSig = new Pen(this._PenColor, this._PenWidth);

			// Set default back color to light yellow
			this.BackColor = Color.FromArgb(255,255,192);
		}

		public SignatureControl(Rectangle bounds)
			: this()
		{
			this.Bounds = bounds;
		}
			
		// Define the Signature Change event
		#region Events
		
		private void RaiseSignatureUpdate()
		{		
			if( SignatureUpdateHandler != null )
				SignatureUpdateHandler( this, EventArgs.Empty );
		}
		
		#endregion

		#region Private functions

		private int RGB(Color color)
		{
			// Packs the colour with red in the low byte and blue in the high byte for the native
			// save call. For example, pure red (255,0,0) gives 0x0000FF, which is 255.
			return (color.B<<16) + (color.G<<8) + color.R;
		}

		private void DeleteMemoryBitmap()
		{		
			// Releases the cache and the Graphics drawn into it. The next OnPaint rebuilds
			// everything from the current properties and segments.
			if( sg != null )
			{
				sg.Dispose();
				sg = null;
			}
			if( sigBitmap != null )
				sigBitmap.Dispose();
			sigBitmap = null;
		}
		
		private void CreateMemoryBitmap()
		{
			// Once built, the bitmap is reused, and OnMouseMove draws new lines straight into it
			// through sg.
			if( sigBitmap != null )
				return;

			// Create the bitmap
			sigBitmap = new Bitmap(this.Width, this.Height);
			sg = Graphics.FromImage(sigBitmap);

			// Paint the background head
			SolidBrush brush = new SolidBrush( this.BackColor );
			sg.FillRectangle( brush, 0, 0, sigBitmap.Width, sigBitmap.Height );
			brush.Dispose();
           
			// Paint the borders
			if( _BorderWidth > 0 )
			{
				Pen penBorder = new Pen(this._BorderColor, this._BorderWidth);
				// Uses Width-1 and Height-1 because DrawRectangle covers one pixel more than the
				// given size, which keeps the right and bottom edges inside the bitmap.
				sg.DrawRectangle( penBorder, 0, 0, this.Size.Width-1, this.Size.Height - 1);
				penBorder.Dispose();
			}

			// Paint the Horizontal line
			if (_HorizLineVisible)
			{
				int horizLineX = _HorizLineLocation.X;
				int horizLineY = _HorizLineLocation.Y;
				int horizLineWidth = _HorizLineSize.Width;
				int horizLineHeight = _HorizLineSize.Height;
				SolidBrush horizLineBrush = new SolidBrush(this.ForeColor);

				// Any negative setting means automatic. For a 240x200 control: width 216, x =
				// (240-216)/2 = 12, y = 200*0.65 = 130.
				if (horizLineHeight < 0)
					horizLineHeight = 2;
				if (horizLineWidth < 0)
					horizLineWidth = (int)(Width * DEFAULT_HORIZLINE_WIDTH);
				if (horizLineX < 0)
					horizLineX = (Width - horizLineWidth) / 2;
				if (horizLineY < 0)
					horizLineY = (int)(Height * DEFAULT_HORIZLINE_Y);

				sg.FillRectangle(horizLineBrush, horizLineX, horizLineY, horizLineWidth, horizLineHeight);
				horizLineBrush.Dispose();
			}

			// Paint overlay text
			if ( bShowOverlayText && this._OverlayText != "")
			{
				int x = TEXT_MARGIN;
				int y = TEXT_MARGIN;

				SolidBrush brushText = new SolidBrush(this.ForeColor);
				SizeF strSize = sg.MeasureString(this._OverlayText, this.Font);

				// TopLeft has no case and keeps TEXT_MARGIN for both x and y.
				switch (_OverlayAlignment)
				{
					case Alignment.TopCenter :						
						x = (int)(Width - strSize.Width) / 2; 
						break;
					case Alignment.TopRight :						
						x = Width - (int)strSize.Width - TEXT_MARGIN; 
						break;
					case Alignment.BottomLeft :
						y = Height - (int)strSize.Height - TEXT_MARGIN;
						break;
					case Alignment.BottomCenter :
						x = (int)(Width - strSize.Width) / 2; 
						y = Height - (int)strSize.Height - TEXT_MARGIN;
						break;
					case Alignment.BottomRight :
						x = Width - (int)strSize.Width - TEXT_MARGIN; 
						y = Height - (int)strSize.Height - TEXT_MARGIN;
						break;
				}	
				sg.DrawString(_OverlayText, this.Font, brushText, x, y);
				brushText.Dispose();
			}

			// The stroke in progress counts as well, so the prompt disappears as soon as the pen
			// goes down.
			bool signatureExists = ((sigSegments.Count > 0) || (curSegment.Count > 0));			

			// Paint the prompt
			if ( !signatureExists || _PromptShowAlways)
			{
				int promptX = _PromptLocation.X;
				int promptY = _PromptLocation.Y;
				SolidBrush promptBrush = new SolidBrush(this.ForeColor);
				SizeF strSize = sg.MeasureString(_Prompt, _PromptFont);
				if (promptX < 0)
				{
					promptX = (int)(Width - strSize.Width) / 2;
				}
				if (promptY < 0)
				{
					// Always uses the default line height, even when HorizLineLocation is set. For
					// Height 200 this gives 130 + 5 = 135.
					promptY = (int)(Height * DEFAULT_HORIZLINE_Y + DEFAULT_Prompt_MARGIN);
				}
				sg.DrawString(_Prompt, _PromptFont, promptBrush, promptX, promptY);
				promptBrush.Dispose();
			}

			// Paint the sigSegments
			if ( signatureExists )
			{	
				// Redraw the signature
				foreach (Point[] sigSegment in sigSegments)
					for ( int i=1; i < sigSegment.GetLength(0); i++ )
						sg.DrawLine( penSig, sigSegment[i-1].X, sigSegment[i-1].Y,
							sigSegment[i].X, sigSegment[i].Y );

				// Redraw the current segment
				for ( int i=1; i < curSegment.Count; i ++ )
				{
					Point p0=(Point)curSegment[i-1];
					Point p1=(Point)curSegment[i];
					sg.DrawLine( penSig, p0.X, p0.Y, p1.X, p1.Y );
				}
			}
		}

		private bool IsValidSignature()
		{
			int distance,x,y;
			// Squared once so no square root is needed. Each stroke is scored by the sum of its
			// squared step lengths, not the square of its path length. With the default of 20 the
			// threshold is 400, so steps of (3,4) add 25 each and sixteen of them are needed. One
			// qualifying finished stroke is enough. The stroke in progress is ignored, and an
			// empty signature is invalid.
			int dmin = (int)(_MinSigLength * _MinSigLength);
			
			foreach ( Point[] sigSegment in sigSegments )
			{	
				distance = 0;
				for ( int i=1; i < sigSegment.GetLength(0); i++ )
				{
					x = sigSegment[i].X - sigSegment[i-1].X;
					y = sigSegment[i].Y - sigSegment[i-1].Y;
					distance += (x*x + y*y);
				}
				if ( distance >= dmin )
					return true;
			}
			return false;
		}

		private void AddCurSegment()
		{
			if ( curSegment.Count == 0 )
				return;
			// Copies into a fresh array so that clearing curSegment afterwards leaves the stored
			// stroke intact.
			Point[] sigSegment = new Point[curSegment.Count];
			for ( int i=0; i < curSegment.Count; i ++ )
				sigSegment[i] = (Point)curSegment[i];
			sigSegments.Add( sigSegment );
		}

		private void StreamInt(Stream stream, int x)
		{			
			byte[] array = BitConverter.GetBytes(x);
			// Every int takes 4 bytes in the platform byte order given by BitConverter.
			// UnStreamInt reads the same width back.
			stream.Write(array, 0, Marshal.SizeOf(x));
		}

		private int UnStreamInt(Stream stream)
		{
			byte[] array = new byte[Marshal.SizeOf(Int32.MaxValue)];
			stream.Read(array, 0, Marshal.SizeOf(Int32.MaxValue));

			return BitConverter.ToInt32(array, 0);
		}

		/// <summary>
		/// Same header layout as GetRawData, but always a single segment holding the points from
		/// start_point to the end of the current stroke.
		/// </summary>
		private byte[] GetRawData_CurSegment(int start_point)
		{
			MemoryStream stream = new MemoryStream();
			StreamInt(stream, this.Width);
			StreamInt(stream, this.Height);
			StreamInt(stream, 1);
			StreamInt(stream, curSegment.Count - start_point);
			for ( int i = start_point; i < curSegment.Count; i ++ )
			{
				Point point = (Point)curSegment[i];
				StreamInt(stream, point.X);
				StreamInt(stream, point.Y);
			}
			return stream.ToArray();
		}
		#endregion

		#region Event functions
		private void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point newPoint = new Point( e.X, e.Y );

			// Start a new segment, clearing out the old
			curSegment.Clear();
			curSegment.Add(newPoint);

			// Redraw the prompt
			if ( !_PromptShowAlways && Segments.Count == 0 )
				this.Refresh();
		}

		private void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Exit if left button not down
			if ( e.Button != MouseButtons.Left )
				return;

			// If no segment, call OnMouseDown to start
			if ( curSegment.Count == 0 )
			{
				// refresh
				OnMouseDown(sender, e);
				return;
			}
			// Retrieve the mouse trail and calc the bounding rect
			int minY, minX, maxX, maxY, radius;

			// Remember the last ref point, we'll use it later to cleanup the circles.
			int last_index = curSegment.Count - 1;

			// Add the new mouse point
			curSegment.Add( new Point(e.X, e.Y) );
			if ( last_index < 0 )
				return;

			// Steps back one point so the previous line is redrawn along with the new one, and
			// both fall inside the dirty rectangle.
			if (last_index > 0) last_index--;

			// Now draw the new segment, into a rebuilt cache if it was released since the last
			// paint.
			CreateMemoryBitmap();
			minY = ((Point)curSegment[last_index]).Y;
			minX = ((Point)curSegment[last_index]).X;
			maxX = minX;
			maxY = minY;
			for ( int i = last_index+1; i < curSegment.Count; i ++ )
			{
				Point p0 = (Point)curSegment[i-1];
				Point p1 = (Point)curSegment[i];

				// Draw the new point
				sg.DrawLine( penSig, p0.X, p0.Y, p1.X, p1.Y );

				// Accumulate region to invalidate 
				if ( p1.X > maxX )			maxX = p1.X;
				if ( p1.X < minX )			minX = p1.X;
				if ( p1.Y > maxY )			maxY = p1.Y;
				if ( p1.Y < minY )			minY = p1.Y;
			}

			// If the new segment is small, invalidate just the new area
			radius = _PenWidth < 5 ? 5 : _PenWidth + 1;
			// Keeps the padded rectangle from starting at a negative coordinate.
			if ( minX < radius ) minX = radius;
			if ( minY < radius ) minY = radius;
			// A change smaller than 25 pixels each way repaints only its box. Anything larger
			// repaints the whole area inside the 1-pixel border.
			if ( (maxY - minY < 25 ) && (maxX - minX < 25) )
			{   
				Rectangle rect = new Rectangle( minX-radius, minY-radius, maxX - minX + radius*2, 
					maxY - minY + radius*2);
				this.Invalidate(rect);
			}
			else
				this.Invalidate( new Rectangle(1,1,this.Width-2,this.Height-2) );
		}

		private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Save the current segment
			AddCurSegment();
			curSegment.Clear();

			// Notify the world
			RaiseSignatureUpdate();

			// Repaint
			Invalidate( new Rectangle(1,1,this.Width-2,this.Height-2) );
		}

		private void OnResize(object sender, System.EventArgs e)
		{
			// The cached bitmap has the old size, so it is dropped and rebuilt at the new size.
			this.Refresh();
		}

		/// <summary>
		/// Painting only copies the cached bitmap. Strokes reach the bitmap through the mouse
		/// handlers or through a rebuild.
		/// </summary>
		private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Create the in memory copy of the signature and border
			CreateMemoryBitmap();
			// Paint the bitmap
			e.Graphics.DrawImage( sigBitmap, 0, 0 );
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			this.Refresh();
		}
        
		#endregion

		#region Public methods
		#region Properties
		
		/// <summary>
		/// Sets the property PromptShowAlways.
		/// </summary>
		public bool PromptShowAlways
		{
			get { return _PromptShowAlways; }
			set
			{ 
				_PromptShowAlways = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property Prompt.
		/// </summary>
		public string Prompt
		{
			get { return _Prompt; }
			set
			{ 
				_Prompt = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property PromptFont.
		/// </summary>
		public Font PromptFont
		{
			get { return _PromptFont; }
			set
			{ 
				_PromptFont = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property PromptLocation.
		/// </summary>
		public Point PromptLocation
		{
			get { return _PromptLocation; }
			set
			{ 
				// -1 is the only negative value allowed, because it selects automatic placement.
				if (value.X < -1 || value.Y < -1)
				{
					throw new SignatureException(SignatureException.SigResult.sigInvalidArgument, "PromptLocation X and Y must be >= -1");
				}
				_PromptLocation = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property HorizLineVisible.
		/// </summary>
		public bool HorizLineVisible
		{
			get { return _HorizLineVisible; }
			set
			{ 
				_HorizLineVisible = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property HorizLineLocation.
		/// </summary>
		public Point HorizLineLocation
		{
			get { return _HorizLineLocation; }
			set
			{ 
				if (value.X < -1 || value.Y < -1)
				{
					throw new SignatureException(SignatureException.SigResult.sigInvalidArgument, "HorizLineLocation X & Y must be >= -1");
				}
				_HorizLineLocation = value;
				Refresh();
			}
		}
		/// <summary>
		/// Sets the property HorizLineSize.
		/// </summary>
		public Size HorizLineSize
		{
			get { return _HorizLineSize; }
			set
			{ 
				// -1 selects the automatic size. Smaller values are rejected.
				if (value.Width < -1 || value.Height < -1 )
				{
					throw new SignatureException(SignatureException.SigResult.sigInvalidArgument, "HorizLineSize Width & Height must be > 0 or -1");
				}
				_HorizLineSize = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property Segments.
		/// </summary>
		public ArrayList Segments
		{
			get { return sigSegments; }
			// Replacing the list neither repaints nor raises SignatureUpdate.
			set { sigSegments = value; }
		}
        /// <summary>
		/// Sets the property BorderColor.
		/// </summary>
		public Color BorderColor
		{
			get { return _BorderColor; }
			set
			{ 
				_BorderColor = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property BorderWidth.
		/// </summary>
		public int BorderWidth
		{
			get { return this._BorderWidth; }
			set
			{ 
				// Width 0 turns the border off.
				if (value < 0 || value > 32)
				{
					throw new SignatureException(SignatureException.SigResult.sigInvalidArgument, "Border Width must be between 0 and 32");
				}

				_BorderWidth = value;
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property PenColor.
		/// </summary>
		public Color PenColor
		{
			get { return _PenColor; }
			set
			{ 
				_PenColor = value;
				// The Pen keeps the colour and width it was made with, so a new one is needed for
				// the change to show; the old one is released.
				penSig.Dispose();
				penSig = new Pen( _PenColor , this._PenWidth );
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets and gets the property PenWidth (must be > 0 && <=20)
		/// </summary>
		public int PenWidth
		{
			get { return _PenWidth; }
			set
			{ 
				if (value <= 0 || value > 20)
				{
					throw new SignatureException(SignatureException.SigResult.sigInvalidArgument, "PenWidth Value must be > 0 and <= 20");
				}
				_PenWidth = value;
				penSig.Dispose();
				penSig = new Pen( _PenColor , this._PenWidth );
				this.Refresh();
			}
		}
		/// <summary>
		/// Sets the property MinSigLength.
		/// </summary>
		public float MinSigLength
		{
			get { return _MinSigLength; }
			set
			{
				// Must be positive because it is squared into the IsValidSignature threshold.
				if (value <= 0)
				{
					throw new SignatureException(SignatureException.SigResult.sigInvalidArgument, "MinSigLength Value must be > 0");
				}
				_MinSigLength = value;
			}
		}

		/// <summary>
		/// Gets the boolean property IsValid.
		/// </summary>
		public bool IsValid
		{
			get { return IsValidSignature(); }
		}
		
        /// <summary>
		/// Sets the background color for the control.
		/// </summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set 
			{ 
				base.BackColor = value;
				this.Refresh();
			}
		}

		public Alignment OverlayAlignment
		{
			get { return _OverlayAlignment; }
			set
			{ 
				_OverlayAlignment = value;
				this.Refresh();
			}
		}

		public string OverlayText
		{
			get { return _OverlayText; }
			set
			{ 
				_OverlayText = value;
				this.Refresh();
			}
		}

		public bool ShowOverlayText
		{
			get { return bShowOverlayText; }
			set
			{ 
				bShowOverlayText = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// Sets the font used to display all text within the control.
		/// </summary>
		public override Font Font
		{
			get { return base.Font; }
			set
			{ 
				base.Font = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// Sets the foreground color for the control.
		/// </summary>
		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{ 
				base.ForeColor = value;
				this.Refresh();
			}
		}

		#endregion Properites

		#region Events
		public event EventHandler SignatureUpdate
		{
			add{SignatureUpdateHandler += value;}
			remove{SignatureUpdateHandler -= value;}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clears the captured segments and draws a new prompt.
		/// </summary>
		public void Clear()
		{
			curSegment.Clear();
			sigSegments.Clear();
			this.Refresh();
			RaiseSignatureUpdate();
		}

		/// <summary>
		/// Saves the Image as a .BMP, .PNG or .JPG file.
		/// </summary>
		/// <returns>0 OK</returns>
		public int SaveImage(string filename, ImgFormat format, int compression)
		{
			bool fUpsideDown = false;
            // The image is never flipped. The control's Text, not OverlayText, is passed as the
            // overlay, and the stroke in progress is included through GetRawData. Per the summary,
            // 0 means success.
            return imgSigSave(filename, (int)format, compression, this.GetRawData(), this.Text, fUpsideDown ? 1 : 0, RGB(_PenColor), _PenWidth);
		}

		/// <summary>
		/// Saves the signature as a vector file.
		/// </summary>
		public bool SaveVector(string filename)
		{
			FileStream filestream = null;
			bool result = true;

			try
			{
				// Get the signature in RawData
				byte[] signature = this.GetRawData();

				// File layout: a 2-byte unsigned length followed by the GetRawData bytes.
				// LoadVector reads the same layout back. A signature longer than 65535 bytes fails
				// the save before the file is touched, instead of being cut short.
				UInt16 size = checked((UInt16)signature.GetLength(0));

				// Create the output file.
				filestream = new FileStream(filename, FileMode.Create, FileAccess.Write);

				// Write the size of array
				byte[] _size = BitConverter.GetBytes(size);
				filestream.Write(_size, 0, Marshal.SizeOf(size));

				// Write the signature
				filestream.Write(signature, 0, size);
			}
			catch (Exception)
			{
				result = false;
				// Any failure is rethrown as a plain Exception naming the file, so the method
				// either returns true or throws.
				throw new Exception(String.Format("The file {0} can't be created", filename));
			}
			finally
			{
				if (filestream != null)
					filestream.Close();
			}
		
			return result;
		}

		/// <summary>
		/// Load a vector file and save it in the segments array.
		/// </summary>
		public bool LoadVector(string filename)
		{
			FileStream filestream = null;
			bool result = false;

			try
			{
				// Read the lenght of the array
				byte[] sizeBytes = new byte[Marshal.SizeOf(Int16.MaxValue)];
				
				// Open the file
				filestream = new FileStream(filename, FileMode.Open, FileAccess.Read);

				// Read the lenght of the array
				filestream.Read(sizeBytes, 0, Marshal.SizeOf(Int16.MaxValue));
				// Reads the 2-byte unsigned length in the same byte order that SaveVector wrote it.
				UInt16 size = BitConverter.ToUInt16(sizeBytes, 0);

				// Create the array and read it
				byte[] signature = new byte[size];
				filestream.Read(signature, 0, size);

				// pass it to SetRawData
				result = SetRawData(signature);

				//Error in SetRawData
				if (result == false)
					throw new Exception();
			}
			catch (Exception e)
			{
				// A missing file gets its own message. Every other error, including a false result
				// from SetRawData, is reported as an invalid vector file.
				if (e is FileNotFoundException)
					throw new Exception(String.Format("File {0} Not Found", filename));
				
				throw new Exception(String.Format("File {0} Is Not A Valid Vector File", filename));
			}
			finally
			{
				if (filestream != null)
					filestream.Close();
			}
			return result;	
		}

		/// <summary>
		/// Utility function that returns the signature as binary data.
		/// </summary>
		/// <example>
		/// <code>
		///				byte[] arrayVector;
		///				arrayVector = signature1.GetRawData();			
		///		
		///				//Do something with the vector
		///
		///				signature2.SetRawData(arrayVector);
		/// </code>
		/// </example>
		/// <returns>Binary data</returns>
		public byte[] GetRawData()
		{
			// The stroke in progress is appended only while streaming and removed afterwards, so
			// the output includes it and the stored segments end up unchanged.
			bool added = false;
			MemoryStream stream = new MemoryStream();
			if (curSegment.Count > 0)
			{
				// add last segment if it's not already there
				added = true;
				this.AddCurSegment();
			}
			// size, in count
			StreamInt(stream, this.Width);
			StreamInt(stream, this.Height);
			StreamInt(stream, this.sigSegments.Count);
			// now each segment
			foreach (Point[] segment in sigSegments)
			{
				StreamInt(stream, segment.GetLength(0));
				foreach (Point point in segment)
				{
					StreamInt(stream, point.X);
					StreamInt(stream, point.Y);
				}
			}
			if (added)
			{
				sigSegments.RemoveAt(sigSegments.Count - 1);
			}
			return stream.ToArray();
		}

		/// <summary>
		/// Utility function that sets a signature from binary data.
		/// </summary>
		public bool SetRawData(byte[] dataArray)
		{
			MemoryStream memory = new MemoryStream(dataArray);

			// reset stuff
			this.curSegment.Clear();
			this.sigSegments.Clear();

			// size, in count
			this.Width = UnStreamInt(memory);
			this.Height = UnStreamInt(memory);
			int count = UnStreamInt(memory);

			// now each segment
			for (int i = 0 ; i < count; i++)
			{
				int segmentCount = UnStreamInt(memory);
				Point[] segment = new Point[segmentCount];
				for (int j = 0; j < segmentCount; j++)
				{
					segment[j].X = UnStreamInt(memory);
					segment[j].Y = UnStreamInt(memory);
				}				
				this.sigSegments.Add(segment);
			}
			this.Refresh();
			this.RaiseSignatureUpdate();
			// Returns true whenever it gets this far.
			return true;
		}
		#endregion Methods

		#endregion

		#region Designer stuff
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			if( disposing )
			{
				DeleteMemoryBitmap();
				penSig.Dispose();
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Forces a embedded Control to re-create itself.
		/// </summary>
		public override void Refresh()
		{
			// Force a repaint with a new background bitmap
			this.DeleteMemoryBitmap();
			// Every property setter calls Refresh, so any change rebuilds the whole bitmap before
			// the repaint.
			base.Refresh();
		}

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "SignatureControl";
			this.Resize += new System.EventHandler(this.OnResize);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
