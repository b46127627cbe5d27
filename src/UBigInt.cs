/*
 * Holds two unsigned 32-bit words, low and high, as public fields.
 */
namespace MimeTec.Dragon
{
	public class UBigInt
	{
		public UBigInt()
		{
		}
		public UBigInt(uint low, uint high)
		{
		}
		public uint low;
		public uint high;
	}
}
