using System;
using System.IO;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Base of every message class: the packet id from its handler attribute, the fields kept from
	/// parsing that no case read (unknownFields, written back by writeToBuffer), the presence bits
	/// some classes keep in hasField, and the protobuf-style helpers their readers and writers call.
	/// </summary>
	public abstract class Message
	{
		protected uint hasField;
		protected UnknownFieldSet unknownFields;

		/// <summary>
		/// Set, readers that check it end at the first unknown field, after readUnknown, instead of
		/// skipping it.
		/// </summary>
		protected bool storeUnknownMessages;

		/// <summary>
		/// The id of the CMessageHandler or SMessageHandler attribute on the class, 0 without one.
		/// </summary>
		public virtual int pid()
		{
			MessageHandlerAttribute attr = (MessageHandlerAttribute)Attribute.GetCustomAttribute(this.GetType(), typeof(MessageHandlerAttribute));
			return attr == null ? 0 : attr.id;
		}

		/// <summary>
		/// Writes the fields kept from parsing; subclasses write their own fields and call this or
		/// write unknownFields themselves.
		/// </summary>
		public virtual void writeToBuffer(WritingBuffer d)
		{
			if (this.unknownFields != null)
			{
				this.unknownFields.writeTo(d);
			}
		}

		/// <summary>
		/// This message written to a fresh buffer.
		/// </summary>
		public WritingBuffer makeSubBuffer()
		{
			WritingBuffer sub = new WritingBuffer();
			this.writeToBuffer(sub);
			return sub;
		}

		public byte[] toByteArray()
		{
			return this.makeSubBuffer().Buffer;
		}

		public uint getSerializedSize()
		{
			return this.makeSubBuffer().length;
		}

		/// <summary>
		/// Reads the value of an unmatched field into fields (into unknownFields when fields is
		/// null). False for tag 0 and an end-group tag: there the message ends.
		/// </summary>
		protected bool parseUnknownField(IDataInput d, UnknownFieldSet fields, int tag)
		{
			if (tag == 0 || WireType.isEndGroupTag((uint)tag))
			{
				return false;
			}
			if (fields == null)
			{
				fields = this.unknownFields = new UnknownFieldSet();
			}
			fields.add((uint)tag, d.readUnknown(tag));
			return true;
		}

		protected bool parseUnknownField(IDataInput d, uint tag)
		{
			return this.parseUnknownField(d, this.unknownFields, (int)tag);
		}

		/// <summary>
		/// No message here declares extensions, so an unmatched tag is never one: false, and the
		/// caller ends its read.
		/// </summary>
		protected bool maybeReadExtension(IDataInput d, int tag)
		{
			return false;
		}

		protected void writeTag(WritingBuffer d, uint wireType, uint fieldNumber)
		{
			d.writeTag(fieldNumber, wireType);
		}

		protected void writeString(WritingBuffer d, string value)
		{
			d.writeString(value);
		}

		protected void writeInt32(WritingBuffer d, int value)
		{
			d.writeInt32(value);
		}

		protected void writeMessage(WritingBuffer d, Message value)
		{
			d.writeMessage(value);
		}

		protected uint readTag(IDataInput d)
		{
			return d.readTag();
		}

		protected string readString(IDataInput d)
		{
			return d.readString();
		}

		protected int readInt32(IDataInput d)
		{
			return d.readInt32();
		}

		protected void readMessage(IDataInput d, Message value)
		{
			d.readMessage(value);
		}

		protected void skipField(IDataInput d, uint wireType)
		{
			d.skipField((int)wireType);
		}
	}
}
