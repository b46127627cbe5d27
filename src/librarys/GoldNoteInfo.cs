using System.Collections;

namespace MimeTec.Dragon.librarys
{
/// <summary>
/// Gold-note offer that keeps both a new and an old price.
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
}
}
}
