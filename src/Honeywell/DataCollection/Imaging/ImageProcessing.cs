using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Honeywell.DataCollection.Imaging
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct BITMAPINFOHEADER
	{
		public uint biSize;
		public int biWidth;
		public int biHeight;
		public ushort biPlanes;
		public ushort biBitCount;
		public uint biCompression;
		public uint biSizeImage;
		public int biXPelsPerMeter;
		public int biYPelsPerMeter;
		public uint biClrUsed;
		public uint biClrImportant;

		public BITMAPINFOHEADER(int width, int height)
		{
			biSize			= 40;
			biWidth			= width;
			biHeight		= height;
			biPlanes		= 1;
			biBitCount		= 8;
			biCompression	= 0;
			// Each row is width bytes at 8 bits per pixel, padded to a multiple of 4 as the DIB
			// stride is.
			biSizeImage		= (uint)((width+3)/4*4*height);
			biXPelsPerMeter = 0;
			biYPelsPerMeter = 0;
			// 256 palette entries are declared to fill the 8-bit range.
			biClrUsed		= 256;
			biClrImportant	= 0;
		}
	}


	[StructLayout(LayoutKind.Sequential)]
	internal struct RGBQUAD
	{
		public byte rgbBlue;
		public byte rgbGreen;
		public byte rgbRed;
		private byte rgbReserved;
		
		public RGBQUAD(byte val)
		{
			rgbBlue		= val;
			rgbGreen	= val;
			rgbRed		= val;
			rgbReserved	= 0;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct BITMAPINFO
	{
		public BITMAPINFOHEADER bmiHeader;
		// The colour table follows the header directly, as native code reads it.
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=256*4, ArraySubType=UnmanagedType.U1)] public byte[] colors;
		public System.IntPtr bmiColors;

		public BITMAPINFO(int width, int height, int numColors)
		{
			// An 8-bit palette holds at most 256 entries, so larger counts are clamped.
			if (numColors > 256) numColors = 256;

			bmiHeader = new BITMAPINFOHEADER(width, height);
			// biSize is reset from the marshalled size, which replaces the fixed 40.
			bmiHeader.biSize = (uint)Marshal.SizeOf(bmiHeader);

			// The array always has the 256 entries that the marshalled size fixes; the unused
			// ones stay 0.
			colors = new byte[256*4];

			for (int index = 0; index < numColors ; index++)
			{
				// Each entry gets equal blue, green and red values, giving a grey ramp where pixel
				// value n shows grey level n. The fourth byte stays 0.
				colors[index*4  ] = (byte)index;
				colors[index*4+1] = (byte)index;
				colors[index*4+2] = (byte)index;
			}

			bmiColors = (IntPtr)colors[0];
		}
	}


}
