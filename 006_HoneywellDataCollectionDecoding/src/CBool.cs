namespace Honeywell.DataCollection.Decoding
{
    /// <summary>
    /// Explicit 0 and 1 keep the values fixed at false and true.
    /// </summary>
    internal enum CBool
    {
        False = 0,
        True = 1
    }
}
