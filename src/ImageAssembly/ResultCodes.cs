namespace ImageAssembly
{
	/// <summary>
	/// Result codes of the reader API that <see cref="MiveRix.Embedded.Imaging.ImageException"/> carries;
	/// Initialize marks a result that has not been set.
	/// </summary>
	public enum ResultCodes
	{
		Initialize = -1
	}
}
