namespace MimeTec.Dragon
{
	using System;
	using System.IO;
	using System.Text;
	using System.Collections.Generic;

	using MimeTec.Dragon.protocol;

	/// <summary>
	/// The protobuf-style half of ByteArray: varints, tags (field number &lt;&lt; 3 | wire type),
	/// length-prefixed strings and nested messages, and the self-describing objects of
	/// readObject/writeObject.
	/// </summary>
	public partial class ByteArray
	{
#region Varints

		public void writeRawVarint32(uint value)
		{
			while (value >= 0x80u)
			{
				this.bw.Write((byte)(value | 0x80u));
				value >>= 7;
			}
			this.bw.Write((byte)value);
		}

		public void writeRawVarint64(ulong value)
		{
			while (value >= 0x80uL)
			{
				this.bw.Write((byte)(value | 0x80uL));
				value >>= 7;
			}
			this.bw.Write((byte)value);
		}

		/// <summary>
		/// Reads a varint of up to ten bytes and keeps its low 32 bits.
		/// </summary>
		public uint readRawVarint32()
		{
			return (uint)this.readRawVarint64();
		}

		public ulong readRawVarint64()
		{
			ulong result = 0uL;
			for (int shift = 0; shift < 64; shift += 7)
			{
				byte b = this.br.ReadByte();
				result |= (ulong)(b & 0x7F) << shift;
				if ((b & 0x80) == 0)
				{
					return result;
				}
			}
			throw new ParsingProtocolException("malformed varint");
		}

		public void writeUInt32(uint value)
		{
			this.writeRawVarint32(value);
		}

		public uint readUInt32()
		{
			return this.readRawVarint32();
		}

		/// <summary>
		/// A negative value takes ten bytes, as a sign-extended 64-bit varint.
		/// </summary>
		public void writeInt32(int value)
		{
			this.writeRawVarint64((ulong)(long)value);
		}

		public int readInt32()
		{
			return (int)this.readRawVarint64();
		}

		/// <summary>
		/// ZigZag: 0, -1, 1, -2 go out as 0, 1, 2, 3.
		/// </summary>
		public void writeSint32(int value)
		{
			this.writeRawVarint32((uint)((value << 1) ^ (value >> 31)));
		}

		public int readSint32()
		{
			uint n = this.readRawVarint32();
			return (int)(n >> 1) ^ -(int)(n & 1u);
		}

		public void writeBool(bool value)
		{
			this.writeRawVarint32(value ? 1u : 0u);
		}

		public bool readBool()
		{
			return this.readRawVarint32() != 0u;
		}

		public void writeRawByte(int value)
		{
			this.bw.Write((byte)value);
		}

		public void writeRawBytes(byte[] value)
		{
			this.bw.Write(value);
		}
#endregion

#region Tags, strings and messages

		public void writeTag(uint fieldNumber, uint wireType)
		{
			this.writeRawVarint32(fieldNumber << 3 | wireType);
		}

		/// <summary>
		/// The next tag, or 0 at the end of the input.
		/// </summary>
		public uint readTag()
		{
			return this.bytesAvailable == 0u ? 0u : this.readRawVarint32();
		}

		/// <summary>
		/// UTF-8 bytes after their count as a varint.
		/// </summary>
		public void writeString(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			this.writeRawVarint32((uint)bytes.Length);
			this.bw.Write(bytes);
		}

		public string readString()
		{
			return this.readUTFBytes(this.readRawVarint32());
		}

		/// <summary>
		/// A nested message: its bytes after their count as a varint.
		/// </summary>
		public void writeMessage(Message value)
		{
			byte[] bytes = value.toByteArray();
			this.writeRawVarint32((uint)bytes.Length);
			this.bw.Write(bytes);
		}

		/// <summary>
		/// Reads what writeMessage wrote into value: the message reads its bytes as a whole input.
		/// </summary>
		public void readMessage(Message value)
		{
			((IExternalizable)value).readExternal(new ByteArray(this.readBytes(this.readRawVarint32())));
		}

		/// <summary>
		/// The raw bytes of the value after tag, by its wire type (a group up to its end tag), so
		/// that writing tag and these bytes gives the field back.
		/// </summary>
		public byte[] readUnknown(int tag)
		{
			uint start = this.position;
			this.skipField((uint)tag & 7u, (uint)tag >> 3);
			uint end = this.position;
			this.position = start;
			return this.readBytes(end - start);
		}

		/// <summary>
		/// Skips the value of a field by its wire type, the low three bits of tag (so a wire type
		/// alone does as well).
		/// </summary>
		public void skipField(int tag)
		{
			this.skipField((uint)tag & 7u, 0u);
		}

