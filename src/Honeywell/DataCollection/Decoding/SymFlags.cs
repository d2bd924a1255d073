namespace Honeywell.DataCollection.Decoding
{
    public enum SymFlags
    {
        /// <summary>
        /// Single-bit symbology options that are combined with | into one int and tested with
        /// &amp;. For example, 0x00000003 means SYMBOLOGY_ENABLE plus SYMBOLOGY_CHECK_ENABLE. Each
        /// member except SYMBOLOGY_RSX_ENABLE_MASK is one distinct bit.
        /// </summary>
        SYMBOLOGY_ENABLE                        = 0x00000001,
        SYMBOLOGY_CHECK_ENABLE                  = 0x00000002,
        SYMBOLOGY_CHECK_TRANSMIT                = 0x00000004,
        SYMBOLOGY_START_STOP_XMIT               = 0x00000008,
        SYMBOLOGY_ENABLE_APPEND_MODE            = 0x00000010,
        SYMBOLOGY_ENABLE_FULLASCII              = 0x00000020,
        SYMBOLOGY_NUM_SYS_TRANSMIT              = 0x00000040,
        SYMBOLOGY_2_DIGIT_ADDENDA               = 0x00000080,
        SYMBOLOGY_5_DIGIT_ADDENDA               = 0x00000100,
        SYMBOLOGY_ADDENDA_REQUIRED              = 0x00000200,
        SYMBOLOGY_ADDENDA_SEPARATOR             = 0x00000400,
        SYMBOLOGY_EXPANDED_UPCE                 = 0x00000800,
        SYMBOLOGY_UPCE1_ENABLE                  = 0x00001000,
        SYMBOLOGY_COMPOSITE_UPC                 = 0x00002000,
        SYMBOLOGY_AZTEC_RUNE                    = 0x00004000,
        /// <summary>
        /// Bit 0x00008000 is left unassigned between SYMBOLOGY_AZTEC_RUNE and this flag.
        /// </summary>
        SYMBOLOGY_AUSTRALIAN_BAR_WIDTH          = 0x00010000,
        SYMBOLOGY_UPC_FAR                       = 0x00020000,     // Max Out UPC Size (-100% +148%)
        SYMBOLOGY_128_FAR                       = 0x00040000,     // Max Out 128 Size 
        SYMBOLOGY_128_APPEND                    = 0x00080000,     //Append FNC1 to 128 types
        /// <summary>
        /// Bits 0x00100000 through 0x00400000 are unassigned.
        /// </summary>
        SYMBOLOGY_RSE_ENABLE                    = 0x00800000,
        SYMBOLOGY_RSL_ENABLE                    = 0x01000000,
        SYMBOLOGY_RSS_ENABLE                    = 0x02000000,
        /// <summary>
        /// A mask of three bits, equal to RSE | RSL | RSS (0x00800000 + 0x01000000 + 0x02000000).
        /// Testing (flags &amp; mask) != 0 is true when any of the three is set.
        /// </summary>
        SYMBOLOGY_RSX_ENABLE_MASK               = 0x03800000,
        SYMBOLOGY_TELEPEN_OLD_STYLE             = 0x04000000,
        SYMBOLOGY_POSICODE_LIMITED_1            = 0x08000000,
        SYMBOLOGY_POSICODE_LIMITED_2            = 0x10000000,
        SYMBOLOGY_CODABAR_CONCATENATE           = 0x20000000
    }
}
