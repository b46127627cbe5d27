/*
 * Pairs a type string with an integer value, both fixed at construction because the setters are
 * private.
 */
namespace MimeTec.Dragon
{
public class MondayBonusItem
{
private string _type;
private int _value;
public MondayBonusItem(string type, int value)
{
_type = type;
_value = value;
}
public string type
{
	get { return _type; }
	private set { _type = value; }
}
public int value
{
	get { return _value; }
	private set { _value = value; }
}
}
}
