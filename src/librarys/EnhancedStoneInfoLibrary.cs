/*
 * Builds one EnhancedStoneInfo per row of the given list and looks entries up by id, returning the
 * first match or the default value when none exists.
 */
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
public class EnhancedStoneInfoLibrary
{
private List<EnhancedStoneInfo> EquipInfos;
public EnhancedStoneInfoLibrary(IList data)
{
EquipInfos = new List<EnhancedStoneInfo>();
foreach (IList row in data)
EquipInfos.Add(new EnhancedStoneInfo(row));
}
public EnhancedStoneInfo getEquipInfoByID(int id)
{
return (EquipInfos.Find(info => info.id == id));
}
}
}
