using System.Collections;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// One boss reward of a chapter: the star it needs, what it gives, and whether it is got.
    /// </summary>
    public class BossReward
    {
        public int star;
        public int rewardType;
        public int rewardID;
        public int rewardNum;
        public int isget;
    }

    /// <summary>
    /// One reward row: id, reward type, reward id, count.
    /// </summary>
    public class Rewardinfo
    {
        public int id;
        public int rewardType;
        public int rewardID;
        public int rewardNum;
        public Rewardinfo(IList data)
        {
            id = TypeConvert.parseInt(data[0]);
            rewardType = TypeConvert.parseInt(data[1]);
            rewardID = TypeConvert.parseInt(data[2]);
            rewardNum = TypeConvert.parseInt(data[3]);
        }
    }

    /// <summary>
    /// One equipment gift row: id, then the gift type.
    /// </summary>
    public class EquipGiftInfo
    {
        public int id;
        public int type;
        public EquipGiftInfo(IList data)
        {
            id = TypeConvert.parseInt(data[0]);
            type = TypeConvert.parseInt(data[1]);
        }
    }

    /// <summary>
    /// One grid bonus point row: id, then the day it belongs to.
    /// </summary>
    public class GirdBonusPointInfo
    {
        public int id;
        public int day;
        public GirdBonusPointInfo(IList data)
        {
            id = TypeConvert.parseInt(data[0]);
            day = TypeConvert.parseInt(data[1]);
        }
    }

    /// <summary>
    /// One enhancement stone row, laid out like SafeSigilInfo: id, icon, name, doc.
    /// </summary>
    public class EnhancedStoneInfo
    {
        public int id;
        public string icon;
        public string name;
        public string doc;
        public EnhancedStoneInfo(IList data)
        {
            id = TypeConvert.parseInt(data[0]);
            icon = TypeConvert.parseString(data[1]);
            name = TypeConvert.parseString(data[2]);
            doc = TypeConvert.parseString(data[3]);
        }
    }
}
