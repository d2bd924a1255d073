using System;
using System.Runtime.InteropServices;


namespace MiveRix.Embedded.Imaging
{
	/// <summary>
	/// This class provides an exception object for <see cref="ImageAssembly.Image.ImageException"/>.
	/// <para></para>
	/// The ImageException class is used to return error from the reader API.  
	/// This can be done in three different ways: 
	/// <para></para>
	/// <list type="bullet">
	/// <item>
	/// Determining if the method has thrown an exception
	/// </item>
	/// <item>
	/// Enumerating the ResultCode enumerator for success
	/// </item>
	/// <item>
	/// Calling the GetResult method and determine the result
	/// </item>
	/// </list>
	/// More specific information on what caused an exception can be obtained 
	/// from the ImageException class:
	/// <para></para>
	/// <list type="bullet">
	/// <item>
	/// Message - standard message property, based on the ResultCode enumerator
	/// </item>
	/// <item>
	/// ResultCode - unique code describing the return value or error from the reader API
	/// </item>
	/// </list>
	/// </summary>
	public class ImageException : Exception
	{
		//------------------------------------------------------------------------------
		// Error-handling api
		//------------------------------------------------------------------------------
		/// <summary>
		/// Translates a <see cref="ResultCodes"/> into a human readable string.
		/// </summary>
		/// <param name="ErrorMessage">The message associated with the <see cref="ResultCodes"/>.</param>
		/// <param name="RC">The <see cref="ResultCodes"/> to translate.</param>
		/// <returns>The <see cref="ResultCodes"/>.</returns>
		[DllImport("Decoder.dll", EntryPoint = "decGetErrorMessage", CharSet = CharSet.Unicode, SetLastError = true)]
		extern private static ImageAssembly.ResultCodes hhpdecGetErrorMessage([Out] Char[] ErrorMessage, [In]      ImageAssembly.ResultCodes RC);

		/// <summary>
		/// Returns the result code <see cref="ImageAssembly.ResultCodes"/> from the image SDK of any thrown exception.
		/// </summary>
		/// <example>
		/// Sample C# code:
		/// <code>
		///    ImageAssembly.Image psImage = new ImageAssembly.Image(0400, 0);
		///    try
		///    {
		///        psImage.group_decode_main();
		///    }
		///    catch( ImageAssembly.ImageException e )
		///    {
		///        int errCode = (int)e.ResultCode;
		///
		///        if ((errCode != (uint) ImageAssembly.ResultCodes.Success) &&
		///             (errCode != (uint) ImageAssembly.ResultCodes.NotFound))
		///        {
		///            Console.WriteLine("decode error = " + e.Message); 
		///        }
		///    }
		///    catch( Exception e )		//general c# exception
		///    {
		///        Console.WriteLine("decode error = " + e.Message); 
		///    }
		/// </code>
		/// </example>
		public ImageAssembly.ResultCodes ResultCode
		{
			get
			{
				// This stays Initialize for instances made by the message-only or parameterless
				// constructors.
				return m_ResultCode;
			}
		}

		/// <summary>
		/// Converts the <paramref name="ResultCode"/> into a printable string.
		/// </summary>
		/// <param name="ResultCode">Value to convert.</param>
		/// <returns>A string representing the result code.</returns>
		private static String DecodeResultToString( ImageAssembly.ResultCodes ResultCode)
		{
			try
			{
				// The buffer has 255 chars and is passed with no length, so the native call must
				// never write more than that, terminator included.
				Char[] theResultId = new Char[255];
				// The code returned by the translation call is ignored. The message comes only
				// from the buffer, whether or not the lookup succeeded.
				hhpdecGetErrorMessage(theResultId, ResultCode);
				String resultText = new String(theResultId);
				// Everything before the first NUL is kept, because the native side writes a
				// terminated string into a buffer that is otherwise zero-filled. If the buffer is
				// filled with no NUL, IndexOf returns -1 and Substring throws
				// ArgumentOutOfRangeException.
				return resultText.Substring(0,resultText.IndexOf("\0"));
			}
			catch(Exception)
			{
				// A failure while loading or calling Decoder.dll, such as DllNotFoundException,
				// surfaces from the constructors below. In that case no ImageException is created.
				throw;
			}	
		}

		//------------------------------------------------------------------------------
		// Exception wrapper api
		//------------------------------------------------------------------------------
		private readonly ImageAssembly.ResultCodes m_ResultCode	= ImageAssembly.ResultCodes.Initialize;

		/// <summary>
		/// Constructor
		/// </summary>
		internal ImageException()
		{

		}

		/// <summary>
		/// Constructor
		/// </summary>
		internal ImageException(String Message)
			: base(Message)
		{
		
		}

		/// <summary>
		/// Constructor
		/// </summary>
		internal ImageException(String Message, Exception InnerException)
			: base(Message, InnerException)
		{

		}

		/// <summary>
		/// Constructor
		/// </summary>
		internal ImageException(ImageAssembly.ResultCodes ResultCode) : base(DecodeResultToString(ResultCode) + " : RC=" + ResultCode.ToString())
		{
			// The base message is built from the native text plus the enum name, for example "text
			// : RC=NotFound". The stored code is what callers should branch on.
			m_ResultCode = ResultCode;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		internal ImageException(ImageAssembly.ResultCodes ResultCode, Exception ex) : base(DecodeResultToString(ResultCode) + " : RC=" + ResultCode.ToString(), ex)
		{
			// This keeps the same message format as the single-argument constructor and also keeps
			// the inner exception.
			m_ResultCode = ResultCode;
		}
	}
}
