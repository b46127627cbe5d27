namespace MimeTec.Dragon.protocol
{
public class DceCleanReceivedAssists : Message, IExternalizable
{
private string _uid;
public void removeUid()
{
}
public bool hasUid
{
	// Always true, even while uid is still null.
	get { return true; }
}
public string uid
{
	get { return _uid; }
	set { _uid = value; }
}

public override void writeToBuffer(WritingBuffer output)
{
}

public void readExternal(IDataInput input)
{
}

}
}
