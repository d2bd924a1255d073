/*
 * Identifies the scan engine by number. The values are explicit and sparse: 4, 12 and 13 are
 * unused, -1 is unknown and 0 is none.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum EngineID
    {
        UNKNOWN = -1,
        NONE = 0,
        IMAGER_4200_ENGINE = 1,
        LASER_SE1200_ENGINE = 2,
        LASER_SE1223_ENGINE = 3,
        IMAGER_IT4000_ENGINE = 5,
        IMAGER_IT4100_ENGINE = 6,
        IMAGER_IT4300_ENGINE = 7,
        IMAGER_IT5100_ENGINE = 8,
        IMAGER_IT5300_ENGINE = 9,
        IMAGER_IT5000_VGA_ENGINE = 10,
        IMAGER_IT5000_VGA_PSOC_ENGINE = 11,
        LASER_IS4813_ENGINE = 14
    }
}
