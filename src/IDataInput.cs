using System.Collections.Generic;
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;

namespace MimeTec
{
	/// <summary>
	/// Reading side of the byte buffers (ByteArray): typed values in the order endian names, the
	/// protobuf-style varints, tags, strings and nested messages, and the other layouts the
	/// message classes read. Each read matches the write of the same name on ByteArray.
	/// </summary>
	public interface IDataInput
	{
		Endian endian { get; set; }
		uint objectEncoding { get; set; }
		uint position { get; set; }
		uint length { get; }
		uint bytesAvailable { get; }
		bool eof { get; }
		object Value { get; set; }

		bool readBoolean();
		sbyte readByte();
		byte readUnsignedByte();
		short readShort();
		ushort readUnsignedShort();
		int readInt();
		uint readUnsignedInt();
		float readFloat();
		double readDouble();
		string readMultiByte(uint length, string encoding);
		string readUTF();
		string readUTFBytes(uint length);
		byte[] readBytes(uint length);
		void readBytes(ByteArray dst, uint offset = 0u, uint length = 0u);
		object readObject(IExternalizable target = null);
		T readObject<T>();
		object readObject(LocalType type);

		uint readRawVarint32();
		uint readUInt32();
		int readInt32();
		int readSint32();
		bool readBool();
		int readVInt();
		uint readTag();
		string readString();
		void readMessage(Message value);
		void readIntArray(List<int> values);
		byte[] readUnknown(int tag);
		void skipField(int tag);
		void skip(int count);
		bool readFieldId(out int fieldId);
		void handleUnknown(uint tag);
		IDataInput readSubDataInput(int length);
		void popLimit(int length);
		void readMessageStart();
		void readMessageEnd();

		uint getVarint32();
		uint readVarint32();
		uint readUint32();
		bool getBoolean();
		uint readUint();
		uint readUInt();
		byte readUByte();
		void skipUnknownField(uint wireType);
		uint getPosition();
		void setPosition(uint value);
		uint getBytesAvailable();
		bool isAtEnd();
		bool hasMoreData();
	}
}
