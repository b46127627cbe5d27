using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
public class FWSearchLibrary
{
private List<FwInfo> fws;
public FWSearchLibrary(IList data)
{
}
/// <summary>
/// Returns a non-generic ArrayList, so callers must cast each entry.
/// </summary>
public ArrayList getItemsBySearchType(int searchType)
{
return (null);
}
public FwInfo getItemByID(int id)
{
return (null);
}
}
}
