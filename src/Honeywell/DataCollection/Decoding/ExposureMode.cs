/*
 * Lists exposure control modes, explicitly numbered 0 through 2.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ExposureMode
    {
        EXP_MODE_FIXED = 0,
        EXP_MODE_ONCHIP = 1,
        EXP_MODE_HHP = 2
    }
}
