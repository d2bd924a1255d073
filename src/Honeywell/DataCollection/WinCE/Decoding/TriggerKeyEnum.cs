/*
 * Trigger key codes, where 0 is none, 0xC1 is scan and 0x0D is the carriage-return code used for
 * Enter.
 */
namespace Honeywell.DataCollection.WinCE.Decoding
{
    public enum TriggerKeyEnum
    {
        TK_NONE = 0,
        TK_ONSCAN = 0xC1,
        TK_ENTER = 0x0D

    }
}
