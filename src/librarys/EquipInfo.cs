/*
 * Holds one equipment row as public fields, which the constructor fills from a list of column
 * values, along with constants for part numbers and quality strings.
 */
namespace MimeTec.Dragon.librarys
{
    using System.Runtime.CompilerServices;
    using System.Collections;

    public class EquipInfo
    {
        public const int PROPERTY_NOLIMIT = 9;
        public const int PART_WEAPON = 0;
        public const int PART_ARMOR = 1;
        public const int PART_CASTLE = 2;
        public const int PART_MAGIC = 3;
        /// <summary>
        /// Each quality constant is a "#" followed by six hexadecimal digits.
        /// </summary>
        public const string QUALITY_UN = "#FFFFFF";
        public const string QUALITY_BL = "#6AC001";
        public const string QUALITY_BU = "#1DAFFE";
        public const string QUALITY_OR = "#9C5AFE";
        public const string QUALITY_RE = "#FE6B0A";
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
        /// <summary>
        /// name and icon are the only string columns, and every other column goes through
        /// TypeConvert.parseInt.
        /// </summary>
        public string name;
        public string icon;
        public int price;
        public int evaluate;

        /// <summary>
        /// Columns in the order of the fields above, index through evaluate.
        /// </summary>
        public EquipInfo(IList d) 
        {
            // One counter walks d from column 0, so the order of the assignments below is the
            // column order. Inserting, removing or swapping a line shifts every later field. A d
            // with fewer than 25 entries fails when it is indexed past its end, and entries past
            // the 25th are never read.
            int i = 0;
            index = TypeConvert.parseInt(d[i++]);
            id = TypeConvert.parseInt(d[i++]);
            quality = TypeConvert.parseInt(d[i++]);
            part = TypeConvert.parseInt(d[i++]);
            property = TypeConvert.parseInt(d[i++]);
            atk = TypeConvert.parseInt(d[i++]);
            def = TypeConvert.parseInt(d[i++]);
            spd = TypeConvert.parseInt(d[i++]);
            resist = TypeConvert.parseInt(d[i++]);
            antResist = TypeConvert.parseInt(d[i++]);
            grade = TypeConvert.parseInt(d[i++]);
            nextGradeID = TypeConvert.parseInt(d[i++]);
            upgradeExpCost = TypeConvert.parseInt(d[i++]);
            exp = TypeConvert.parseInt(d[i++]);
            extType = TypeConvert.parseInt(d[i++]);
            extSubType = TypeConvert.parseInt(d[i++]);
            extAtom = TypeConvert.parseInt(d[i++]);
            extValue1 = TypeConvert.parseInt(d[i++]);
            extValue2 = TypeConvert.parseInt(d[i++]);
            extValue3 = TypeConvert.parseInt(d[i++]);
            skillID = TypeConvert.parseInt(d[i++]);
            // Columns 21 and 22, counting from 0, are read as strings.
            name = TypeConvert.parseString(d[i++]);
            icon = TypeConvert.parseString(d[i++]);
            price = TypeConvert.parseInt(d[i++]);
            evaluate = TypeConvert.parseInt(d[i++]);
        }
    }
}
