namespace MimeTec.Dragon
{
	using System;
	using System.IO;
	using System.Text;

	using ICSharpCode.SharpZipLib.Zip;
	using ICSharpCode.SharpZipLib.Core;
	using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
	using ICSharpCode.SharpZipLib.Checksum;

	using MimeTec.Dragon.librarys;

	public partial class ByteArray : IDataInput, IDataOutput
	{
#region Fields

		private MemoryStream ms;
		private BinaryReader br;
		private BinaryWriter bw;
		private Endian en;
		private uint ver;
#endregion


#region Properties

		/// <summary>
		/// 优先使用的字节顺序(暂不支持)
		/// </summary>
		/// <value>大小端</value>
		public Endian endian
		{
			get
			{
				return this.en;
			}
			set
			{
				this.en = value;
			}
		}
		/// <summary>
		/// 压缩算法版本(暂不支持,如果使用YCF2内核,且没有读取到版本号,会当做YCF1进行回退)
		/// </summary>
		/// <value>The object encoding.</value>
		public uint objectEncoding
		{
			get
			{
				return this.ver;
			}
			set
			{
				this.ver = value;
			}
		}
		public byte this[int _index]
		{
			get
			{
				long pos = this.ms.Position;
				this.ms.Position = _index;
				int value = this.ms.ReadByte();
				this.ms.Position = pos;
				return (byte)value;
			}
			set
			{
				long pos = this.ms.Position;
				this.ms.Position = _index;
				this.ms.WriteByte(value);
				this.ms.Position = pos;
			}
		}
#endregion
		/// <summary>
		/// Reverses the bytes.
		/// </summary>
		/// <returns>The bytes.</returns>
		/// <param name="bytes">Bytes.</param>
		private static byte[] ReverseBytes(byte[] bytes)
		{
			Array.Reverse(bytes);
			return bytes;
		}

		/// <summary>
		/// Reads count bytes and puts them in the machine's order, from the order endian names.
		/// </summary>
		private byte[] readOrdered(int count)
		{
			byte[] bytes = this.readBytes((uint)count);
			return (this.en == Endian.BIG_ENDIAN) == BitConverter.IsLittleEndian ? ReverseBytes(bytes) : bytes;
		}

