/*
 * Setup source choice, stored as a 16-bit short, with ST_CURRENT implicitly 1.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum SetupType
      :
        short
    {
        ST_DEFAULT = 0,
        ST_CURRENT
    }
}
