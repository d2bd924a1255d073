namespace Honeywell.DataCollection.Decoding
{
    /// <summary>
    /// Zero means success and positive values are errors; -1 marks a result that has not been set
    /// yet.
    /// </summary>
    public enum Result
    {
        /** 
         * Indicate that it's initialization value
         */
        RESULT_INITIALIZE = -1,
        // Data available (valid only on scan response) 
        RESULT_SUCCESS = 0,
        // Bad region-of-interest (exceeds image bounds) 
        RESULT_ERR_BADREGION = 1,
        // Decoder driver reported error (retry) 
        RESULT_ERR_DRIVER = 2,
        // Engine overheated 
        RESULT_ERR_ENGINEBUSY = 3,
        // Out of memory (call SwGetLastError() for actual value) 
        RESULT_ERR_MEMORY = 4,
        // Not found (valid only on scan response) 
        RESULT_ERR_NODECODE = 5,
        // No pending image acquisition (call SetupImage or SetupSmart first) 
        RESULT_ERR_NOIMAGE = 6,
        // No response from engine during timeout period 
        RESULT_ERR_NORESPONSE = 7,
        // Decode engine not connected 
        RESULT_ERR_NOTCONNECTED = 8,
        // Bad function parameter 
        RESULT_ERR_PARAMETER = 9,
        // Attempt to access unsupported decoder feature 
        RESULT_ERR_UNSUPPORTED = 10,
        // No trigger held while waiting for engine 
        RESULT_ERR_NOTRIGGER = 11,
        // SmartImage does not exceed engine capabilities 
        RESULT_ERR_BADSMARTIMAGE = 12,
        // SmartImage exceeds reasonable processing time 
        RESULT_ERR_SMARTIMAGETOOLARGE = 13,
        // too much interpolation 
        RESULT_ERR_TOO_MUCH_INTERPOLATION = 14,
        // wrong result struct given
        RESULT_ERR_WRONGRESULTSTRUCT = 15,
        // error which can't be defined, maybe a null pointer exception or a generic exception from thread
        RESULT_ERR_THREAD = 16,
        // Scanner cancel operation
        RESULT_ERR_CANCEL = 17
    }
}
