using System.Collections;

namespace MimeTec.Dragon.librarys
{
/// <summary>
/// Fragment entry that carries an index and an id as separate ints.
/// </summary>
public class EquipFragInfo
{
public int index;
public int id;
public int equipType;
public int mergeCost;
public int quality;
public string name;
public string icon;
public int price;
public EquipFragInfo(IList data)
{
}
}
}
