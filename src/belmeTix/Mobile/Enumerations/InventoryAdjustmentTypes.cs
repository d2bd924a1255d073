/*
 * Inventory adjustment kinds, implicitly valued 0 for Count and 1 for StandardAdjustment.
 */
namespace belmeTix.Mobile.Enumerations
{
	public enum InventoryAdjustmentTypes
	{
		Count,
		StandardAdjustment
	}
}
