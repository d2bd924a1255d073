/*
 * Two configuration kinds, valued 0 and 1 in declaration order.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ConfigType
    {
        FLAGS_ONLY,
        FLAGS_AND_LENGTH
    }
}
