namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// A dragon as the server sent it: buffer holds its length bytes unparsed, read and written
	/// back as they are.
	/// </summary>
	public class ExDragonData : Message, IExternalizable
	{
		public ByteArray buffer = new ByteArray();
		public uint length;

		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.length > 0u)
			{
				d.writeBytes(this.buffer, 0u, this.length);
			}
		}

		/// <summary>
		/// Appends every byte left in d (up to its limit) after the ones already held.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			uint count = d.bytesAvailable;
			if (count > 0u)
			{
				d.readBytes(this.buffer, this.length, count);
			}
			this.length += count;
		}
	}

	/// <summary>
	/// A loot-war reward held as its raw bytes, like ExDragonData.
	/// </summary>
	public class ItemLootWarReward : ExDragonData
	{
	}

	/// <summary>
	/// Messages whose fields no file here reads or sets: each keeps the fields it read (as
	/// unknownFields) until tag 0 or the end of its input, and writes them back unchanged.
	/// </summary>
	public class OpaqueMessage : Message, IExternalizable
	{
		public void readExternal(IDataInput d)
		{
			while (this.parseUnknownField(d, d.readTag()))
			{
			}
		}
	}

	public class ExTacticInfo : OpaqueMessage
	{
	}

	public class ExMissionData : OpaqueMessage
	{
	}

	public class ExRuneData : OpaqueMessage
	{
	}

	public class ExEquipData : OpaqueMessage
	{
	}

	public class MapData : OpaqueMessage
	{
	}

	public class ItemLootWarLog : OpaqueMessage
	{
	}

	public class ItemLootWarGrow : OpaqueMessage
	{
	}

	public class ItemLootWarLootData : OpaqueMessage
	{
	}

	/// <summary>
	/// A friend as the chooser lists it: uid under field 1, name under field 2, each a string;
	/// other fields are kept as unknownFields.
	/// </summary>
	public class FriendInfoLite : Message, IExternalizable
	{
		public string uid;
		public string name;

		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.uid != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
				this.writeString(d, this.uid);
			}
			if (this.name != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 2u);
				this.writeString(d, this.name);
			}
			base.writeToBuffer(d);
		}

		public void readExternal(IDataInput d)
		{
			while (true)
			{
				uint tag = d.readTag();
				switch (tag >> 3)
				{
				case 1u:
					this.uid = d.readString();
					break;
				case 2u:
					this.name = d.readString();
					break;
				default:
					if (!this.parseUnknownField(d, tag))
					{
						return;
					}
					break;
				}
			}
		}
	}

	public class AssistsInfo : OpaqueMessage
	{
	}

	public class BossRank : OpaqueMessage
	{
	}

	public class Commondata : OpaqueMessage
	{
	}

	/// <summary>
	/// Classes whose objects readObject/writeObject carry without a type name, both sides knowing
	/// the class (each name is that of a class in this namespace).
	/// </summary>
	public enum LocalType
	{
		ExActionData
	}
}
