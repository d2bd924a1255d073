/*
 * Aimer and illumination combinations; LM_ILLUM_AIMER (3) equals LM_AIMER_ONLY | LM_ILLUM_ONLY.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ScanLightsMode
    {
        LM_ILLUM_AIMER_OFF = 0,
        LM_AIMER_ONLY = 1,
        LM_ILLUM_ONLY = 2,
        LM_ILLUM_AIMER = 3
    }
}
