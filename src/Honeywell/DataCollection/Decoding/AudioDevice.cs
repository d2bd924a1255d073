/*
 * Lists sound output targets, numbered 0 through 4 in declaration order.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum AudioDevice
    {
        SND_NONE,
        SND_STANDARD,
        SND_FRONT_SPEAKER,
        SND_STD_AND_FRONT,
        SND_BEEPER
    }
}
