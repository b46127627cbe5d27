/*
 * Holds a 64-bit value as a signed high word and an unsigned low word, moved through the data
 * stream interfaces.
 */
namespace MimeTec.Dragon
{
	public class BigInt
	{
		public BigInt()
		{
		}
		public BigInt(uint low, int high)
		{
			this.low = low;
			this.high = high;
		}
		public uint low;
		public int high;

		/// <summary>
		/// Eight bytes: high, then low.
		/// </summary>
		public void writeTo(IDataOutput d)
		{
			d.writeInt(this.high);
			d.writeUnsignedInt(this.low);
		}

		/// <summary>
		/// Reads high before low, matching the order writeTo uses.
		/// </summary>
		public void readFrom(IDataInput d)
		{
			this.high = d.readInt();
			this.low = d.readUnsignedInt();
		}
	}
}
