namespace belmeTix.Mobile.Enumerations
{
    /// <summary>
    /// Values are implicit by position, from Standard 0 to UPC 16; inserting a member renumbers
    /// later ones.
    /// </summary>
    public enum ItemTypes
    {
        Standard,
        MixNMatchDiscountAmount,
        Kit,
        Choice,
        ModifierGroup,
        MixNMatchBulkPrice,
        MixNMatchDiscountPercent,
        Coupon,
        GiftCard,
        GiftCardFree,
        Voucher,
        VoucherFree,
        Donation,
        Pizza,
        WorkOrderComponent,
        Case,
        UPC
    }
}
