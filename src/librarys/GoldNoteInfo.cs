using System.Collections;

namespace MimeTec.Dragon.librarys
{
/// <summary>
/// Gold-note offer that keeps both a new and an old price. Columns: id, hdid, webIcon, webName,
/// newprice, oldprice, items (a list), point, time; rewardInfo and isopen are set by the caller.
/// </summary>
public class GoldNoteInfo
{
public int id;
public int hdid;
public string webIcon;
public string webName;
public int newprice;
public int oldprice;
public ArrayList items;
public int point;
public double time;
public Rewardinfo rewardInfo;
public bool isopen;
public GoldNoteInfo(IList data)
{
id = TypeConvert.parseInt(data[0]);
hdid = TypeConvert.parseInt(data[1]);
webIcon = TypeConvert.parseString(data[2]);
webName = TypeConvert.parseString(data[3]);
newprice = TypeConvert.parseInt(data[4]);
oldprice = TypeConvert.parseInt(data[5]);
items = new ArrayList(data[6].decodeList());
point = TypeConvert.parseInt(data[7]);
time = System.Convert.ToDouble(data[8]);
}
}
}
