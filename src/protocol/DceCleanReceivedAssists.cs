/*
 * Carries one optional string, uid, where null means absent, and writes or reads it as
 * length-delimited field 1.
 */
namespace MimeTec.Dragon.protocol
{
public class DceCleanReceivedAssists : Message, IExternalizable
{
private string _uid;
public void removeUid()
{
	this._uid = null;
}
public bool hasUid
{
	// True while uid is not null.
	get { return this._uid != null; }
}
public string uid
{
	get { return _uid; }
	set { _uid = value; }
}

public override void writeToBuffer(WritingBuffer output)
{
	if (this._uid != null)
	{
		this.writeTag(output, WireType.LENGTH_DELIMITED, 1u);
		output.writeString(this._uid);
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
		// The bits above the low three are the field number, and the low three are the wire type
		// that skipField needs to pass over an unknown field.
		switch (tag >> 3)
		{
			case 1:
				this.uid = this.readString(input);
				break;
			default:
				this.skipField(input, tag & 7u);
				break;
		}
	}
}

}
}
