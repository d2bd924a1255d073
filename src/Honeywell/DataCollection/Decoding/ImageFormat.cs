/*
 * Captured image pixel format, where 0 is binary and 1 is grayscale.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ImageFormat
    {
        IF_RAW_BINARY = 0,
        IF_RAW_GRAY = 1
    }
}
