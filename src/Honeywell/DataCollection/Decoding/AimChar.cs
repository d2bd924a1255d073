/*
 * Gives each symbology a one-character code, stored as the enum's integer value so that a code
 * casts directly to or from char. Several members share a value, and those members compare equal.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum AimChar
    {
        AIMID_AZTEC = 'z',
        AIMID_CODABAR = 'F',
        AIMID_CODE11 = 'H',
        AIMID_CODE128 = 'C',
        AIMID_CODE39 = 'A',
        AIMID_CODE49 = 'T',
        AIMID_CODE93 = 'G',
        AIMID_COMPOSITE = 'e',
        AIMID_DATAMATRIX = 'd',
        AIMID_EAN = 'E',
        AIMID_INT25 = 'I',
        AIMID_MAXICODE = 'U',
        AIMID_MICROPDF = 'L',
        /// <summary>
        /// Shares 'L' with AIMID_MICROPDF and AIMID_TLC39, so a cast from 'L' cannot tell these
        /// three apart.
        /// </summary>
        AIMID_PDF417 = 'L',
        AIMID_OCR = 'Z',
        AIMID_QR = 'Q',
        AIMID_RSS = 'e',
        AIMID_UPC = 'E',
        /// <summary>
        /// 'X' is shared by many members below, and ToString on such a value may return any name
        /// that carries it.
        /// </summary>
        AIMID_POSTNET = 'X',
        AIMID_ISBT = 'C',
        AIMID_BPO = 'X',
        AIMID_CANPOST = 'X',
        AIMID_AUSPOST = 'X',
        AIMID_IATA25 = 'R',
        AIMID_CODABLOCK = 'O',
        AIMID_JAPOST = 'X',
        AIMID_PLANET = 'X',
        AIMID_DUTCHPOST = 'X',
        AIMID_MSI = 'M',
        AIMID_TLC39 = 'L',
        AIMID_MATRIX25 = 'X',
        AIMID_KORPOST = 'X',
        AIMID_TRIOPTIC = 'X',
        AIMID_CODE32 = 'X',
        AIMID_STRT25 = 'S',
        AIMID_PLESSEY = 'P',
        AIMID_CHINAPOST = 'X',
        AIMID_TELEPEN = 'B',
        AIMID_CODE16K = 'K',
        AIMID_POSICODE = 'p',
        AIMID_COUPONCODE = 'E',
        AIMID_LABEL = 'X',
        AIMID_GS1_128 = 'C',
        AIMID_HANXIN = 'X',
        AIMID_GRIDMATRIX = 'g'
    }
}
