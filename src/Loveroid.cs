namespace Loveroid
{
	/// <summary>
	/// The program's settings that its library code reads.
	/// </summary>
	public static class prog
	{
		public static readonly Setting setting = new Setting();
	}

	public class Setting
	{
		/// <summary>
		/// Turns ByteArray.Compress on; off, Compress leaves the buffer as it is.
		/// </summary>
		public bool ByteArray_Default_Compress;
	}
}
