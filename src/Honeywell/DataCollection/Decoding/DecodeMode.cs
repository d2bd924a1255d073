/*
 * Lists decoding strategy choices, explicitly numbered 0 through 2.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum DecodeMode
    {
        DM_STANDARD = 0,
        DM_QUICK_OMNI = 1,
        DM_LINEAR_PRIORITY = 2
    }
}
