/*
 * Carries four optional reward fields, three integers and a flag, each tracked by its own bit of
 * hasField (1, 2, 4, 8). Setters raise the bit, and removers clear it and zero the value.
 * writeToBuffer emits the present fields as varint fields 1 to 4 in order, and readExternal
 * restores them through the setters.
 */
namespace MimeTec.Dragon.protocol
{
public class DceItemLootWarGerReward : Message, IExternalizable
{
private int _type;
private int _id;
private int _count;
private bool _isAll;
public void removeType()
{
	this.hasField &= ~1u;
	this._type = 0;
}
/// <summary>
/// True once type is set, false again after removeType; the other fields go the same way.
/// </summary>
public bool hasType
{
	get { return (this.hasField & 1u) != 0u; }
}
public int type
{
	get { return _type; }
	set {
		this._type = value;
		this.hasField |= 1u;
	}
}
public void removeId()
{
	this.hasField &= ~2u;
	this._id = 0;
}
public bool hasId
{
	get { return (this.hasField & 2u) != 0u; }
}
public int id
{
	get { return _id; }
	set {
		this._id = value;
		this.hasField |= 2u;
	}
}
public void removeCount()
{
	this.hasField &= ~4u;
	this._count = 0;
}
public bool hasCount
{
	get { return (this.hasField & 4u) != 0u; }
}
public int count
{
	get { return _count; }
	set {
		this._count = value;
		this.hasField |= 4u;
	}
}
public void removeIsAll()
{
	this.hasField &= ~8u;
	this._isAll = false;
}
public bool hasIsAll
{
	get { return (this.hasField & 8u) != 0u; }
}
public bool isAll
{
	get { return _isAll; }
	set {
		this._isAll = value;
		this.hasField |= 8u;
	}
}

public override void writeToBuffer(WritingBuffer output)
{
	if ((this.hasField & 1u) != 0u)
	{
		this.writeTag(output, WireType.VARINT, 1u);
		// A type of 0 is still written once it has been set, because output depends on the bit and
		// not on the value.
		output.writeInt32(this._type);
	}
	if ((this.hasField & 2u) != 0u)
	{
		this.writeTag(output, WireType.VARINT, 2u);
		output.writeInt32(this._id);
	}
	if ((this.hasField & 4u) != 0u)
	{
		this.writeTag(output, WireType.VARINT, 3u);
		output.writeInt32(this._count);
	}
	if ((this.hasField & 8u) != 0u)
	{
		this.writeTag(output, WireType.VARINT, 4u);
		output.writeBool(this._isAll);
	}
}

public void readExternal(IDataInput input)
{
	while (true)
	{
		uint tag = this.readTag(input);
		if (tag == 0u)
		{
			// A zero tag ends the message.
			break;
		}
		// Dispatch is on the field number: tag 24 gives 24 >> 3 = 3, so count; tag 42 gives field
		// 5, which is skipped as wire type 42 & 7 = 2.
		switch (tag >> 3)
		{
			case 1:
				this.type = input.readInt32();
				break;
			case 2:
				this.id = input.readInt32();
				break;
			case 3:
				this.count = input.readInt32();
				break;
			case 4:
				this.isAll = input.readBool();
				break;
			default:
				this.skipField(input, tag & 7u);
				break;
		}
	}
}

}
}
