using System.Collections.Generic;

namespace MimeTec.Dragon.protocol;

public class DseGetLeaveMessage : Message, IExternalizable
{
	/// <summary>
	/// Starts as an empty list rather than null, so callers can add to it or iterate it without a
	/// null check.
	/// </summary>
	public List<InfoData> infolist = new();

	public override void writeToBuffer(WritingBuffer d)
	{
	}

	public void readExternal(IDataInput d)
	{
	}
}

public class DseGetRandAward : Message, IExternalizable
{
	private int typeValue;

	private bool typeSet;

	private int resultValue;

	private bool resultSet;

	/// <summary>
	/// Both lists start empty rather than null, so a message with no entries can be iterated
	/// directly.
	/// </summary>
	public List<int> randlist = new();

	public List<ExRandInfo> randinfolist = new();

	private int randcountValue;

	private bool randcountSet;

	private int firstrandValue;

	private bool firstrandSet;

	private int chuanqirandcountValue;

	private bool chuanqirandcountSet;

	private int xiaolongrandcountValue;

	private bool xiaolongrandcountSet;

	private int lixiaolongfirstrandValue;

	private bool lixiaolongfirstrandSet;

	public void removeType()
	{
	}

	public bool hasType => true;

	public int type
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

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

	public void removeRandcount()
	{
	}

	public bool hasRandcount => true;

	public int randcount
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public void removeFirstrand()
	{
	}

	public bool hasFirstrand => true;

	public int firstrand
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public void removeChuanqirandcount()
	{
	}

	public bool hasChuanqirandcount => true;

	public int chuanqirandcount
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public void removeXiaolongrandcount()
	{
	}

	public bool hasXiaolongrandcount => true;

	public int xiaolongrandcount
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public void removeLixiaolongfirstrand()
	{
	}

	public bool hasLixiaolongfirstrand => true;

	public int lixiaolongfirstrand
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
