namespace MimeTec.Dragon.protocol
{
/// <summary>
/// Building purchase message. Id, type, position, player, frame and activate are plain ints with no
/// range checks here.
/// </summary>
public class DceBuy : Message, IExternalizable
{
private int _buildingId;
private int _buildingType;
private int _buildingX;
private int _buildingY;
private int _playerId;
private int _frame;
private int _activate;
public void removeBuildingId()
{
}
public bool hasBuildingId
{
	// Every has flag in this class returns true, so unset fields read as present with value 0.
	get { return true; }
}
public int buildingId
{
	get { return _buildingId; }
	set { _buildingId = value; }
}
public void removeBuildingType()
{
}
public bool hasBuildingType
{
	get { return true; }
}
public int buildingType
{
	get { return _buildingType; }
	set { _buildingType = value; }
}
public void removeBuildingX()
{
}
public bool hasBuildingX
{
	get { return true; }
}
public int buildingX
{
	get { return _buildingX; }
	set { _buildingX = value; }
}
public void removeBuildingY()
{
}
public bool hasBuildingY
{
	get { return true; }
}
public int buildingY
{
	get { return _buildingY; }
	set { _buildingY = value; }
}
public void removePlayerId()
{
}
public bool hasPlayerId
{
	get { return true; }
}
public int playerId
{
	get { return _playerId; }
	set { _playerId = value; }
}
public void removeFrame()
{
}
public bool hasFrame
{
	get { return true; }
}
public int frame
{
	get { return _frame; }
	set { _frame = value; }
}
public void removeActivate()
{
}
public bool hasActivate
{
	get { return true; }
}
public int activate
{
	get { return _activate; }
	set { _activate = value; }
}

public override void writeToBuffer(WritingBuffer output)
{
}

public void readExternal(IDataInput input)
{
}

}
}
