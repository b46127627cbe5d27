/*
 * Builds an equipment fragment record from one table row, reading its eight columns by fixed
 * position through TypeConvert, so each row needs at least eight entries in that order.
 */
using System.Collections;

namespace MimeTec.Dragon.librarys
{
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
index = TypeConvert.parseInt(data[0]);
id = TypeConvert.parseInt(data[1]);
equipType = TypeConvert.parseInt(data[2]);
mergeCost = TypeConvert.parseInt(data[3]);
quality = TypeConvert.parseInt(data[4]);
name = TypeConvert.parseString(data[5]);
icon = TypeConvert.parseString(data[6]);
price = TypeConvert.parseInt(data[7]);
}
}
}