		/// <summary>
		/// Writes bytes in the machine's order (from BitConverter) in the order endian names.
		/// </summary>
		private void writeOrdered(byte[] bytes)
		{
			this.bw.Write((this.en == Endian.BIG_ENDIAN) == BitConverter.IsLittleEndian ? ReverseBytes(bytes) : bytes);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MimeTec.Dragon.ByteArray"/> class.
		/// </summary>
		public ByteArray()
		{
			this.ms = new MemoryStream();
			this.Init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MimeTec.Dragon.ByteArray"/> class.
		/// </summary>
		/// <param name="m">M.</param>
		public ByteArray(MemoryStream m)
		{
			this.ms = m;
			this.Init();
		}

		public ByteArray(byte[] bytes)
		{
			this.ms = new MemoryStream();
			this.ms.Write(bytes, 0, bytes.Length);
			this.ms.Position = 0L;
			this.Init();
		}

		/// <summary>
		/// Init this instance.
		/// </summary>
		private void Init()
		{
			this.br = new BinaryReader(this.ms, Encoding.UTF8);
			this.bw = new BinaryWriter(this.ms, Encoding.UTF8);
		}
#region Properties
		/// <summary>
		/// 获取长度
		/// </summary>
		/// <value>长度</value>
		public uint length
		{
			get
			{
				return (uint)this.ms.Length;
			}
		}
		/// <summary>
		/// 当前位置
		/// </summary>
		/// <value>Position.</value>
		public uint position
		{
			get
			{
				return (uint)this.ms.Position;
			}
			set
			{
				this.ms.Position = value;
			}
		}
		/// <summary>
		/// 获取数据
		/// </summary>
		/// <value>数据.</value>
		public byte[] Buffer
		{
			get
			{
				return this.ms.ToArray();
			}
		}
		internal MemoryStream m_Stream
		{
			get
			{
				return this.ms;
			}
		}
		/// <summary>
		/// 可用数据长度 (up to the end readSubDataInput or readMessageStart set)
		/// </summary>
		/// <value>The bytes available.</value>
		public uint bytesAvailable
		{
			get
			{
				uint end = this.limit;
				return this.position < end ? end - this.position : 0u;
			}
		}
#endregion

#region IDataInput


		/// <summary>
		/// Reads the boolean.
		/// </summary>
		/// <returns><c>true</c>, if boolean was read, <c>false</c> otherwise.</returns>
		public bool readBoolean()
		{
			return this.br.ReadByte() != 0;
		}
		/// <summary>
		/// Reads the byte.
		/// </summary>
		/// <returns>The byte.</returns>
		public sbyte readByte()
		{
			return this.br.ReadSByte();
		}
		/// <summary>
		/// 读取多字节文 字串(String)
		/// </summary>
		/// <param name="length">Length.</param>
		/// <param name="encoding">Encoding.</param>
		public string readMultiByte(uint length, string encoding)
		{
			return Encoding.GetEncoding(encoding).GetString(this.readBytes(length));
		}
		/// <summary>
		/// 读取字节
		/// </summary>
		/// <param name="length">Length.</param>
		public byte[] readBytes(uint length)
		{
			byte[] bytes = this.br.ReadBytes((int)length);
			if (bytes.Length < length)
			{
				throw new EndOfStreamException();
			}
			return bytes;
		}
		/// <summary>
		/// 读取字节
		/// </summary>
		/// <param name="dst">Destination.</param>
		/// <param name="offset">Offset.</param>
		/// <param name="length">Length.</param>
		public void readBytes(ByteArray dst, uint offset = 0u, uint length = 0u)
		{
			byte[] bytes = this.readBytes(length == 0u ? this.bytesAvailable : length);
			uint pos = dst.position;
			dst.position = offset;
			dst.writeBytes(bytes);
			dst.position = pos;
		}

		public byte readUnsignedByte()
		{
			return this.br.ReadByte();
		}
		/// <summary>
		/// Reads the double.
		/// </summary>
		/// <returns>The double.</returns>
		public double readDouble()
		{
			return BitConverter.ToDouble(this.readOrdered(8), 0);
		}
		/// <summary>
		/// Reads the float.
		/// </summary>
		/// <returns>The float.</returns>
		public float readFloat()
		{
			return BitConverter.ToSingle(this.readOrdered(4), 0);
		}
		/// <summary>
		/// Reads the int.
		/// </summary>
		/// <returns>The int.</returns>
		public int readInt()
		{
			return BitConverter.ToInt32(this.readOrdered(4), 0);
		}
		/// <summary>
		/// Reads the short.
		/// </summary>
		/// <returns>The short.</returns>
		public short readShort()
		{
			return BitConverter.ToInt16(this.readOrdered(2), 0);
		}
		public uint readUnsignedInt()
		{
			return BitConverter.ToUInt32(this.readOrdered(4), 0);
		}
		public ushort readUnsignedShort()
		{
			return BitConverter.ToUInt16(this.readOrdered(2), 0);
		}
		/// <summary>
		/// Reads the UTF.
		/// </summary>
		/// <returns>The UTF.</returns>
		public string readUTF()
		{
			return this.readUTFBytes(this.readUnsignedShort());
		}
		/// <summary>
		/// 读取当前位置指定长度的字符数据(String)
		/// </summary>
		public string readUTFBytes(uint length)
		{
			return Encoding.UTF8.GetString(this.readBytes(length));
		}
#endregion

#region IDataOutput

		/// <summary>
		/// Writes the boolean.
		/// </summary>
		/// <param name="value">If set to <c>true</c> value.</param>
		public void writeBoolean(bool value)
		{
			this.bw.Write((byte)(value ? 1 : 0));
		}
		/// <summary>
		/// Writes the byte.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeByte(int value)
		{
			this.bw.Write((byte)value);
		}
		/// <summary>
		/// 写入数据到当前流
		/// </summary>
		/// <param name="buffer">Buffer.</param>
		public void writeBytes(byte[] buffer)
		{
			this.bw.Write(buffer);
		}
		/// <summary>
		/// Writes the bytes.
		/// </summary>
		/// <param name="src">Source.</param>
		/// <param name="offset">Offset.</param>
		/// <param name="length">Length.</param>
		public void writeBytes(ByteArray src, uint offset = 0u, uint length = 0u)
		{
			byte[] bytes = src.Buffer;
			this.bw.Write(bytes, (int)offset, (int)(length == 0u ? (uint)bytes.Length - offset : length));
		}
		/// <summary>
		/// Writes the double.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeDouble(double value)
		{
			this.writeOrdered(BitConverter.GetBytes(value));
		}
		/// <summary>
		/// Writes the float.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeFloat(float value)
		{
			this.writeOrdered(BitConverter.GetBytes(value));
		}
		/// <summary>
		/// Writes the int.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeInt(int value)
		{
			this.writeOrdered(BitConverter.GetBytes(value));
		}
		/// <summary>
		/// Writes the short.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeShort(short value)
		{
			this.writeOrdered(BitConverter.GetBytes(value));
		}
		public void writeUnsignedInt(uint value)
		{
			this.writeOrdered(BitConverter.GetBytes(value));
		}
		/// <summary>
		/// Writes the multi byte.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="encoding">Encoding.</param>
		public void writeMultiByte(string value, string encoding)
		{
			this.bw.Write(Encoding.GetEncoding(encoding).GetBytes(value));
		}
		/// <summary>
		/// Writes the UTF.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeUTF(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			this.writeShort((short)bytes.Length);
			this.bw.Write(bytes);
		}
		/// <summary>
		/// Writes the UT fbytes.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeUTFBytes(string value)
		{
			this.bw.Write(Encoding.UTF8.GetBytes(value));
		}
#endregion

#region Compress

		/// <summary>
		/// Only runs when the default-compress setting is on; otherwise the buffer stays as it is.
		/// Output is a 20-byte header followed by the compressed data. The header holds five
		/// four-byte fields in the machine's byte order from BitConverter: magic, CRC32 of the
		/// uncompressed data, format version 2, uncompressed length and compressed length.
		/// </summary>
		public void Compress()
		{
			if (Loveroid.prog.setting.ByteArray_Default_Compress == true)
			{
				byte[] bytes = this.Buffer;
				MemoryStream memoryStream = new MemoryStream((int)this.length + 8);
				ByteArray.YCF2Data yCF2Data = new ByteArray.YCF2Data();
				yCF2Data.compressdata = Compression.Compress(bytes);
				yCF2Data.crc32 = new Crc32();
				// The checksum covers the uncompressed bytes, so it must be taken before bytes is
				// switched to the compressed data below.
				yCF2Data.crc32.Update(bytes);
				bytes = yCF2Data.compressdata;
				uint crc = (uint)yCF2Data.crc32.Value;
				// These are 'D', 'E', 'F', 'B', the magic that Uncompress checks first.
				memoryStream.WriteByte(68);
				memoryStream.WriteByte(69);
				memoryStream.WriteByte(70);
				memoryStream.WriteByte(66);
				byte[] crcBytes = BitConverter.GetBytes(crc);
				memoryStream.Write(crcBytes, 0, crcBytes.Length);
				byte[] versionBytes = BitConverter.GetBytes(2u);
				memoryStream.Write(versionBytes, 0, versionBytes.Length);
				// This still reads the old stream, because ms is only replaced further down;
				// moving that assignment above this line would record the wrong length.
				byte[] sizeBytes = BitConverter.GetBytes(this.Buffer.Length);
				memoryStream.Write(sizeBytes, 0, sizeBytes.Length);
				byte[] packedBytes = BitConverter.GetBytes(bytes.Length);
				memoryStream.Write(packedBytes, 0, packedBytes.Length);
				memoryStream.Write(bytes, 0, bytes.Length);
				this.ms = memoryStream;
				this.Init();
				// Rewind so the next read starts at the magic.
				this.position = 0u;
			}
		}
		/// <summary>
		/// 解压缩
		/// </summary>
		public void Uncompress()
		{
			// Anything shorter than the 20-byte header written by Compress is left untouched.
			if (this.ms.Length >= 20L)
			{
				this.position = 0u;
				// The && chain stops at the first byte that doesn't match, so position ends
				// anywhere from 1 to 4 after a failed check.
				if (this.readByte() == Convert.ToSByte('D') && this.readByte() == Convert.ToSByte('E') && this.readByte() == Convert.ToSByte('F') && this.readByte() == Convert.ToSByte('B'))
				{
					this.Uncompress_Default();
					return;
				}
				// This count is taken from wherever the magic check stopped, not from the start of
				// the buffer.
				if (this.bytesAvailable >= 10u)
				{
					// Rewind, since the failed magic check has already consumed up to four bytes.
					this.position = 0u;
					if (this.readByte() == Convert.ToSByte('Y') && this.readByte() == Convert.ToSByte('C') && this.readByte() == Convert.ToSByte('F'))
					{
						// The fourth byte selects the variant: '6', '2' or '1'; any other byte
						// falls through to objectEncoding.
						sbyte b = this.readByte();
						if (b == Convert.ToSByte('6'))
						{
							this.Uncompress_YCF6();
							return;
						}
						if (b == Convert.ToSByte('2'))
						{
							this.Uncompress_YCF2();
							return;
						}
						if (b == Convert.ToSByte('1'))
						{
							this.Uncompress_YCF1();
							return;
						}
					}
					// With no recognised header, objectEncoding picks the format. 2 means YCF2,
					// and 0 or 1 mean YCF1. Any other value leaves the buffer unchanged.
					if (this.objectEncoding == 2u)
					{
						this.Uncompress_YCF2();
						return;
					}
					if (this.objectEncoding == 1u || this.objectEncoding == 0u)
					{
						this.Uncompress_YCF1();
					}
				}
			}
		}

		/// <summary>
		/// What Compress keeps of the data it writes: the compressed bytes and the checksum of
		/// the uncompressed ones.
		/// </summary>
		private class YCF2Data
		{
			public byte[] compressdata;
			public Crc32 crc32;
		}

		/// <summary>
		/// zlib (deflate) streams, the body of the DEFB format.
		/// </summary>
		private static class Compression
		{
			public static byte[] Compress(byte[] bytes)
			{
				MemoryStream output = new MemoryStream();
				using (DeflaterOutputStream deflater = new DeflaterOutputStream(output))
				{
					deflater.Write(bytes, 0, bytes.Length);
				}
				return output.ToArray();
			}

			public static byte[] Uncompress(byte[] bytes)
			{
				MemoryStream output = new MemoryStream();
				using (InflaterInputStream inflater = new InflaterInputStream(new MemoryStream(bytes)))
				{
					inflater.CopyTo(output);
				}
				return output.ToArray();
			}
		}

		/// <summary>
		/// Reads the rest of the header Compress writes, after the magic (crc32, version,
		/// uncompressed length, compressed length, each four bytes in BitConverter order), then
		/// the data, and puts the uncompressed bytes in place of the buffer, at position 0.
		/// </summary>
		private void Uncompress_Default()
		{
			uint crc = BitConverter.ToUInt32(this.readBytes(4u), 0);
			this.readBytes(4u);
			int size = BitConverter.ToInt32(this.readBytes(4u), 0);
			int packed = BitConverter.ToInt32(this.readBytes(4u), 0);
			byte[] bytes = Compression.Uncompress(this.readBytes((uint)packed));
			Crc32 crc32 = new Crc32();
			crc32.Update(bytes);
			if (bytes.Length != size || (uint)crc32.Value != crc)
			{
				throw new InvalidDataException("compressed data does not match its header");
			}
			this.ms = new MemoryStream();
			this.ms.Write(bytes, 0, bytes.Length);
			this.Init();
			this.position = 0u;
		}

		/// <summary>
		/// YCF2 is the layout Compress writes (YCF2Data), under the YCF2 magic.
		/// </summary>
		private void Uncompress_YCF2()
		{
			this.Uncompress_Default();
		}

		/// <summary>
		/// No file here shows the YCF1 or YCF6 layout, so these are refused.
		/// </summary>
		private void Uncompress_YCF1()
		{
			throw new NotSupportedException("YCF1 compressed data is not supported");
		}

		private void Uncompress_YCF6()
		{
			throw new NotSupportedException("YCF6 compressed data is not supported");
		}
#endregion

	}
}
