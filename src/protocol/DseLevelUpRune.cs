namespace MimeTec.Dragon.protocol;

public class DseLevelUpRune : Message, IExternalizable
{
	private int resultValue;

	private bool resultSet;

	public void removeResult()
	{
		this.resultSet = false;
		this.resultValue = 0;
	}

	public bool hasResult => this.resultSet;

	public int result
	{
		get
		{
			return this.resultValue;
		}
		set
		{
			this.resultValue = value;
			this.resultSet = true;
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
		if (this.resultSet)
		{
			this.writeTag(d, WireType.VARINT, 1u);
			d.writeInt32(this.resultValue);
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
			// Only field 1 is known. Other fields are skipped by their wire type, and reading goes
			// on until a 0 tag.
			switch (tag >> 3)
			{
				case 1:
					this.result = d.readInt32();
					break;
				default:
					this.skipField(d, tag & 7u);
					break;
			}
		}
	}
}
