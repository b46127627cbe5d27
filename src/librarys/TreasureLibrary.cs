/*
 * Builds one LibTreasureInfo per row and finds the first by id; getTreasureList returns the
 * internal list itself rather than a copy, so changes a caller makes to it affect later lookups.
 */
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
public class TreasureLibrary
{
private List<LibTreasureInfo> treasures;
public TreasureLibrary(IList data)
{
treasures = new List<LibTreasureInfo>();
foreach (IList row in data)
treasures.Add(new LibTreasureInfo(row));
}
public LibTreasureInfo getTreasureById(int id)
{
return (treasures.Find(t => t.id == id));
}
public List<LibTreasureInfo> getTreasureList()
{
return (treasures);
}
}
}
