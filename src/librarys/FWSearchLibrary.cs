/*
 * Builds one FwInfo per row and looks entries up by id, taking the first match, or by search type,
 * returning every match in load order in a new ArrayList that is empty when nothing matches.
 */
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
public class FWSearchLibrary
{
private List<FwInfo> fws;
public FWSearchLibrary(IList data)
{
fws = new List<FwInfo>();
foreach (IList row in data)
fws.Add(new FwInfo(row));
}
public ArrayList getItemsBySearchType(int searchType)
{
return (new ArrayList(fws.FindAll(fw => fw.searchtype == searchType)));
}
public FwInfo getItemByID(int id)
{
return (fws.Find(fw => fw.id == id));
}
}
}