		private void skipField(uint wireType, uint fieldNumber)
		{
			switch (wireType)
			{
			case WireType.VARINT:
				this.readRawVarint64();
				break;
			case WireType.FIXED_64_BIT:
				this.readBytes(8u);
				break;
			case WireType.LENGTH_DELIMITED:
				this.readBytes(this.readRawVarint32());
				break;
			case WireType.START_GROUP:
				while (true)
				{
					uint tag = this.readRawVarint32();
					if (WireType.isEndGroupTag(tag))
					{
						break;
					}
					this.skipField(tag & 7u, tag >> 3);
				}
				break;
			case WireType.FIXED_32_BIT:
				this.readBytes(4u);
				break;
			default:
				throw new ParsingProtocolException("invalid wire type " + wireType);
			}
		}
#endregion

#region Limits

		private Stack<uint> limits;

		/// <summary>
		/// Ends the input length bytes on: bytesAvailable, eof and readTag stop there until popLimit.
		/// </summary>
		private void pushLimit(uint length)
		{
			if (this.limits == null)
			{
				this.limits = new Stack<uint>();
			}
			this.limits.Push(this.position + length);
		}

		private uint limit
		{
			get
			{
				return this.limits != null && this.limits.Count > 0 ? this.limits.Peek() : this.length;
			}
		}

		/// <summary>
		/// This input, ending after its next length bytes; popLimit(length) moves past them.
		/// </summary>
		public IDataInput readSubDataInput(int length)
		{
			this.pushLimit((uint)length);
			return this;
		}

		/// <summary>
		/// Moves to the end set by readSubDataInput or readMessageStart and lifts it.
		/// </summary>
		public void popLimit(int length)
		{
			this.position = this.limits.Pop();
		}

		/// <summary>
		/// Reads the varint length of a nested message and ends the input after it, until
		/// readMessageEnd.
		/// </summary>
		public void readMessageStart()
		{
			this.pushLimit(this.readRawVarint32());
		}

		public void readMessageEnd()
		{
			this.popLimit(0);
		}

		public bool eof
		{
			get
			{
				return this.bytesAvailable == 0u;
			}
		}
#endregion

#region Objects

		private const byte OBJECT_NULL = 0;
		private const byte OBJECT_BOOLEAN = 1;
		private const byte OBJECT_INT = 2;
		private const byte OBJECT_DOUBLE = 3;
		private const byte OBJECT_STRING = 4;
		private const byte OBJECT_BIGINT = 5;
		private const byte OBJECT_MESSAGE = 6;

		/// <summary>
		/// A message as its byte count (four bytes) and its bytes.
		/// </summary>
		private void writeSized(IExternalizable value)
		{
			WritingBuffer sub = new WritingBuffer();
			value.writeToBuffer(sub);
			this.writeUnsignedInt(sub.length);
			this.writeBytes(sub.Buffer);
		}

		private IExternalizable readSized(IExternalizable value)
		{
			value.readExternal(new ByteArray(this.readBytes(this.readUnsignedInt())));
			return value;
		}

		/// <summary>
		/// Writes a value that readObject reads back without knowing its type: a marker byte, then
		/// the value; a message goes as its class name (writeUTF) and its sized bytes.
		/// </summary>
		public void writeObject(object value)
		{
			if (value == null)
			{
				this.writeByte(OBJECT_NULL);
			}
			else if (value is bool)
			{
				this.writeByte(OBJECT_BOOLEAN);
				this.writeBoolean((bool)value);
			}
			else if (value is int)
			{
				this.writeByte(OBJECT_INT);
				this.writeInt((int)value);
			}
			else if (value is double)
			{
				this.writeByte(OBJECT_DOUBLE);
				this.writeDouble((double)value);
			}
			else if (value is string)
			{
				this.writeByte(OBJECT_STRING);
				this.writeUTF((string)value);
			}
			else if (value is BigInt)
			{
				this.writeByte(OBJECT_BIGINT);
				((BigInt)value).writeTo(this);
			}
			else
			{
				this.writeByte(OBJECT_MESSAGE);
				this.writeUTF(value.GetType().FullName);
				this.writeSized((IExternalizable)value);
			}
		}

