namespace MimeTec.Dragon.protocol
{
/// <summary>
/// Battle info request that carries a single flag.
/// </summary>
public class DceGetBattleInfo : Message, IExternalizable
{
private bool _bfreshboss;
public void removeBfreshboss()
{
}
public bool hasBfreshboss
{
	// Always true, so an unset flag reads as present and false.
	get { return true; }
}
public bool bfreshboss
{
	get { return _bfreshboss; }
	set { _bfreshboss = value; }
}

public override void writeToBuffer(WritingBuffer output)
{
}

public void readExternal(IDataInput input)
{
}

}
}
