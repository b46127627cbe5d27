using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
/// <summary>
/// Treasure lookup, either one entry by id or the whole list.
/// </summary>
public class TreasureLibrary
{
private List<LibTreasureInfo> treasures;
public TreasureLibrary(IList data)
{
}
public LibTreasureInfo getTreasureById(int id)
{
return (null);
}
public List<LibTreasureInfo> getTreasureList()
{
return (null);
}
}
}
