/*
 * Wraps an ImgResult code from the imaging layer in an exception and keeps the code in ResultCode,
 * so callers can branch on the code instead of parsing text. The message is either supplied by the
 * caller or looked up in a fixed table of short English texts.
 */
using System;

namespace Honeywell.DataCollection.Imaging
{
	/// <summary>
	///    ImageException contains all the custom exceptions implemented by Imaging.
	/// </summary>
	[Serializable()]
	public class ImageException : Exception
	{
		/// <summary>
		/// With no message given, the text comes from ImgResultToString, so imgOk or any code not
		/// in the table gives an empty message.
		/// </summary>
		internal ImageException(ImgResult imgResult) : base(ImgResultToString(imgResult)) {this.imgResult = imgResult;}

		/// <summary>
		/// The caller's message replaces the table text, but the code is still stored for
		/// ResultCode.
		/// </summary>
		internal ImageException(ImgResult imgResult, string errorMessage) : base(errorMessage) {this.imgResult = imgResult;}

        public ImgResult ResultCode { get { return this.imgResult; } }

		private ImgResult imgResult;

        /// <summary>
        /// It is static, so it can be called in the base-constructor initializer before the
        /// instance exists.
        /// </summary>
        protected static string ImgResultToString(ImgResult imgResult)
        {
            switch (imgResult)
            {
                case ImgResult.imgOk: return "";
                case ImgResult.imgErrorMemoryAllocation: return "Memory allocation error";
                case ImgResult.imgErrorMemoryFree: return "Memory deallocation error";
                case ImgResult.imgErrorFileCreation: return "File creation error";
                case ImgResult.imgErrorFileWrite: return "File write error";
                case ImgResult.imgErrorInvalidDIB: return "Invalid HDIB parameter";
                case ImgResult.imgErrorUnknown: return "Unknown error";
                case ImgResult.imgErrorInvalidParm: return "Invalid parameter";
                case ImgResult.imgErrorAlreadyInitialized: return "Already connected to the scan engine";
                case ImgResult.imgErrorNotInitialized: return "Not connected to the scan engine";
                case ImgResult.imgErrorDuplicateProfile: return "Duplicate profile";
                case ImgResult.imgErrorReadOnlyProfile: return "Profile read-only";
                case ImgResult.imgErrorProfileNotFound: return "Profile not found";
                case ImgResult.imgErrorInvalidProfile: return "Invalid or corrupt profile";
                case ImgResult.imgErrorAlreadyCapturing: return "Already capturing";
                case ImgResult.imgErrorNotCapturing: return "Not capturing";
                case ImgResult.imgErrorFileRead: return "File read error";
                case ImgResult.imgErrorConfigFileRead: return "Error reading configuration file";
                default: return ""; // no appropriate string
            }
        }
	}
}
