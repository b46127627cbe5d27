namespace MimeTec
{
	/// <summary>
	/// Byte order of the multi-byte values a ByteArray reads and writes.
	/// </summary>
	public enum Endian
	{
		BIG_ENDIAN,
		LITTLE_ENDIAN
	}
}
