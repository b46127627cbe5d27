namespace MimeTec.Dragon.librarys
{
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// One equipment record built from a raw list. Quality colours are #RRGGBB strings, and part
    /// codes run 0 to 3.
    /// </summary>
    public class EquipInfo
    {
        public const int PROPERTY_NOLIMIT = 9;
        public const int PART_WEAPON = 0;
        public const int PART_ARMOR = 1;
        public const int PART_CASTLE = 2;
        public const int PART_MAGIC = 3;
        public const string QUALITY_UN = "#FFFFFF";
        public const string QUALITY_BL = "#6AC001";
        public const string QUALITY_BU = "#1DAFFE";
        public const string QUALITY_OR = "#9C5AFE";
        public const string QUALITY_RE = "#FE6B0A";
        /// <summary>
        /// Static list shared by every EquipInfo, not one per instance.
        /// </summary>
        public static ArrayList QUALITIES;
        public int index;
        public int id;
        public int quality;
        public int part;
        public int property;
        public int atk;
        public int def;
        public int spd;
        public int resist;
        public int antResist;
        public int grade;
        public int nextGradeID;
        public int upgradeExpCost;
        public int exp;
        public int extType;
        public int extSubType;
        public int extAtom;
        public int extValue1;
        public int extValue2;
        public int extValue3;
        public int skillID;
        public string name;
        public string icon;
        public int price;
        public int evaluate;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EquipInfo(IList d) 
        {
        }
    }
}
