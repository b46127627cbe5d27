namespace MimeTec.Dragon.protocol;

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
	}

	public bool hasBactive => true;

	public bool bactive
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public void removeOtheruid()
	{
	}

	public bool hasOtheruid => true;

	public string otheruid
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	public void removeOthername()
	{
	}

	public bool hasOthername => true;

	public string othername
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	public void removeBwin()
	{
	}

	public bool hasBwin => true;

	public bool bwin
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
	}

	public void readExternal(IDataInput d)
	{
	}
}

public class DseOnlyUserData : Message, IExternalizable
{
	private int regionValue;

	private bool regionSet;

	private UserData userdataValue;

	public void removeRegion()
	{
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
			writeTag(d, 0u, 1u);
			d.writeString(region.ToString());
		}
		if (hasUserdata)
		{
			writeTag(d, 2u, 2u);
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
				return;
			}
		}
	}
}

public class DseLevelUpRune : Message, IExternalizable
{
	private int resultValue;

	private bool resultSet;

	public void removeResult()
	{
	}

	public bool hasResult => true;

	public int result
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
	}

	public void readExternal(IDataInput d)
	{
	}
}

public class DseDailyRewardData : Message, IExternalizable
{
	private bool daily3366Value;

	private bool daily3366Set;

	private bool dailyBlueDmdValue;

	private bool dailyBlueDmdSet;

	private bool dailyblueDmdYearValue;

	private bool dailyblueDmdYearSet;

	private int lv3366Value;

	private bool lv3366Set;

	private int blueDmdLvValue;

	private bool blueDmdLvSet;

	private bool isBlueDmdYearValue;

	private bool isBlueDmdYearSet;

	private bool isBlueDmdValue;

	private bool isBlueDmdSet;

	private bool isBlueDmdNewPlayerValue;

	private bool isBlueDmdNewPlayerSet;

	public void removeDaily3366()
	{
	}

	public bool hasDaily3366 => true;

	public bool daily3366
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public void removeDailyBlueDmd()
	{
	}

	public bool hasDailyBlueDmd => true;

	public bool dailyBlueDmd
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public void removeDailyblueDmdYear()
	{
	}

	public bool hasDailyblueDmdYear => true;

	public bool dailyblueDmdYear
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public void removeLv3366()
	{
	}

	public bool hasLv3366 => true;

	public int lv3366
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public void removeBlueDmdLv()
	{
	}

	public bool hasBlueDmdLv => true;

	public int blueDmdLv
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public void removeIsBlueDmdYear()
	{
	}

	public bool hasIsBlueDmdYear => true;

	public bool isBlueDmdYear
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public void removeIsBlueDmd()
	{
	}

	public bool hasIsBlueDmd => true;

	public bool isBlueDmd
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public void removeIsBlueDmdNewPlayer()
	{
	}

	public bool hasIsBlueDmdNewPlayer => true;

	public bool isBlueDmdNewPlayer
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
	}

	public void readExternal(IDataInput d)
	{
	}
}
