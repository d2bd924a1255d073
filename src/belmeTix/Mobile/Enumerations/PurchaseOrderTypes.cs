/*
 * Purchase order kinds, implicitly valued 0 for Normal and 1 for ReturnToVendor.
 */
namespace belmeTix.Mobile.Enumerations
{
	public enum PurchaseOrderTypes
	{
		Normal,
		ReturnToVendor
	}
}
