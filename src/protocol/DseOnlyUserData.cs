namespace MimeTec.Dragon.protocol;

public class DseOnlyUserData : Message, IExternalizable
{
	private int regionValue;

	private bool regionSet;

	private UserData userdataValue;

	public void removeRegion()
	{
		// Only the flag is cleared. region still returns the old value.
		regionSet = false;
	}

	public bool hasRegion => regionSet;

	public int region
	{
		get
		{
			return regionValue;
		}
		set
		{
			regionValue = value;
			regionSet = true;
		}
	}

	public void removeUserdata()
	{
		userdataValue = null;
	}

	public bool hasUserdata => userdataValue != null;

	public UserData userdata
	{
		get
		{
			return userdataValue;
		}
		set
		{
			userdataValue = value;
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
		if (hasRegion)
		{
			writeTag(d, WireType.VARINT, 1u);
			// region is sent as decimal text and parsed back with int.Parse.
			d.writeString(region.ToString());
		}
		if (hasUserdata)
		{
			writeTag(d, WireType.LENGTH_DELIMITED, 2u);
			d.writeMessage(userdata);
		}
	}

	public void readExternal(IDataInput d)
	{
		while (d.position < d.length)
		{
			switch (d.readTag() >> 3)
			{
			case 1u:
				region = int.Parse(d.readString());
				break;
			case 2u:
			{
				UserData val = new UserData();
				d.readMessage(val);
				userdata = val;
				break;
			}
			default:
				// An unknown tag ends the read rather than being skipped.
				return;
			}
		}
	}
}
