/*
 * Engine category, where -1 means unknown, 0 means none is present, 1 is imager and 2 is laser.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum EngineType
    {
        ENGINE_TYPE_UNKNOWN = -1,
        NO_ENGINE_AVAILABLE = 0,
        IMAGER = 1,
        LASER = 2
    }
}
