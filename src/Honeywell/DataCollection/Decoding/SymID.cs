/*
 * Numbers symbologies consecutively from 0, so each value can index a per-symbology array.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum SymID
    {
        SYM_AZTEC = 0,
        SYM_CODABAR = 1,
        SYM_CODE11 = 2,
        SYM_CODE128 = 3,
        SYM_CODE39 = 4,
        SYM_CODE49 = 5,
        SYM_CODE93 = 6,
        SYM_COMPOSITE = 7,
        SYM_DATAMATRIX = 8,
        SYM_EAN8 = 9,
        SYM_EAN13 = 10,
        SYM_INT25 = 11,
        SYM_MAXICODE = 12,
        SYM_MICROPDF = 13,
        SYM_OCR = 14,
        SYM_PDF417 = 15,
        SYM_POSTNET = 16,
        SYM_QR = 17,
        SYM_RSS = 18,
        SYM_UPCA = 19,
        SYM_UPCE0 = 20,
        SYM_UPCE1 = 21,
        SYM_ISBT = 22,
        SYM_BPO = 23,
        SYM_CANPOST = 24,
        SYM_AUSPOST = 25,
        SYM_IATA25 = 26,
        SYM_CODABLOCK = 27,
        SYM_JAPOST = 28,
        SYM_PLANET = 29,
        SYM_DUTCHPOST = 30,
        SYM_MSI = 31,
        SYM_TLCODE39 = 32,
        SYM_TRIOPTIC = 33,
        SYM_CODE32 = 34,
        SYM_STRT25 = 35,
        SYM_MATRIX25 = 36,
        SYM_PLESSEY = 37,
        SYM_CHINAPOST = 38,
        SYM_KOREAPOST = 39,
        SYM_TELEPEN = 40,
        SYM_CODE16K = 41,
        SYM_POSICODE = 42,
        SYM_COUPONCODE = 43,
        SYM_USPS4CB = 44,
        SYM_IDTAG = 45,
        SYM_LABEL = 46,     // Label Id
        SYM_GS1_128 = 47,
        SYM_HANXIN = 48,
        SYM_GRIDMATRIX = 49,
        /// <summary>
        /// Equals the count of the members before it (0 through 49), so it sizes such an array and
        /// is not a symbology itself.
        /// </summary>
        NUM_SYMBOLOGIES = 50,
        /// <summary>
        /// Set to 100, outside 0 through 49, so it never collides with an index.
        /// </summary>
        SYM_ALL = 100
    }
}
