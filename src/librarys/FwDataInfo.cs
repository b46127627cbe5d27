using System.Collections;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// Nothing here assigns the fields, so they keep their defaults of 0 or null.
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

         /// <summary>
         /// The list argument is never read.
         /// </summary>
         public FwDataInfo(IList d)
        {
            
        }

        /// <summary>
        /// This getter and every one below return null or false, whatever the field values are.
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
            get { return false; }
        }

        public bool haveDefense
        {
            get { return false; }
        }

        public bool haveBlood
        {
            get { return false; }
        }

        public bool isFullLevel
        {
            get { return false; }
        }

        public FwDataInfo getNextLevelInfo()
        {
            return null;
        }
    }
}
