/*
 * Carries one optional boolean as varint field 1, tracked by bit 1 of hasField so that false can
 * still be sent once it is set.
 */
namespace MimeTec.Dragon.protocol
{
public class DceGetBattleInfo : Message, IExternalizable
{
private bool _bfreshboss;
public void removeBfreshboss()
{
	// Resets the value as well as the flag, so a removed field reads back false.
	this.hasField &= ~1u;
	this._bfreshboss = false;
}
public bool hasBfreshboss
{
	// Set by the setter (and by readExternal), cleared by removeBfreshboss.
	get { return (this.hasField & 1u) != 0u; }
}
public bool bfreshboss
{
	get { return _bfreshboss; }
	set {
		this._bfreshboss = value;
		this.hasField |= 1u;
	}
}

public override void writeToBuffer(WritingBuffer output)
{
	if ((this.hasField & 1u) != 0u)
	{
		this.writeTag(output, WireType.VARINT, 1u);
		output.writeBool(this._bfreshboss);
	}
}

public void readExternal(IDataInput input)
{
	while (true)
	{
		uint tag = this.readTag(input);
		if (tag == 0u)
		{
			break;
		}
		switch (tag >> 3)
		{
			case 1:
				this.bfreshboss = input.readBool();
				break;
			// Any other field number is skipped according to its wire type, leaving bfreshboss
			// unchanged.
			default:
				this.skipField(input, tag & 7u);
				break;
		}
	}
}

}
}
