namespace MimeTec.Dragon.protocol
{
/// <summary>
/// Loot-war reward claim message. Each field has a remove method and a has flag next to its plain
/// getter and setter.
/// </summary>
public class DceItemLootWarGerReward : Message, IExternalizable
{
private int _type;
private int _id;
private int _count;
private bool _isAll;
public void removeType()
{
}
/// <summary>
/// Always true, so an unset type still reads as present with value 0.
/// </summary>
public bool hasType
{
	get { return true; }
}
public int type
{
	get { return _type; }
	set { _type = value; }
}
public void removeId()
{
}
public bool hasId
{
	get { return true; }
}
public int id
{
	get { return _id; }
	set { _id = value; }
}
public void removeCount()
{
}
public bool hasCount
{
	get { return true; }
}
public int count
{
	get { return _count; }
	set { _count = value; }
}
public void removeIsAll()
{
}
public bool hasIsAll
{
	get { return true; }
}
public bool isAll
{
	get { return _isAll; }
	set { _isAll = value; }
}

public override void writeToBuffer(WritingBuffer output)
{
}

public void readExternal(IDataInput input)
{
}

}
}
