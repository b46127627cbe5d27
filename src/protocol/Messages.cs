/*
 * Defines two messages that convert to and from the same tagged format. One carries a repeated
 * list of nested InfoData records. The other holds seven optional ints with Set flags, a packed
 * int list and a repeated list of nested ExRandInfo records. The lists have no Set flag: a null or
 * empty list writes nothing, and readExternal adds to the list that is already there instead of
 * replacing it.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol;

/// <summary>
/// Each element of infolist becomes its own field-1 entry, so N items produce N tag-plus-message
/// pairs.
/// </summary>
public class DseGetLeaveMessage : Message, IExternalizable
{
	/// <summary>
	/// The field is public and can be set to null; writeToBuffer then writes no entries, and the
	/// next read creates a new list.
	/// </summary>
	public List<InfoData> infolist = new();

	public override void writeToBuffer(WritingBuffer d)
	{
		if (this.infolist != null)
		{
			foreach (InfoData item in this.infolist)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
				this.writeMessage(d, item);
			}
		}
	}

	/// <summary>
	/// Each field-1 entry is decoded into a new InfoData and appended, so reading into an object
	/// that already holds items puts the new ones after them.
	/// </summary>
	public void readExternal(IDataInput d)
	{
		while (true)
		{
			uint tag = this.readTag(d);
			if (tag == 0u)
			{
				break;
			}
			switch (tag >> 3)
			{
				case 1:
					if (this.infolist == null)
					{
						this.infolist = new List<InfoData>();
					}
					InfoData item1 = new InfoData();
					this.readMessage(d, item1);
					this.infolist.Add(item1);
					break;
				default:
					this.skipField(d, tag & 7u);
					break;
			}
		}
	}
}

public class DseGetRandAward : Message, IExternalizable
{
	private int typeValue;

	private bool typeSet;

	private int resultValue;

	private bool resultSet;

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
		this.typeSet = false;
		this.typeValue = 0;
	}

	public bool hasType => this.typeSet;

	public int type
	{
		get
		{
			return this.typeValue;
		}
		set
		{
			this.typeValue = value;
			this.typeSet = true;
		}
	}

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

	public void removeRandcount()
	{
		this.randcountSet = false;
		this.randcountValue = 0;
	}

	public bool hasRandcount => this.randcountSet;

	public int randcount
	{
		get
		{
			return this.randcountValue;
		}
		set
		{
			this.randcountValue = value;
			this.randcountSet = true;
		}
	}

	public void removeFirstrand()
	{
		this.firstrandSet = false;
		this.firstrandValue = 0;
	}

	public bool hasFirstrand => this.firstrandSet;

	public int firstrand
	{
		get
		{
			return this.firstrandValue;
		}
		set
		{
			this.firstrandValue = value;
			this.firstrandSet = true;
		}
	}

	public void removeChuanqirandcount()
	{
		this.chuanqirandcountSet = false;
		this.chuanqirandcountValue = 0;
	}

	public bool hasChuanqirandcount => this.chuanqirandcountSet;

	public int chuanqirandcount
	{
		get
		{
			return this.chuanqirandcountValue;
		}
		set
		{
			this.chuanqirandcountValue = value;
			this.chuanqirandcountSet = true;
		}
	}

	public void removeXiaolongrandcount()
	{
		this.xiaolongrandcountSet = false;
		this.xiaolongrandcountValue = 0;
	}

	public bool hasXiaolongrandcount => this.xiaolongrandcountSet;

	public int xiaolongrandcount
	{
		get
		{
			return this.xiaolongrandcountValue;
		}
		set
		{
			this.xiaolongrandcountValue = value;
			this.xiaolongrandcountSet = true;
		}
	}

	public void removeLixiaolongfirstrand()
	{
		this.lixiaolongfirstrandSet = false;
		this.lixiaolongfirstrandValue = 0;
	}

	public bool hasLixiaolongfirstrand => this.lixiaolongfirstrandSet;

	public int lixiaolongfirstrand
	{
		get
		{
			return this.lixiaolongfirstrandValue;
		}
		set
		{
			this.lixiaolongfirstrandValue = value;
			this.lixiaolongfirstrandSet = true;
		}
	}

	public override void writeToBuffer(WritingBuffer d)
	{
		if (this.typeSet)
		{
			this.writeTag(d, WireType.VARINT, 1u);
			d.writeInt32(this.typeValue);
		}
		if (this.resultSet)
		{
			this.writeTag(d, WireType.VARINT, 2u);
			d.writeInt32(this.resultValue);
		}
		// The ints are encoded into a separate buffer first because the block's byte length has to
		// be written before them. For example, [1, 300] encodes as one varint byte plus two, so 3
		// is written as the length, followed by those three bytes.
		if (this.randlist != null && this.randlist.Count > 0)
		{
			// Packed: one length-delimited block of varints, as readIntArray reads it.
			WritingBuffer packed = new WritingBuffer();
			foreach (int value in this.randlist)
			{
				packed.writeInt32(value);
			}
			this.writeTag(d, WireType.LENGTH_DELIMITED, 3u);
			d.writeRawVarint32(packed.length);
			d.writeBytes(packed);
		}
		// Field 4 comes between 3 and 5, which keeps the output in field-number order, and each
		// ExRandInfo gets its own tag.
		if (this.randinfolist != null)
		{
			foreach (ExRandInfo item in this.randinfolist)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 4u);
				this.writeMessage(d, item);
			}
		}
		if (this.randcountSet)
		{
			this.writeTag(d, WireType.VARINT, 5u);
			d.writeInt32(this.randcountValue);
		}
		if (this.firstrandSet)
		{
			this.writeTag(d, WireType.VARINT, 6u);
			d.writeInt32(this.firstrandValue);
		}
		if (this.chuanqirandcountSet)
		{
			this.writeTag(d, WireType.VARINT, 7u);
			d.writeInt32(this.chuanqirandcountValue);
		}
		if (this.xiaolongrandcountSet)
		{
			this.writeTag(d, WireType.VARINT, 8u);
			d.writeInt32(this.xiaolongrandcountValue);
		}
		if (this.lixiaolongfirstrandSet)
		{
			this.writeTag(d, WireType.VARINT, 9u);
			d.writeInt32(this.lixiaolongfirstrandValue);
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
			switch (tag >> 3)
			{
				case 1:
					this.type = d.readInt32();
					break;
				case 2:
					this.result = d.readInt32();
					break;
				case 3:
					// readIntArray is given the existing list rather than a new one, and nothing
					// here clears that list first.
					if (this.randlist == null)
					{
						this.randlist = new List<int>();
					}
					d.readIntArray(this.randlist);
					break;
				case 4:
					if (this.randinfolist == null)
					{
						this.randinfolist = new List<ExRandInfo>();
					}
					// A new ExRandInfo is created for each entry so that list items stay
					// independent, and readMessage fills it before it is appended.
					ExRandInfo item4 = new ExRandInfo();
					this.readMessage(d, item4);
					this.randinfolist.Add(item4);
					break;
				case 5:
					this.randcount = d.readInt32();
					break;
				case 6:
					this.firstrand = d.readInt32();
					break;
				case 7:
					this.chuanqirandcount = d.readInt32();
					break;
				case 8:
					this.xiaolongrandcount = d.readInt32();
					break;
				case 9:
					this.lixiaolongfirstrand = d.readInt32();
					break;
				default:
					this.skipField(d, tag & 7u);
					break;
			}
		}
	}
}
