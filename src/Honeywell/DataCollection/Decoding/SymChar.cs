/*
 * Gives each symbology a second one-character code, held as the enum value and separate from the
 * AimChar codes. Most codes are letters, but some are punctuation such as '?', '=', '<', '>' and
 * ','. Some values repeat, and members with the same value are indistinguishable once stored.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum SymChar
    {
        SYSYMID_AZTEC       = 'z',
        SYSYMID_CODABAR     = 'a',
        SYSYMID_CODE11      = 'h',
        SYSYMID_CODE128     = 'j',
        SYSYMID_CODE39      = 'b',
        SYSYMID_CODE49      = 'l',
        SYSYMID_CODE93      = 'i',
        SYSYMID_COMPOSITE   = 'y',
        SYSYMID_DATAMATRIX  = 'u',
        SYSYMID_EAN         = 'd',
        SYSYMID_INT25       = 'e',
        SYSYMID_MAXICODE    = 'x',
        SYSYMID_MICROPDF    = 'R',
        SYSYMID_PDF417      = 'r',
        SYSYMID_POSTNET     = 'P',
        SYSYMID_OCR         = 'o',
        SYSYMID_QR          = 's',
        /// <summary>
        /// Same value 'y' as SYSYMID_COMPOSITE.
        /// </summary>
        SYSYMID_RSS         = 'y',
        SYSYMID_UPC         = 'c',
        /// <summary>
        /// Same value 'j' as SYSYMID_CODE128.
        /// </summary>
        SYSYMID_ISBT        = 'j',
        SYSYMID_BPO         = 'B',
        SYSYMID_CANPOST     = 'C',
        SYSYMID_AUSPOST     = 'A',
        SYSYMID_IATA25      = 'f',
        SYSYMID_CODABLOCK   = 'q',
        SYSYMID_JAPOST      = 'J',
        SYSYMID_PLANET      = 'L',
        SYSYMID_DUTCHPOST   = 'K',
        SYSYMID_MSI         = 'g',
        SYSYMID_TLC39       = 'T',
        SYSYMID_MATRIX25    = 'm',
        SYSYMID_KORPOST     = '?',
        SYSYMID_TRIOPTIC    = '=',
        SYSYMID_CODE32      = '<',
        /// <summary>
        /// Same value 'f' as SYSYMID_IATA25, so a cast from 'f' matches both.
        /// </summary>
        SYSYMID_STRT25      = 'f',
        SYSYMID_PLESSEY     = 'n',
        SYSYMID_CHINAPOST   = 'Q',
        SYSYMID_TELEPEN     = 't',
        /// <summary>
        /// Same value 'o' as SYSYMID_OCR.
        /// </summary>
        SYSYMID_CODE16K     = 'o',
        SYSYMID_POSICODE    = 'W',
        /// <summary>
        /// Same value 'c' as SYSYMID_UPC.
        /// </summary>
        SYSYMID_COUPONCODE  = 'c',
        SYSYMID_LABELIV     = '>',
        SYSYMID_LABELV      = ',',
        SYSYMID_GS1_128     = 'I',
        SYSYMID_HANXIN      = 'H',
        /// <summary>
        /// Same value 'x' as SYSYMID_MAXICODE, so ToString on 'x' may yield either name.
        /// </summary>
        SYSYMID_GRIDMATRIX  = 'x'
    }
}
