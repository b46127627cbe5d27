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
		/// Begins a block: reserves its four-byte length, which endBlock fills in.
		/// </summary>
		/// <returns>The block.</returns>
		public uint beginBlock()
		{
			uint start = this.position;
			this.writeUnsignedInt(0u);
			return start;
		}
		/// <summary>
		/// Ends the block.
		/// </summary>
		/// <param name="position">Position.</param>
		public void endBlock(uint position)
		{
			this.writeUnsignedInt_At(this.position - position - 4u, (int)position);
		}
		/// <summary>
		/// Fixeds to normal.
		/// </summary>
		/// <param name="output">Output.</param>
		public void toNormal(IDataOutput output)
		{
			output.writeBytes(this.Buffer);
		}
	}
}
