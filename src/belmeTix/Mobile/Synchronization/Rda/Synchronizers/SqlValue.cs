using System;

namespace belmeTix.Mobile.Synchronization.Rda.Synchronizers
{
    internal static class SqlValue
    {
        // Doubles single quotes so a value can sit safely inside a quoted SQL literal.
        public static string Escape(string value)
        {
            // A null value passes through unchanged, so callers concatenating the result get no
            // text where it was null.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
    }
}
