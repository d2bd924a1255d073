/*
 * Lists exposure metering choices, explicitly numbered 0 through 2.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum ExposureMethod
    {
      EXP_METHOD_UNIFORM = 0,
      EXP_METHOD_CENTER_ONLY = 1,
      EXP_METHOD_CENTER_WEIGHTED = 2
    }
}
