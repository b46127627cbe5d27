namespace MimeTec.Dragon
{
	/// <summary>
	/// Signed 64-bit value as high * 2^32 + low; high = -1, low = 4294967295 gives -1.
	/// </summary>
	public class BigInt
	{
		public BigInt()
		{
		}
		public BigInt(uint low, int high)
		{
		}
		public uint low;
		public int high;
	}
}
