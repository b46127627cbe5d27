namespace MimeTec.Dragon
{
	using System;
	using System.IO;
	using System.Text;

	using ICSharpCode.SharpZipLib.Zip;
	using ICSharpCode.SharpZipLib.Core;
	using ICSharpCode.SharpZipLib.Checksums;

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
				return default(Endian);
			}
			set
			{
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
				return default(uint);
			}
			set
			{
			}
		}
		public byte this[int _index]
		{
			get
			{
				return default(byte);
			}
			set
			{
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
			return default(byte[]);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MimeTec.Dragon.ByteArray"/> class.
		/// </summary>
		public ByteArray()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MimeTec.Dragon.ByteArray"/> class.
		/// </summary>
		/// <param name="m">M.</param>
		public ByteArray(MemoryStream m)
		{
		}

		public ByteArray(byte[] bytes)
		{
		}

		/// <summary>
		/// Init this instance.
		/// </summary>
		private void Init()
		{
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
				return default(uint);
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
				return default(uint);
			}
			set
			{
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
				return default(byte[]);
			}
		}
		internal MemoryStream m_Stream
		{
			get
			{
				return default(MemoryStream);
			}
		}
		/// <summary>
		/// 可用数据长度
		/// </summary>
		/// <value>The bytes available.</value>
		public uint bytesAvailable
		{
			get
			{
				return default(uint);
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
			return default(bool);
		}
		/// <summary>
		/// Reads the byte.
		/// </summary>
		/// <returns>The byte.</returns>
		public sbyte readByte()
		{
			return default(sbyte);
		}
		/// <summary>
		/// 读取多字节文 字串(String)
		/// </summary>
		/// <param name="length">Length.</param>
		/// <param name="encoding">Encoding.</param>
		public string readMultiByte(uint length, string encoding)
		{
			return default(string);
		}
		/// <summary>
		/// 读取字节
		/// </summary>
		/// <param name="length">Length.</param>
		public byte[] readBytes(uint length)
		{
			return default(byte[]);
		}
		/// <summary>
		/// 读取字节
		/// </summary>
		/// <param name="dst">Destination.</param>
		/// <param name="offset">Offset.</param>
		/// <param name="length">Length.</param>
		public void readBytes(ByteArray dst, uint offset = 0u, uint length = 0u)
		{
		}

		public byte readUnsignedByte()
		{
			return default(byte);
		}
		/// <summary>
		/// Reads the double.
		/// </summary>
		/// <returns>The double.</returns>
		public double readDouble()
		{
			return default(double);
		}
		/// <summary>
		/// Reads the float.
		/// </summary>
		/// <returns>The float.</returns>
		public float readFloat()
		{
			return default(float);
		}
		/// <summary>
		/// Reads the int.
		/// </summary>
		/// <returns>The int.</returns>
		public int readInt()
		{
			return default(int);
		}
		/// <summary>
		/// Reads the short.
		/// </summary>
		/// <returns>The short.</returns>
		public short readShort()
		{
			return default(short);
		}
		public uint readUnsignedInt()
		{
			return default(uint);
		}
		public ushort readUnsignedShort()
		{
			return default(ushort);
		}
		/// <summary>
		/// Reads the UTF.
		/// </summary>
		/// <returns>The UTF.</returns>
		public string readUTF()
		{
			return default(string);
		}
		/// <summary>
		/// 读取当前位置指定长度的字符数据(String)
		/// </summary>
		public string readUTFBytes(uint length)
		{
			return default(string);
		}
		public object readObject()
		{
			return default(object);
		}
#endregion

#region IDataOutput

		/// <summary>
		/// Writes the boolean.
		/// </summary>
		/// <param name="value">If set to <c>true</c> value.</param>
		public void writeBoolean(bool value)
		{
		}
		/// <summary>
		/// Writes the byte.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeByte(int value)
		{
		}
		/// <summary>
		/// 写入数据到当前流
		/// </summary>
		/// <param name="buffer">Buffer.</param>
		public void writeBytes(byte[] buffer)
		{
		}
		/// <summary>
		/// Writes the bytes.
		/// </summary>
		/// <param name="src">Source.</param>
		/// <param name="offset">Offset.</param>
		/// <param name="length">Length.</param>
		public void writeBytes(ByteArray src, uint offset = 0u, uint length = 0u)
		{
		}
		/// <summary>
		/// Writes the double.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeDouble(double value)
		{
		}
		/// <summary>
		/// Writes the float.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeFloat(float value)
		{
		}
		/// <summary>
		/// Writes the int.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeInt(int value)
		{
		}
		/// <summary>
		/// Writes the short.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeShort(short value)
		{
		}
		public void writeUnsignedInt(uint value)
		{
		}
		/// <summary>
		/// Writes the multi byte.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="encoding">Encoding.</param>
		public void writeMultiByte(string value, string encoding)
		{
		}
		/// <summary>
		/// Writes the object.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeObject(object value)
		{
		}
		/// <summary>
		/// Writes the UTF.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeUTF(string value)
		{
		}
		/// <summary>
		/// Writes the UT fbytes.
		/// </summary>
		/// <param name="value">Value.</param>
		public void writeUTFBytes(string value)
		{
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
				uint num = (uint)yCF2Data.crc32.Value;
				// These are 'D', 'E', 'F', 'B', the magic that Uncompress checks first.
				memoryStream.WriteByte(68);
				memoryStream.WriteByte(69);
				memoryStream.WriteByte(70);
				memoryStream.WriteByte(66);
				byte[] bytes2 = BitConverter.GetBytes(num);
				memoryStream.Write(bytes2, 0, bytes2.Length);
				byte[] bytes3 = BitConverter.GetBytes(2u);
				memoryStream.Write(bytes3, 0, bytes3.Length);
				// This still reads the old stream, because ms is only replaced further down;
				// moving that assignment above this line would record the wrong length.
				byte[] bytes4 = BitConverter.GetBytes(this.Buffer.Length);
				memoryStream.Write(bytes4, 0, bytes4.Length);
				byte[] bytes5 = BitConverter.GetBytes(bytes.Length);
				memoryStream.Write(bytes5, 0, bytes5.Length);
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
#endregion

	}
}
