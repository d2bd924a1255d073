/*
 * Indexes individual exposure parameters. The numbering skips 6 and 7, so a table indexed by these
 * values needs 17 slots to reach ES_FIXED_FRAME_RATE (16).
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ExposureSettings
    {
        ES_EXPOSURE_METHOD = 0,
        ES_TARGET_VALUE = 1,
        ES_TARGET_PERCENTILE = 2,
        ES_TARGET_ACCEPT_GAP = 3,
        ES_MAX_EXP = 4,
        ES_MAX_GAIN = 5,
        ES_FRAME_RATE = 8,
        ES_CONFORM_IMAGE = 9,
        ES_CONFORM_TRIES = 10,
        ES_SPECULAR_EXCLUSION = 11,
        ES_SPECULAR_SAT = 12,
        ES_SPECULAR_LIMIT = 13,
        ES_FIXED_EXP = 14,
        ES_FIXED_GAIN = 15,
        ES_FIXED_FRAME_RATE = 16
    }
}
