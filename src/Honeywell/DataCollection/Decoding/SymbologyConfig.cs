namespace Honeywell.DataCollection.Decoding
{
    /// <summary>
    /// The configuration flags of one symbology, read from the decoder.
    /// </summary>
    public class SymbologyConfig
    {
        private readonly SymID symID;
        public SymFlags flags;

        public SymbologyConfig(SymID symID)
        {
            this.symID = symID;
        }

        /// <summary>
        /// Reads the symbology's flags from the given setup; a failed read throws a DecodeException.
        /// </summary>
        public void ReadConfig(SetupType type)
        {
            SymFlagsOnlyStruct config = new SymFlagsOnlyStruct(0);
            Result result = DecodeDefs.decReadSymbologyConfig(type, this.symID, ref config);
            if (result != Result.RESULT_SUCCESS)
            {
                throw new DecodeException(result);
            }
            this.flags = config.m_flags;
        }
    }
}
