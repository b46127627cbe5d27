/*
 * Holds up to eight optional flags and levels and converts them to and from a tagged wire format,
 * with each field a varint under its own field number from 1 to 8. Each property is backed by a
 * value field and a Set flag. The setter raises the flag, the remove method clears both, and
 * writeToBuffer emits only flagged fields, so an unset field is absent from the output rather than
 * written as false or 0. readExternal assigns through the same setters, so every field it reads
 * becomes set.
 */
namespace MimeTec.Dragon.protocol;

public class DseDailyRewardData : Message, IExternalizable
{
	/// <summary>
	/// Each Value field is paired with the Set flag below it, and the flag, not the value, decides
	/// whether the field is serialized.
	/// </summary>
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

	/// <summary>
	/// Returns the field to the unset state, so hasDaily3366 reads false and writeToBuffer leaves
	/// the field out.
	/// </summary>
	public void removeDaily3366()
	{
		this.daily3366Set = false;
		this.daily3366Value = false;
	}

	public bool hasDaily3366 => this.daily3366Set;

	public bool daily3366
	{
		get
		{
			return this.daily3366Value;
		}
		set
		{
			// Assigning false still marks the field as set, so an explicit false is written,
			// unlike a field that was never assigned.
			this.daily3366Value = value;
			this.daily3366Set = true;
		}
	}

	public void removeDailyBlueDmd()
	{
		this.dailyBlueDmdSet = false;
		this.dailyBlueDmdValue = false;
	}

	public bool hasDailyBlueDmd => this.dailyBlueDmdSet;

	public bool dailyBlueDmd
	{
		get
		{
			return this.dailyBlueDmdValue;
		}
		set
		{
			this.dailyBlueDmdValue = value;
			this.dailyBlueDmdSet = true;
		}
	}

	public void removeDailyblueDmdYear()
	{
		this.dailyblueDmdYearSet = false;
		this.dailyblueDmdYearValue = false;
	}

	public bool hasDailyblueDmdYear => this.dailyblueDmdYearSet;

	public bool dailyblueDmdYear
	{
		get
		{
			return this.dailyblueDmdYearValue;
		}
		set
		{
			this.dailyblueDmdYearValue = value;
			this.dailyblueDmdYearSet = true;
		}
	}

	public void removeLv3366()
	{
		this.lv3366Set = false;
		this.lv3366Value = 0;
	}

	public bool hasLv3366 => this.lv3366Set;

	public int lv3366
	{
		get
		{
			return this.lv3366Value;
		}
		set
		{
			this.lv3366Value = value;
			this.lv3366Set = true;
		}
	}

	public void removeBlueDmdLv()
	{
		this.blueDmdLvSet = false;
		this.blueDmdLvValue = 0;
	}

	public bool hasBlueDmdLv => this.blueDmdLvSet;

	public int blueDmdLv
	{
		get
		{
			return this.blueDmdLvValue;
		}
		set
		{
			this.blueDmdLvValue = value;
			this.blueDmdLvSet = true;
		}
	}

	public void removeIsBlueDmdYear()
	{
		this.isBlueDmdYearSet = false;
		this.isBlueDmdYearValue = false;
	}

	public bool hasIsBlueDmdYear => this.isBlueDmdYearSet;

	public bool isBlueDmdYear
	{
		get
		{
			return this.isBlueDmdYearValue;
		}
		set
		{
			this.isBlueDmdYearValue = value;
			this.isBlueDmdYearSet = true;
		}
	}

	public void removeIsBlueDmd()
	{
		this.isBlueDmdSet = false;
		this.isBlueDmdValue = false;
	}

	public bool hasIsBlueDmd => this.isBlueDmdSet;

	public bool isBlueDmd
	{
		get
		{
			return this.isBlueDmdValue;
		}
		set
		{
			this.isBlueDmdValue = value;
			this.isBlueDmdSet = true;
		}
	}

	public void removeIsBlueDmdNewPlayer()
	{
		this.isBlueDmdNewPlayerSet = false;
		this.isBlueDmdNewPlayerValue = false;
	}

	public bool hasIsBlueDmdNewPlayer => this.isBlueDmdNewPlayerSet;

	public bool isBlueDmdNewPlayer
	{
		get
		{
			return this.isBlueDmdNewPlayerValue;
		}
		set
		{
			this.isBlueDmdNewPlayerValue = value;
			this.isBlueDmdNewPlayerSet = true;
		}
	}

	/// <summary>
	/// Writes fields in ascending field-number order, each as a tag followed by its value; a
	/// message with nothing set writes no bytes.
	/// </summary>
	public override void writeToBuffer(WritingBuffer d)
	{
		if (this.daily3366Set)
		{
			this.writeTag(d, WireType.VARINT, 1u);
			d.writeBool(this.daily3366Value);
		}
		if (this.dailyBlueDmdSet)
		{
			this.writeTag(d, WireType.VARINT, 2u);
			d.writeBool(this.dailyBlueDmdValue);
		}
		if (this.dailyblueDmdYearSet)
		{
			this.writeTag(d, WireType.VARINT, 3u);
			d.writeBool(this.dailyblueDmdYearValue);
		}
		if (this.lv3366Set)
		{
			this.writeTag(d, WireType.VARINT, 4u);
			d.writeInt32(this.lv3366Value);
		}
		if (this.blueDmdLvSet)
		{
			this.writeTag(d, WireType.VARINT, 5u);
			d.writeInt32(this.blueDmdLvValue);
		}
		if (this.isBlueDmdYearSet)
		{
			this.writeTag(d, WireType.VARINT, 6u);
			d.writeBool(this.isBlueDmdYearValue);
		}
		if (this.isBlueDmdSet)
		{
			this.writeTag(d, WireType.VARINT, 7u);
			d.writeBool(this.isBlueDmdValue);
		}
		if (this.isBlueDmdNewPlayerSet)
		{
			this.writeTag(d, WireType.VARINT, 8u);
			d.writeBool(this.isBlueDmdNewPlayerValue);
		}
	}

	public void readExternal(IDataInput d)
	{
		while (true)
		{
			// The tag holds the field number above three low wire-type bits, and a tag of 0 is the
			// only way out of the loop.
			uint tag = this.readTag(d);
			if (tag == 0u)
			{
				break;
			}
			// For example, tag 32 gives field 32 >> 3 = 4 (lv3366) and wire type 32 & 7 = 0. If a
			// field appears twice in the input, the later value overwrites the earlier one.
			switch (tag >> 3)
			{
				case 1:
					this.daily3366 = d.readBool();
					break;
				case 2:
					this.dailyBlueDmd = d.readBool();
					break;
				case 3:
					this.dailyblueDmdYear = d.readBool();
					break;
				case 4:
					this.lv3366 = d.readInt32();
					break;
				case 5:
					this.blueDmdLv = d.readInt32();
					break;
				case 6:
					this.isBlueDmdYear = d.readBool();
					break;
				case 7:
					this.isBlueDmd = d.readBool();
					break;
				case 8:
					this.isBlueDmdNewPlayer = d.readBool();
					break;
				default:
					// Unknown field numbers are skipped according to their wire type, so known
					// fields after them still decode.
					this.skipField(d, tag & 7u);
					break;
			}
		}
	}
}
