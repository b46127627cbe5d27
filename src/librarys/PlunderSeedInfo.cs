
/*
 * Plain record of seed fields with an empty constructor, so every field stays 0 or null until
 * assigned.
 */
namespace MimeTec.Dragon.librarys
{
public class PlunderSeedInfo
{
public int ID;
public int MIN_LVL;
public int MAX_LVL;
public int MIN_SCORE;
public int MAX_SCORE;
public int PROP_TYPE;
public int PROP_ID;
public int PROP_NUM;
public int PLANT_TIME;
public int PERCENT;
public string SEED_NAME;
public string SEED_ICON;
public PlunderSeedInfo()
{
}

}
}
