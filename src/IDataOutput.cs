namespace MimeTec
{
	/// <summary>
	/// Writing side of the byte buffers (ByteArray, WritingBuffer); each write matches the read of
	/// the same name in IDataInput.
	/// </summary>
	public interface IDataOutput
	{
		Endian endian { get; set; }
		uint objectEncoding { get; set; }
		void writeBoolean(bool value);
		void writeByte(int value);
		void writeShort(short value);
		void writeInt(int value);
		void writeUnsignedInt(uint value);
		void writeFloat(float value);
		void writeDouble(double value);
		void writeMultiByte(string value, string encoding);
		void writeUTF(string value);
		void writeUTFBytes(string value);
		void writeBytes(byte[] buffer);
		void writeBytes(MimeTec.Dragon.ByteArray src, uint offset = 0u, uint length = 0u);
		void writeObject(object value);
	}
}
