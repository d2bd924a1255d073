/*
 * Scan modes, where SM_DEFAULT is 0 and SM_IQIMAGE is 1.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ScanMode
    {
        SM_DEFAULT = 0,
        SM_IQIMAGE = 1
    }
}
