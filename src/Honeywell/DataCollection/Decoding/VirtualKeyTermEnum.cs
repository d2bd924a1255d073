namespace Honeywell.DataCollection.Decoding
{
    /// <summary>
    /// TAB and ENTER share their key codes; FOCUSNEXT and FOCUSPREV are not key codes.
    /// </summary>
    public enum VirtualKeyTermEnum
    {
        VK_NONE = 0,
        VK_TAB = 0x09,   //Windows.Forms.Keys.Tab
        VK_ENTER = 0x0D,   //Windows.Forms.Keys.Enter
        VK_FOCUSNEXT = 100,  //Messages to the winMain
        VK_FOCUSPREV = 101   //Messages to the winMain
    }
}
