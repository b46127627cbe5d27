namespace MimeTec.Dragon
{
	/// <summary>
	/// Extends ByteArray, so block contents go through the same typed write methods; parent holds
	/// another ByteArray.
	/// </summary>
	public class WritingBuffer : ByteArray
	{

		private ByteArray parent;
		/// <summary>
		/// Initializes a new instance of the <see cref="MimeTec.Dragon.WritingBuffer"/> class.
		/// </summary>
		public WritingBuffer()
		{
		}
		/// <summary>
		/// Begins the block.
		/// </summary>
		/// <returns>The block.</returns>
		public uint beginBlock()
		{
			return default(uint);
		}
		/// <summary>
		/// Ends the block.
		/// </summary>
		/// <param name="position">Position.</param>
		public void endBlock(uint position)
		{
		}
		/// <summary>
		/// Fixeds to normal.
		/// </summary>
		/// <param name="output">Output.</param>
		public void toNormal(IDataOutput output)
		{
		}
	}
}
