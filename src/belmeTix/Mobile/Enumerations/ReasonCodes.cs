/*
 * Returns reason text as given and holds two spacings of the fresh-to-stale code.
 */
namespace belmeTix.Mobile.Enumerations
{
	public sealed class ReasonCodes
	{
		public static string FindReasonCode(string text)
		{
			return text;
		}

		public static string FreshToStale = "Fresh->Stale";
		public static string FreshToStaleAlt = "Fresh -> Stale";
	}
}
