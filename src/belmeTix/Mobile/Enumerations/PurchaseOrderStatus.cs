/*
 * Holds one-letter string codes for open and closed purchase order states.
 */
namespace belmeTix.Mobile.Enumerations
{
	public sealed class PurchaseOrderStatus
	{
		public static string Open = "O";
		public static string Closed = "C";
	}
}
