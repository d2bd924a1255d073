/*
 * Lists image file formats for saving, numbered 0 through 3 in declaration order.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum SaveImageFormat
    {
        bmp,
        gif,
        jpeg,
        png
    }
}
