namespace Honeywell.DataCollection.WinCE.Decoding
{
	/// <summary>
	/// corresponds to ExmDecodeSection
	/// </summary>
	public enum ExmDecodeSection
	{
		/// <summary>
		/// All
		/// </summary>
		Both = 0x00,
 
		///<summary>
		/// Decoders
		/// </summary>
		Property = 0x01,

		///<summary>
		/// Symbologies
		/// </summary>
		Symbology = 0x02,
	}
}
