// Stand-in for the Honeywell SDK's Honeywell.PDTDevice assembly. The decoding folder imports its
// namespace and calls nothing in it; this type only makes the namespace exist.
namespace Honeywell.PDTDevice
{
    public static class Device
    {
    }
}
