/*
 * Holds up to seven integer fields of a building message and serializes them as varint fields.
 * Each setter stores the value and raises that field's bit in the inherited hasField mask.
 * writeToBuffer emits only flagged fields, in field order, and readExternal fills fields back
 * through the same setters, so every field it receives is marked present. Clearing a bit keeps the
 * stored value but drops the field from output.
 */
namespace MimeTec.Dragon.protocol
{
public class DceBuy : Message, IExternalizable
{
private int _buildingId;
private int _buildingType;
private int _buildingX;
private int _buildingY;
private int _playerId;
private int _frame;
private int _activate;
/// <summary>
/// Clears only the presence bit; buildingId still returns the old value, but writeToBuffer omits
/// it.
/// </summary>
public void removeBuildingId()
{
	hasField &= ~1u;
}
public bool hasBuildingId
{
	// Presence is bit 1 of hasField, bit 2 for buildingType and so on in declaration order;
	// a setter raises it, 0 included.
	get { return (hasField & 1u) != 0u; }
}
public int buildingId
{
	get { return _buildingId; }
	set { _buildingId = value; hasField |= 1u; }
}
public void removeBuildingType()
{
	hasField &= ~2u;
}
public bool hasBuildingType
{
	get { return (hasField & 2u) != 0u; }
}
public int buildingType
{
	get { return _buildingType; }
	set { _buildingType = value; hasField |= 2u; }
}
public void removeBuildingX()
{
	hasField &= ~4u;
}
public bool hasBuildingX
{
	get { return (hasField & 4u) != 0u; }
}
public int buildingX
{
	get { return _buildingX; }
	set { _buildingX = value; hasField |= 4u; }
}
public void removeBuildingY()
{
	hasField &= ~8u;
}
public bool hasBuildingY
{
	get { return (hasField & 8u) != 0u; }
}
public int buildingY
{
	get { return _buildingY; }
	set { _buildingY = value; hasField |= 8u; }
}
public void removePlayerId()
{
	hasField &= ~16u;
}
public bool hasPlayerId
{
	get { return (hasField & 16u) != 0u; }
}
public int playerId
{
	get { return _playerId; }
	set { _playerId = value; hasField |= 16u; }
}
public void removeFrame()
{
	hasField &= ~32u;
}
public bool hasFrame
{
	get { return (hasField & 32u) != 0u; }
}
public int frame
{
	get { return _frame; }
	set { _frame = value; hasField |= 32u; }
}
public void removeActivate()
{
	hasField &= ~64u;
}
public bool hasActivate
{
	get { return (hasField & 64u) != 0u; }
}
public int activate
{
	get { return _activate; }
	set { _activate = value; hasField |= 64u; }
}

/// <summary>
/// The layout of BuildData: fields 1 to 7 in declaration order, each a tag byte (field number
/// shifted left 3, wire type 0) and the value as a varint, only when its flag is set.
/// </summary>
public override void writeToBuffer(WritingBuffer output)
{
	if (hasBuildingId)
	{
		output.writeRawByte(8);
		output.writeInt32(buildingId);
	}
	if (hasBuildingType)
	{
		output.writeRawByte(16);
		output.writeInt32(buildingType);
	}
	if (hasBuildingX)
	{
		output.writeRawByte(24);
		output.writeInt32(buildingX);
	}
	if (hasBuildingY)
	{
		output.writeRawByte(32);
		output.writeInt32(buildingY);
	}
	if (hasPlayerId)
	{
		output.writeRawByte(40);
		output.writeInt32(playerId);
	}
	if (hasFrame)
	{
		output.writeRawByte(48);
		output.writeInt32(frame);
	}
	if (hasActivate)
	{
		output.writeRawByte(56);
		output.writeInt32(activate);
	}
}

public void readExternal(IDataInput input)
{
	while (true)
	{
		// Each case is a whole tag byte, the field number shifted left 3 with wire type 0: 40 is 5
		// << 3, so it goes to playerId, and tag 0 ends the message.
		switch ((int)input.readTag())
		{
			case 0:
				return;
			case 8:
				// Assigning through the property rather than the backing field also raises the
				// presence bit.
				buildingId = input.readInt32();
				break;
			case 16:
				buildingType = input.readInt32();
				break;
			case 24:
				buildingX = input.readInt32();
				break;
			case 32:
				buildingY = input.readInt32();
				break;
			case 40:
				playerId = input.readInt32();
				break;
			case 48:
				frame = input.readInt32();
				break;
			case 56:
				activate = input.readInt32();
				break;
			default:
				// An unrecognised tag at the end of input ends reading; anywhere else the error is
				// passed to Spirit.traceEx instead of being thrown.
				if (input.isAtEnd())
				{
					return;
				}
				Spirit.traceEx(new ParsingProtocolException("protocol message contained an invalid tag (zero)."));
				break;
		}
	}
}

}
}
