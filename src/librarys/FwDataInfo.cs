using System.Collections;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// The row fills the fields in their order, quality through name; nowexp is the player's own.
    /// </summary>
    public class FwDataInfo
    {
        public int quality;

        public int seat;

        public int id;

        public int attack;

        public int defense;

        public int blood;

        public int _GK;

        public string url;

        public int levelupexp;

        public int nextlevelID;

        public int eatExp;

        public int level;

        public string name;

        public int nowexp;

         public FwDataInfo(IList d)
        {
            quality = TypeConvert.parseInt(d[0]);
            seat = TypeConvert.parseInt(d[1]);
            id = TypeConvert.parseInt(d[2]);
            attack = TypeConvert.parseInt(d[3]);
            defense = TypeConvert.parseInt(d[4]);
            blood = TypeConvert.parseInt(d[5]);
            _GK = TypeConvert.parseInt(d[6]);
            url = TypeConvert.parseString(d[7]);
            levelupexp = TypeConvert.parseInt(d[8]);
            nextlevelID = TypeConvert.parseInt(d[9]);
            eatExp = TypeConvert.parseInt(d[10]);
            level = TypeConvert.parseInt(d[11]);
            name = TypeConvert.parseString(d[12]);
        }

        /// <summary>
        /// The three strings and getNextLevelInfo have no caller and nothing tells their text or
        /// table; they stay null.
        /// </summary>
        public string getAttString()
        {
            return null;
        }

        public string getDefenseString()
        {
            return null;
        }

        public string getBloodString()
        {
            return null;
        }

        public bool haveAttack
        {
            get { return attack > 0; }
        }

        public bool haveDefense
        {
            get { return defense > 0; }
        }

        public bool haveBlood
        {
            get { return blood > 0; }
        }

        /// <summary>
        /// The top level has no next level id.
        /// </summary>
        public bool isFullLevel
        {
            get { return nextlevelID == 0; }
        }

        public FwDataInfo getNextLevelInfo()
        {
            return null;
        }
    }
}
