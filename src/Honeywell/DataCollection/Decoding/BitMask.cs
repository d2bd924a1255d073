/*
 * Bit flags; ALL (7) equals FLAGS | MIN_LEN | MAX_LEN.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum BitMask
    {
        FLAGS = 1,
        MIN_LEN = 2,
        MAX_LEN = 4,
        ALL = 7
    }
}
