/*
 * OCR selection, where 0 turns OCR off and 1 through 4 pick a mode.
 */
namespace Honeywell.DataCollection.Decoding
{
    public enum OCRMode
    {
        OCR_DISABLED = 0,
        OCR_A = 1,
        OCR_B = 2,
        OCR_MONEY = 3,
        OCR_MICR_UNSUPPORTED = 4
    }
}