		/// <summary>
		/// Reads what writeObject wrote; a message is read into target when one is given.
		/// </summary>
		public object readObject(IExternalizable target = null)
		{
			byte marker = this.readUnsignedByte();
			switch (marker)
			{
			case OBJECT_NULL:
				return null;
			case OBJECT_BOOLEAN:
				return this.readBoolean();
			case OBJECT_INT:
				return this.readInt();
			case OBJECT_DOUBLE:
				return this.readDouble();
			case OBJECT_STRING:
				return this.readUTF();
			case OBJECT_BIGINT:
				BigInt big = new BigInt();
				big.readFrom(this);
				return big;
			case OBJECT_MESSAGE:
				string name = this.readUTF();
				return this.readSized(target ?? (IExternalizable)Activator.CreateInstance(Type.GetType(name, true)));
			default:
				throw new ParsingProtocolException("invalid object marker " + marker);
			}
		}

		public T readObject<T>()
		{
			return (T)this.readObject(null);
		}

		/// <summary>
		/// A message of a class both sides know: only its sized bytes.
		/// </summary>
		public void writeObject(object value, LocalType type)
		{
			this.writeSized((IExternalizable)value);
		}

		public object readObject(LocalType type)
		{
			return this.readSized((IExternalizable)Activator.CreateInstance(Type.GetType(typeof(LocalType).Namespace + "." + type, true)));
		}
#endregion

#region Other layouts

		/// <summary>
		/// The message classes' own name for the value they have read.
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// A field of the byte-tag layout: tag as one byte, then value as four bytes.
		/// </summary>
		public void writeUInt(uint tag, uint value)
		{
			this.writeByte((int)tag);
			this.writeUnsignedInt(value);
		}

		/// <summary>
		/// Skips the value after a byte tag (see writeUInt): four bytes, or for wire type 2 a
		/// four-byte count and that many bytes.
		/// </summary>
		public void handleUnknown(uint tag)
		{
			this.skip((int)((tag & 7u) == WireType.LENGTH_DELIMITED ? this.readUnsignedInt() : 4u));
		}

		/// <summary>
		/// The number of bytes writeUTFBytes writes for value.
		/// </summary>
		public int utflen(string value)
		{
			return Encoding.UTF8.GetByteCount(value);
		}

		/// <summary>
		/// An int as a varint of its 32 bits (a negative value takes five bytes).
		/// </summary>
		public void writeVInt(int value)
		{
			this.writeRawVarint32((uint)value);
		}

		public int readVInt()
		{
			return (int)this.readRawVarint32();
		}

		public void writeFieldId(int fieldId)
		{
			this.writeRawVarint32((uint)fieldId);
		}

		/// <summary>
		/// The next field id as writeFieldId wrote it; false at the end of the input.
		/// </summary>
		public bool readFieldId(out int fieldId)
		{
			if (this.eof)
			{
				fieldId = 0;
				return false;
			}
			fieldId = (int)this.readRawVarint32();
			return true;
		}

		/// <summary>
		/// Moves count bytes on.
		/// </summary>
		public void skip(int count)
		{
			this.readBytes((uint)count);
		}

		/// <summary>
		/// A varint count of bytes, then varint values up to their end, each added to values.
		/// </summary>
		public void readIntArray(List<int> values)
		{
			this.pushLimit(this.readRawVarint32());
			while (!this.eof)
			{
				values.Add(this.readInt32());
			}
			this.popLimit(0);
		}

		public int getWrotenCount()
		{
			return (int)this.position;
		}

		/// <summary>
		/// Writes value at offset without moving the position.
		/// </summary>
		public void writeUnsignedInt_At(uint value, int offset)
		{
			uint pos = this.position;
			this.position = (uint)offset;
			this.writeUnsignedInt(value);
			this.position = pos;
		}
#endregion

#region Names the message classes also use for the reads and writes above

		public void putVarint32(int value) { this.writeRawVarint32((uint)value); }
		public void writeUint32(uint value) { this.writeRawVarint32(value); }
		public uint getVarint32() { return this.readRawVarint32(); }
		public uint readVarint32() { return this.readRawVarint32(); }
		public uint readUint32() { return this.readRawVarint32(); }
		public void putBoolean(bool value) { this.writeBool(value); }
		public bool getBoolean() { return this.readBool(); }
		public void writeUint(uint value) { this.writeUnsignedInt(value); }
		public uint readUint() { return this.readUnsignedInt(); }
		public uint readUInt() { return this.readUnsignedInt(); }
		public byte readUByte() { return this.readUnsignedByte(); }
		public void writeInt16(int value) { this.writeShort((short)value); }
		public void skipUnknownField(uint wireType) { this.skipField((int)wireType); }
		public uint getPosition() { return this.position; }
		public void setPosition(uint value) { this.position = value; }
		public uint getBytesAvailable() { return this.bytesAvailable; }
		public bool isAtEnd() { return this.eof; }
		public bool hasMoreData() { return !this.eof; }
#endregion
	}
}
