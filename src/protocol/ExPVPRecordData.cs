namespace MimeTec.Dragon.protocol;

/// <summary>
/// Match record with fields 1 to 4. The two bools keep a separate set flag, so false is still
/// written once assigned. The two strings count as present whenever they are not null, so an empty
/// string is still written.
/// </summary>
public class ExPVPRecordData : Message, IExternalizable
{
	private bool bactiveValue;

	private bool bactiveSet;

	private string otheruidValue;

	private string othernameValue;

	private bool bwinValue;

	private bool bwinSet;

	public void removeBactive()
	{
		this.bactiveSet = false;
		this.bactiveValue = false;
	}

	public bool hasBactive => this.bactiveSet;

	public bool bactive
	{
		get
		{
			return this.bactiveValue;
		}
		set
		{
			this.bactiveValue = value;
			this.bactiveSet = true;
		}
	}

	public void removeOtheruid()
	{
		this.otheruidValue = null;
	}

	public bool hasOtheruid => this.otheruidValue != null;

	public string otheruid
	{
		get
		{
			return this.otheruidValue;
		}
		set
		{
			this.otheruidValue = value;
		}
	}

	public void removeOthername()
	{
		this.othernameValue = null;
	}

	public bool hasOthername => this.othernameValue != null;

	public string othername
	{
		get
		{
			return this.othernameValue;
		}
		set
		{
			this.othernameValue = value;
		}
	}

	public void removeBwin()
	{
		this.bwinSet = false;
		this.bwinValue = false;
	}

	public bool hasBwin => this.bwinSet;

	public bool bwin
	{
		get
		{
			return this.bwinValue;
		}
		set
		{
			this.bwinValue = value;
			this.bwinSet = true;
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
		// Fields go out in ascending field number, and only those marked present.
		if (this.bactiveSet)
		{
			this.writeTag(d, WireType.VARINT, 1u);
			d.writeBool(this.bactiveValue);
		}
		if (this.otheruidValue != null)
		{
			this.writeTag(d, WireType.LENGTH_DELIMITED, 2u);
			d.writeString(this.otheruidValue);
		}
		if (this.othernameValue != null)
		{
			this.writeTag(d, WireType.LENGTH_DELIMITED, 3u);
			d.writeString(this.othernameValue);
		}
		if (this.bwinSet)
		{
			this.writeTag(d, WireType.VARINT, 4u);
			d.writeBool(this.bwinValue);
		}
	}

	public void readExternal(IDataInput d)
	{
		while (true)
		{
			uint tag = this.readTag(d);
			if (tag == 0u)
			{
				break;
			}
			// The field number is the tag shifted right 3, and the low 3 bits are the wire type.
			// For example, tag 18 is field 2 with wire type 2. An unknown field is stepped over by
			// its wire type and not kept.
			switch (tag >> 3)
			{
				case 1:
					this.bactive = d.readBool();
					break;
				case 2:
					this.otheruid = this.readString(d);
					break;
				case 3:
					this.othername = this.readString(d);
					break;
				case 4:
					this.bwin = d.readBool();
					break;
				default:
					this.skipField(d, tag & 7u);
					break;
			}
		}
	}
}
